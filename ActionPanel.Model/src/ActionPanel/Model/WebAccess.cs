using System;
using System.Net;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.Model
{
    /// <summary>
    /// The web server's folders, all under the server URL: Resources/ (Images/ and
    /// Images/General/ below it), Config/ and Assemblies/ (the plugin assemblies). The WebClient
    /// logs on as the current Windows user.
    /// </summary>
    public class WebAccess : IWebAccess
    {
        public ILogging Logging { get; set; }
        public WebClient WebClient { get; }

        public Uri ApplicationUri { get; }
        public Uri ResourcePath { get; }
        public Uri ImagePath { get; }
        public Uri GeneralImagePath { get; }
        public Uri ConfigPath { get; }
        public Uri AssemblyPath { get; }

        /// <summary>
        /// serverUrl is the folder of the web service, e.g. "http://server/sccmmanager/"; a
        /// missing final slash is added, so the folders below keep its last segment.
        /// </summary>
        public WebAccess(string serverUrl, ILogging logging)
        {
            Logging = logging;
            WebClient = new WebClient { UseDefaultCredentials = true };

            ApplicationUri = new Uri(serverUrl.EndsWith("/") ? serverUrl : serverUrl + "/");
            ResourcePath = new Uri(ApplicationUri, "Resources/");
            ImagePath = new Uri(ResourcePath, "Images/");
            GeneralImagePath = new Uri(ImagePath, "General/");
            ConfigPath = new Uri(ApplicationUri, "Config/");
            AssemblyPath = new Uri(ApplicationUri, "Assemblies/");
        }
    }
}

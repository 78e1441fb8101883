using System;
using System.IO;
using System.Reflection;

namespace ActionPanel.Model.Helpers
{
    public static class Helper
    {
        /// <summary>
        /// True when the text is a version such as "6.1" or "10.0.19045" (at least two parts).
        /// </summary>
        public static bool TryParseVersion(string version)
        {
            return Version.TryParse(version, out _);
        }

        /// <summary>
        /// The text of an embedded resource of this assembly, named relative to the assembly, e.g.
        /// "Resources.ControlPanelConfig.xsd". A missing resource throws.
        /// </summary>
        public static string GetFromResources(string resourceName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + "." + resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}

// Stand-in for FuncLib (WebServiceManager<T>), written for this project: ActionPanel.Model's DataAccess keeps its
// SOAP client (SCCMWebService) here.
using System;
using System.Net;
using System.Security;
using System.Web.Services.Protocols;

namespace FuncLib
{
    /// <summary>
    /// Creates SOAP clients of one type. CreateWebService builds a client for a service URL and
    /// keeps the default one; CreateDefault hands it out, building a new one on demand. Every client gets the URL, the credentials and the timeout set here,
    /// and CreatingWebService is raised for it before it is handed out.
    /// </summary>
    public class WebServiceManager<T> where T : SoapHttpClientProtocol, new()
    {
        private static readonly WebServiceManager<T> s_instance = new WebServiceManager<T>();

        private readonly object m_lock = new object();
        private T m_default;

        public static WebServiceManager<T> Instance => s_instance;

        /// <summary>
        /// Raised for each new client, after URL, credentials and timeout are set.
        /// </summary>
        public event EventHandler<CreatingWebServiceEventArgs> CreatingWebService;

        /// <summary>
        /// Request timeout in seconds (100 as SoapHttpClientProtocol's default); applies to clients
        /// created afterwards.
        /// </summary>
        public int Timeout { get; set; } = 100;

        public bool UseDefaultCredentials { get; set; }

        public string UserName { get; set; }

        public string Domain { get; set; }

        public SecureString SecurePW { get; set; }

        /// <summary>
        /// Builds a new client for the URL; with isDefault it becomes the client CreateDefault
        /// serves. The name only labels the service.
        /// </summary>
        public T CreateWebService(string name, bool isDefault, string url)
        {
            lock (m_lock)
            {
                T service = NewService(url);
                if (isDefault)
                    m_default = service;
                return service;
            }
        }

        /// <summary>
        /// The cached client of the default service; a new one for the same URL when forceNew is
        /// set. Null while no default service was created (or after Reset).
        /// </summary>
        public T CreateDefault(bool forceNew)
        {
            lock (m_lock)
            {
                if (m_default != null && forceNew)
                    m_default = NewService(m_default.Url);
                return m_default;
            }
        }

        /// <summary>
        /// Forgets the default client and the credentials; the timeout stays.
        /// </summary>
        public void Reset()
        {
            lock (m_lock)
            {
                m_default = null;

                UseDefaultCredentials = false;
                UserName = null;
                Domain = null;
                SecurePW = null;
            }
        }

        private T NewService(string url)
        {
            T service = new T();
            service.Url = url;
            service.Timeout = Timeout * 1000;

            if (UseDefaultCredentials)
                service.UseDefaultCredentials = true;
            else if (!string.IsNullOrEmpty(UserName))
                service.Credentials = new NetworkCredential(UserName, SecurePW, Domain);

            CreatingWebService?.Invoke(this, new CreatingWebServiceEventArgs(service));
            return service;
        }

        public class CreatingWebServiceEventArgs : EventArgs
        {
            public CreatingWebServiceEventArgs(T webService)
            {
                WebService = webService;
            }

            public T WebService { get; }
        }
    }
}

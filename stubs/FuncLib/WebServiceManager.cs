// Stand-in for FuncLib (WebServiceManager<T>), written for this project: 004's DataAccess keeps its
// SOAP client (SCCMWebService) here.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Web.Services.Protocols;

namespace FuncLib
{
    /// <summary>
    /// Creates and caches SOAP clients of one type. CreateWebService stores a named service URL
    /// and builds its client; CreateDefault hands out the client of the default service, building
    /// a new one on demand. Every client gets the URL, the credentials and the timeout set here,
    /// and CreatingWebService is raised for it before it is handed out.
    /// </summary>
    public class WebServiceManager<T> where T : SoapHttpClientProtocol, new()
    {
        private static readonly WebServiceManager<T> s_instance = new WebServiceManager<T>();

        private readonly object m_lock = new object();
        private readonly Dictionary<string, string> m_urls = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, T> m_services = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
        private string m_defaultName;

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
        /// Stores the URL under the name, builds a new client for it and caches it; with
        /// isDefault the name becomes the one CreateDefault serves.
        /// </summary>
        public T CreateWebService(string name, bool isDefault, string url)
        {
            lock (m_lock)
            {
                m_urls[name] = url;
                if (isDefault)
                    m_defaultName = name;

                T service = NewService(url);
                m_services[name] = service;
                return service;
            }
        }

        /// <summary>
        /// The cached client of the default service; a new one when forceNew is set or none is
        /// cached yet. Null while no default service was created (or after Reset).
        /// </summary>
        public T CreateDefault(bool forceNew)
        {
            lock (m_lock)
            {
                if (m_defaultName == null)
                    return null;

                if (!forceNew && m_services.TryGetValue(m_defaultName, out T cached))
                    return cached;

                T service = NewService(m_urls[m_defaultName]);
                m_services[m_defaultName] = service;
                return service;
            }
        }

        /// <summary>
        /// Forgets the cached clients, the services and the credentials; the timeout stays.
        /// </summary>
        public void Reset()
        {
            lock (m_lock)
            {
                m_services.Clear();
                m_urls.Clear();
                m_defaultName = null;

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

using System.Net;

namespace ExcelSMS2015
{
    class ProxyInfo
    {
        /// <summary>
        /// The system proxy, authenticating as the logged-on user.
        /// </summary>
        public static IWebProxy GetProxy()
        {
            IWebProxy proxy = WebRequest.GetSystemWebProxy();
            proxy.Credentials = CredentialCache.DefaultCredentials;
            return proxy;
        }
    }
}

/*
 * Wraps WebClient so every HTTP request it creates uses the caller's CookieContainer, letting
 * cookies from one response be resent on later calls.
 */
using System;
using System.Net;

namespace Belveza.Sharepoint
{
    public class CookieWebClient : WebClient
    {
        private CookieContainer m_container = null;

        public CookieWebClient(CookieContainer container)
            : base()
        {
            m_container = container;
        }

        protected override WebRequest GetWebRequest (Uri address)
        {
            var webRequest = base.GetWebRequest(address);
            // Requests that are not HttpWebRequest are returned without any cookie container.
            if (webRequest is HttpWebRequest httpRequest)
            {
                // The shared container is assigned by reference, so all clients given it see the
                // same cookies.
                httpRequest.CookieContainer = m_container;
            }

            return webRequest;
        }
    }
}

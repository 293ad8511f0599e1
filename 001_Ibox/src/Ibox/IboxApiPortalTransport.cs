/*
 * Variant of the local API transport for reaching a box through a portal. It raises the connection
 * timeout to 60 seconds. It adds boxid and portalsignature headers to each RestSharp request
 * passed to AddOptionalHeaders, ahead of the base class's own headers. An overload adds the same
 * two headers to a WebClient.
 */
namespace Ibox
{
    using System.Net;
    using System.Net.Sockets;

    using Newtonsoft.Json;
    using RestSharp;

    using Privovia;

    public class IboxApiPortalTransport:IboxApiLocalTransport
    {
        protected string Boxid;
        protected string Portalsignature;

        public IboxApiPortalTransport(DependencyContainer dep, string hostname, int port, string boxid, string portalsignature)
            : base(dep, hostname, port)
        {
            this.ConnectionTimeout = 60000; // 60 sec

            this.Boxid = boxid;
            this.Portalsignature = portalsignature;
        }

        protected override RestRequest AddOptionalHeaders(RestRequest rr)
        {
            rr.AddHeader("boxid", this.Boxid);
            rr.AddHeader("portalsignature", this.Portalsignature);

            return base.AddOptionalHeaders(rr);
        }

        public WebClient AddOptionalHeaders(WebClient webClient)
        {
            webClient.Headers.Add("boxid", this.Boxid);
            webClient.Headers.Add("portalsignature", this.Portalsignature);

            return webClient;
        }
    }
}

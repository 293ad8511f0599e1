// Stand-in for the portal (the internet service that relays the app's calls to a box away from home),
// which this machine can't reach: a plain https server on 127.0.0.1 only, with a certificate it makes
// itself, that only a run which is handed it trusts. It answers the connect lookup with its own address
// and relays the calls that carry the box's id and portal signature (the boxid and portalsignature
// headers, or for a picture the query string, as the app's image cache sends them) to the box
// stand-in; others are refused.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Newtonsoft.Json;

namespace BoxStandIn
{
    public class Portal : IDisposable
    {
        public readonly X509Certificate2 Certificate;

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>What IboxApi.ConnectUrl is set to.</summary>
        public string Url => "https://127.0.0.1:" + Port;

        /// <summary>The calls relayed to the box.</summary>
        public int Relayed => relayed;

        private readonly Box box;
        private readonly TcpListener listener;
        private int relayed;

        public Portal(Box box, int port = 0)
        {
            this.box = box;
            using (var key = RSA.Create(2048)) {
                var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var names = new SubjectAlternativeNameBuilder();
                names.AddIpAddress(IPAddress.Loopback);
                request.CertificateExtensions.Add(names.Build());
                Certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(30));
            }
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Box.Accept(listener, Serve);
        }

        public void Dispose() => listener.Stop();

        private void Serve(TcpClient client)
        {
            using (client)
            using (var tls = new SslStream(client.GetStream())) {
                tls.AuthenticateAsServer(Certificate);
                var request = Box.ReadRequest(tls);
                var fields = Box.Fields(request);
                var path = Box.ApiPath(request.Target);
                if (path == "/portal/getConnectServerForBoxHashed") {
                    Box.WriteResponse(tls, 200, fields.GetValueOrDefault("boxid") == box.UniqueId
                        ? JsonConvert.SerializeObject(new { success = true, message = "", server = new { host = "127.0.0.1", port = Port } })
                        : JsonConvert.SerializeObject(new { success = false, message = "unknown box" }));
                } else if (request.Headers.GetValueOrDefault("boxid", fields.GetValueOrDefault("boxid")) == box.UniqueId
                           && request.Headers.GetValueOrDefault("portalsignature", fields.GetValueOrDefault("portalsignature")) == box.PortalSignature) {
                    Interlocked.Increment(ref relayed);
                    box.Respond(tls, request);
                } else {
                    Box.WriteResponse(tls, 403, JsonConvert.SerializeObject(new { success = false, message = "no access to this box" }));
                }
            }
        }
    }
}

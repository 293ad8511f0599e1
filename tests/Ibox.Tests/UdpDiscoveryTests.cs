/*
 * Checks UDP discovery on loopback: a local socket receives the scan request carrying the service
 * name and answers with a malformed datagram, a reply for another service and one for the scanned
 * service. Only the matching reply may reach the list callback, and only its id resolves to the
 * announced host and port.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so no other test in it changes the
    /// static broadcast settings meanwhile.
    /// </summary>
    [Collection("container")]
    public class UdpDiscoveryTests
    {
        [Fact]
        public async Task ReplyOfTheServiceBecomesABoxAndOtherServicesAreIgnored()
        {
            // An app left running by an earlier test would ask this port too.
            StartTests.EndLastApp();
            IboxUdpDiscoveryHelper.BroadcastAddress = IPAddress.Loopback;
            using var box = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            IboxUdpDiscoveryHelper.BroadcastPort = ((IPEndPoint)box.Client.LocalEndPoint).Port;
            var helper = new IboxUdpDiscoveryHelper("controlbox-server");
            var list = new TaskCompletionSource<IboxDiscoveryHelper.IboxService[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Empty list updates are ignored, so the wait below ends only once a box has been
            // found.
            helper.OnListUpdate = boxes => { if (boxes.Length > 0) list.TrySetResult(boxes); };
            try
            {
                helper.StartScan();
                var request = await box.ReceiveAsync().WaitAsync(TimeSpan.FromSeconds(60));
                Assert.Equal("controlbox-server", Encoding.UTF8.GetString(request.Buffer));

                void Reply(string json) => box.Send(Encoding.UTF8.GetBytes(json), request.RemoteEndPoint);
                // A datagram that is no reply is skipped; the replies after it still count.
                Reply("not a reply");
                Reply("{\"Service\":\"other-server\",\"Id\":\"2b\",\"Name\":\"Other\",\"Ip\":\"127.0.0.2\",\"Port\":81}");
                Reply("{\"Service\":\"controlbox-server\",\"Id\":\"1a\",\"Name\":\"Cellar\",\"Ip\":\"127.0.0.1\",\"Port\":8080}");

                var found = Assert.Single(await list.Task.WaitAsync(TimeSpan.FromSeconds(60)));
                // The JSON id "1a" is read as hexadecimal, giving 0x1a, which is 26.
                Assert.Equal((0x1a, "Cellar"), (found.Id, found.Name));

                IboxDiscoveryHelper.ResolvedIboxService resolved = null;
                helper.ResolveService(0x1a, r => resolved = r, 0);
                Assert.Equal(("127.0.0.1", 8080), (resolved.Hostname, resolved.Port));
                helper.ResolveService(0x2b, r => resolved = r, 0);
                // The other service's reply was dropped, so its id resolves to nothing.
                Assert.Null(resolved);
            }
            finally
            {
                helper.Reset();
            }
        }
    }
}

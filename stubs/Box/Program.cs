// Starts the box stand-in, and the portal stand-in beside it, on 127.0.0.1 until an empty line or the end of input:
//   dotnet run --project stubs/Box -- <password> [login] [gateway=<address>] [central]
// The box answers discovery on UDP 33333 and sends its updates on TCP 8090 (the app's ports), its API on
// port 8080, and the portal on 8091 (what the example sets IboxApi.ConnectUrl to); the portal's
// certificate is written to ibox-portal.pem in the temporary folder, for the run that is to trust it.
// gateway= names its gateway, central makes it a central unit; while it runs, a line "away" makes it
// silent to discovery (a box away from this network) and "home" makes it answer again.
using System;
using System.IO;
using BoxStandIn;

var plain = Array.FindAll(args, a => !a.Contains('=') && a != "central");
if (plain.Length < 1) {
    Console.WriteLine("usage: Box <password> [login] [gateway=<address>] [central]");
    return 1;
}
using var box = new Box(plain[0], plain.Length > 1 ? plain[1] : "owner", httpPort: 8080);
box.GatewayAddress = Array.Find(args, a => a.StartsWith("gateway="))?.Substring(8);
if (Array.IndexOf(args, "central") >= 0)
    box.SystemType = "zentrale";
using var portal = new Portal(box, 8091);
var pem = Path.Combine(Path.GetTempPath(), "ibox-portal.pem");
File.WriteAllText(pem, portal.Certificate.ExportCertificatePem());
Console.WriteLine("box \"" + box.Name + "\" [" + box.UniqueId + "] at http://127.0.0.1:" + box.HttpPort + ", login \"" + box.Login + "\"");
Console.WriteLine("portal at " + portal.Url + ", certificate " + pem);
string line;
while (!string.IsNullOrEmpty(line = Console.ReadLine()?.Trim())) {
    if (line == "away" || line == "home")
        box.Discoverable = line == "home";
    Console.WriteLine(box.Discoverable ? "home: answers discovery" : "away: silent to discovery");
}
return 0;

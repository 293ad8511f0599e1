// Starts the box stand-in, and the portal stand-in beside it, on 127.0.0.1 until Enter or the end of input:
//   dotnet run --project stubs/Box -- <password> [login]
// The box answers discovery on UDP 33333 and sends its updates on TCP 8090 (the app's ports), its API on
// port 8080, and the portal on 8091 (what the example sets IboxApi.ConnectUrl to); the portal's
// certificate is written to ibox-portal.pem in the temporary folder, for the run that is to trust it.
using System;
using System.IO;
using BoxStandIn;

if (args.Length < 1) {
    Console.WriteLine("usage: Box <password> [login]");
    return 1;
}
using var box = new Box(args[0], args.Length > 1 ? args[1] : "owner", httpPort: 8080);
using var portal = new Portal(box, 8091);
var pem = Path.Combine(Path.GetTempPath(), "ibox-portal.pem");
File.WriteAllText(pem, portal.Certificate.ExportCertificatePem());
Console.WriteLine("box \"" + box.Name + "\" [" + box.UniqueId + "] at http://127.0.0.1:" + box.HttpPort + ", login \"" + box.Login + "\"");
Console.WriteLine("portal at " + portal.Url + ", certificate " + pem);
Console.ReadLine();
return 0;

// Does Android's part to start the app here: the stand-in host as a phone or tablet, the app's
// Application, then its launcher activity; prints the screen and takes commands from standard input.
//   dotnet run --project start -- [phone|tablet] [keep]
// The app's data (preferences and files) is kept in the temporary folder; "keep" starts with that of
// the last run, as a device keeps it, else the app starts clean.
using System;
using System.Threading;
using Android.Host;

var tablet = args.Length > 0 && args[0] == "tablet";
var keep = args.Length > 1 && args[1] == "keep";
if (Environment.GetEnvironmentVariable("IBOX_LOG") == "1")
    AndroidHost.Log = Console.Error;

// Discovery broadcasts stay on this machine.
Ibox.IboxUdpDiscoveryHelper.BroadcastAddress = System.Net.IPAddress.Loopback;
Privovia.Droid.Tools.AndroidConnectivity.PING_ADDRESS = "http://127.0.0.1:9/";
// The portal is the portal stand-in (stubs/Box).
Ibox.IboxApi.ConnectUrl = "https://127.0.0.1:8091";

AndroidHost.DataOnDisk = true;
AndroidHost.Start(tablet, keepData: keep);
AndroidHost.CreateApplication(typeof(Ibox.Droid.DaldavoApplication));
AndroidHost.StartActivity(typeof(Ibox.Droid.Main));

var toastsShown = 0;
Print();
string line;
while ((line = Console.ReadLine()) != null) {
    var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    try {
        switch (words[0]) {
        case "quit": return;
        case "screen": break;
        case "click": AndroidHost.Click(words[1]); break;
        case "type": AndroidHost.Type(words[1], words.Length > 2 ? words[2] : ""); break;
        case "item": AndroidHost.Item(words[1], int.Parse(words[2])); break;
        case "menu": AndroidHost.MenuItem(words[1]); break;
        case "drag":
            var p = Array.ConvertAll(words[2].Split(' ', StringSplitOptions.RemoveEmptyEntries), float.Parse);
            AndroidHost.Drag(words[1], p[0], p[1], p[2], p[3]);
            break;
        case "back": AndroidHost.Back(); break;
        case "wait": Thread.Sleep(int.Parse(words[1])); break;
        default:
            Console.WriteLine("commands: screen | click <id> | type <id> <text> | item <id> <position> | drag <id> <x1> <y1> <x2> <y2> | menu <id> | back | wait <ms> | quit");
            continue;
        }
    } catch (Exception e) {
        Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
    }
    AndroidHost.WaitIdle();
    Print();
}

void Print()
{
    var toasts = AndroidHost.Toasts;
    for (; toastsShown < toasts.Count; toastsShown++)
        Console.WriteLine("[toast] " + toasts[toastsShown]);
    Console.Write(AndroidHost.Screen());
}

// Stand-in for Mono.Android's Android.Net: a device on a connected wifi network (this machine).
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        private sealed class Parsed : Uri
        {
            private readonly string text;
            public Parsed(string text) { this.text = text; }
            public override string ToString() => text;
        }

        public string Scheme => System.Uri.TryCreate(ToString(), System.UriKind.Absolute, out var u) ? u.Scheme : null;

        public string Host => System.Uri.TryCreate(ToString(), System.UriKind.Absolute, out var u) ? u.Host : null;

        public string Path => System.Uri.TryCreate(ToString(), System.UriKind.Absolute, out var u) ? System.Uri.UnescapeDataString(u.AbsolutePath) : null;

        public static Uri Parse(string uriString) => new Parsed(uriString);

        public static Uri FromFile(Java.IO.File file) => new Parsed("file://" + file.AbsolutePath);
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => true;
        public ConnectivityType Type => ConnectivityType.Wifi;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>
        /// Never null in this stub and always reports a connected wifi network, unlike Android,
        /// where it is null with no active network and otherwise describes the real one.
        /// </summary>
        public NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo();
    }
}

namespace Android.Net.Wifi
{
    public class WifiInfo : Java.Lang.Object
    {
        /// <summary>The access point this device is connected to (what the app reads as its Wi-Fi); a setting.</summary>
        public static string ConnectedBSSID = "02:00:00:00:00:00";

        public string BSSID => ConnectedBSSID;
        public string SSID => "\"StandIn\"";
        /// <summary>This machine, 127.0.0.1, low byte first.</summary>
        public int IpAddress => 0x0100007f;
    }

    public class WifiManager : Java.Lang.Object
    {
        public WifiInfo ConnectionInfo { get; } = new WifiInfo();
    }
}

// Stand-in for Mono.Android's Java.Net: the types the mDNS binding names; no Java stands behind them.
namespace Java.Net
{
    public class InetAddress : Java.Lang.Object
    {
    }

    public sealed class Inet4Address : InetAddress
    {
    }

    public sealed class Inet6Address : InetAddress
    {
    }

    public sealed class NetworkInterface : Java.Lang.Object
    {
    }

    public class MulticastSocket : Java.Lang.Object
    {
    }

    public sealed class DatagramPacket : Java.Lang.Object
    {
    }
}

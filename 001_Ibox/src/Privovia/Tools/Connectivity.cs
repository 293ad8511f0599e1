/*
 * Abstract network checks each platform implements: WLAN link, internet over WLAN or carrier data,
 * any internet, and an interface's SSID.
 */
namespace Privovia.Tools
{
    /// <summary>
    /// Network state of the device.
    /// </summary>
    public abstract class Connectivity
    {
        public abstract string GetWlanSSID(string interfaceId);

        public abstract bool HasConnectivityViaWlan();

        public abstract bool HasInternetConnectivityViaWlan();

        public abstract bool HasInternetConnectivityViaCarrierDataNetwork();

        public abstract bool HasInternetConnectivity();
    }
}

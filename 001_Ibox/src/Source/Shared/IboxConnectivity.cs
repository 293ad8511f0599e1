/*
 * Captures a snapshot of network state and turns it into a localized error message. Create reads
 * WLAN and internet status from the given connectivity service. Only when internet is available
 * does it probe a fixed gateway endpoint, with a two-second timeout. GenerateErrorCollectionText
 * then picks one localization key from those flags, depending on portal or local mode.
 */
using Privovia.Tools;
using System.Net;

namespace Source.Shared
{
    public class IboxConnectivity
    {
        public bool HasConnectivityViaWlan;
        public bool HasInternetConnectivity;
        public bool HasConnectivityToDaldavoConnect;

        public static IboxConnectivity Create(Connectivity connectivity)
        {
            var iboxConnectivity = new IboxConnectivity();
            iboxConnectivity.HasConnectivityViaWlan = connectivity.HasConnectivityViaWlan();
            iboxConnectivity.HasInternetConnectivity = connectivity.HasInternetConnectivity();
            if (iboxConnectivity.HasInternetConnectivity)
            {
                try
                {
                    HttpWebResponse response = null;
                    var request = (HttpWebRequest)WebRequest.Create("https://portal-gateway.example:8090");
                    request.Timeout = 2000;
                    response = (HttpWebResponse)request.GetResponse();

                    // Both 200 and 401 count as reachable, since either proves the endpoint
                    // answered.
                    iboxConnectivity.HasConnectivityToDaldavoConnect = response != null && (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Unauthorized);
                }
                catch (WebException e)
                {
                    // A 401 arrives as a WebException, so it is accepted here too. Timeouts and
                    // other failures leave the flag false, and exceptions other than WebException
                    // are not caught.
                    if (e.Response != null && ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.Unauthorized)
                    {
                        iboxConnectivity.HasConnectivityToDaldavoConnect = true;
                    }
                }
            }

            return iboxConnectivity;
        }

        public string GenerateErrorCollectionText(global::Privovia.DependencyContainer dep, bool isPortal)
        {
            // The result always starts with a line break before the single chosen message.
            string errorString = "";
            // In portal mode, no internet gives the no-internet text, internet without the gateway
            // gives the no-gateway text, and both give the unknown-error text. In local mode, no
            // WLAN gives the WLAN error and otherwise the unknown-error text.
            if (isPortal)
            {
                if (HasInternetConnectivity)
                {
                    if (HasConnectivityToDaldavoConnect)
                    {
                        errorString += System.Environment.NewLine + dep.Get<global::Privovia.Tools.Local>("local").GetTxt("network_error_unknown");
                    }
                    else
                    {
                        errorString += System.Environment.NewLine + dep.Get<global::Privovia.Tools.Local>("local").GetTxt("network_no_connection_to_hconnect");
                    }
                }
                else
                {
                    errorString += System.Environment.NewLine + dep.Get<global::Privovia.Tools.Local>("local").GetTxt("network_no_internet");
                }
            }
            else
            {
                // Local
                if (HasConnectivityViaWlan)
                {
                    errorString += System.Environment.NewLine + dep.Get<global::Privovia.Tools.Local>("local").GetTxt("network_error_unknown");
                }
                else
                {
                    errorString += System.Environment.NewLine + dep.Get<global::Privovia.Tools.Local>("local").GetTxt("network_local_wlan_error");
                }
            }

            return errorString;
        }
    }
}

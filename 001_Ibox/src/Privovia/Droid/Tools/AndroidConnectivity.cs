/*
 * Answers connectivity questions using the platform's ConnectivityManager and WifiManager, which
 * are fetched from the stored context on every call. The link checks look only at the active
 * network's state or type. HasInternetConnectivity instead performs a blocking download of
 * PING_ADDRESS and counts any non-empty body as success.
 */
using System;
using Android;
using Android.Net;
using Android.Net.Wifi;
using Privovia.Droid.Tools;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Source.Privovia.Android;

namespace Privovia.Droid.Tools
{
    public class AndroidConnectivity : Privovia.Tools.Connectivity
    {
        private readonly string TAG = typeof(AndroidConnectivity).Name;

        /// <summary>
        /// Public and static, so other code can point the internet check at another host before
        /// calling it.
        /// </summary>
        public static string PING_ADDRESS = "http://ping.service.example";

        Context Ctx;

        public AndroidConnectivity (Context ctx) {
            Ctx = ctx;
        }

        #region implemented abstract members of Connectivity

        /// <summary>
        /// True only when an active network exists and reports itself connected. With no active
        /// network the result is false.
        /// </summary>
        public bool HasConnectivity ()
        {
            ConnectivityManager connectivityManager = (ConnectivityManager) Ctx.GetSystemService (Android.Content.Context.ConnectivityService);

            return connectivityManager != null && connectivityManager.ActiveNetworkInfo != null && connectivityManager.ActiveNetworkInfo.IsConnected;
        }

        /// <summary>
        /// Returns null when the wifi service is unavailable. interfaceId is not used.
        /// </summary>
        public override string GetWlanSSID (string interfaceId)
        {
            WifiManager wifiManager = (WifiManager) Ctx.GetSystemService (Android.Content.Context.WifiService);

            if (wifiManager != null)
                return wifiManager.ConnectionInfo.BSSID;

            return null;
        }

        /// <summary>
        /// Checks only the type of the active network, not whether it is connected.
        /// </summary>
        public bool HasConnectivityViaCarrierDataNetwork() {
            ConnectivityManager connectivityManager = (ConnectivityManager) Ctx.GetSystemService (Android.Content.Context.ConnectivityService);

            return (connectivityManager != null && connectivityManager.ActiveNetworkInfo != null && connectivityManager.ActiveNetworkInfo.Type == ConnectivityType.Mobile);
        }

        /// <summary>
        /// When both Wi-Fi and mobile data are enabled, only the network the system reports as
        /// active is considered.
        /// </summary>
        public override bool HasConnectivityViaWlan () {
            ConnectivityManager connectivityManager = (ConnectivityManager) Ctx.GetSystemService (Android.Content.Context.ConnectivityService);

            return connectivityManager != null && connectivityManager.ActiveNetworkInfo != null && connectivityManager.ActiveNetworkInfo.Type == ConnectivityType.Wifi;
        }
        public override bool HasInternetConnectivityViaWlan ()
        {
            throw new NotImplementedException ();
        }

        public override bool HasInternetConnectivityViaCarrierDataNetwork ()
        {
            throw new NotImplementedException ();
        }

        public override bool HasInternetConnectivity ()
        {
            // The download is synchronous, so the caller waits until it finishes or fails.
            return CanPing(PING_ADDRESS);
        }

        /// <summary>
        /// Ping the given host and check whether it answers.
        /// </summary>
        private bool CanPing(string host)
        {
            try
            {
                var client = new CustomWebClient();

                // Synchronuos version
                string result = client.DownloadString(host);

                // Debug
                Android.Util.Log.Verbose(TAG, result);

                // Any non-empty response counts as reachable. An empty body gives false even
                // though the request succeeded.
                bool ret = !string.IsNullOrEmpty(result);

                Android.Util.Log.Verbose(TAG, "ping " + host + " : " + ret);

                return ret;
            }
            catch (Exception e)
            {
                // Every failure of the request is logged and reported as false.
                Android.Util.Log.Error(TAG, e as Java.Lang.Throwable, "failed pinging host " + host);

                return false;
            }
        }

        #endregion
    }
}

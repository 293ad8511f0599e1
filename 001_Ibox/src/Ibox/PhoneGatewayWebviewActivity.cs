/*
 * Shows a device's radio-component page or its gateway web interface inside a WebView, or a
 * placeholder message for demo devices. OnCreate reads the device from the shared store, builds
 * the WebView and its client, and then loads either the radio-module page or a gateway address
 * that it fetches from the device API on a background thread. For portal devices the radio path
 * first loads an auth cookie request. The client's OnPageFinished sees that _cookieRequestExecuted
 * is still false and moves on to the radio-module page. Pausing flags a reload, which OnResume
 * performs with a fresh client. Error dialogs and the Home button clean up the WebView and finish
 * the activity.
 */
using Android.OS;
using Ibox.Droid;
using Resource = Ibox.Droid.Resource;
using Source.Android.Views.Settings.WebViews;
using System.Collections.Generic;
using Ibox.Model;
using Source.Privovia.Helpers;
using Ibox.Droid.Source.Privovia.Android.Helpers;
using Android.Webkit;
using System;
using Privovia;
using AndroidHUD;
using Android.Widget;
using Android.App;
using Android.Content.PM;
using Android.Views;
namespace Ibox
{

    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Theme.Daldavo")]
    public class PhoneGatewayWebviewActivity : Android.App.Activity
    {

        /// <summary>
        /// Device model read from the store under "ibox". Its runtime type (DemoIbox, PortalIbox or
        /// other) selects every branch below.
        /// </summary>
        private GenericIbox _ibox;
        private GenericStore _store = GenericStore.Singleton;
        /// <summary>
        /// Set in OnPause so the next OnResume rebuilds the client and reloads the page.
        /// </summary>
        private bool _shouldReload;

        private Ibox.Droid.CustomWebView _customWebView;
        /// <summary>
        /// Each instance keeps its own _lastURL, so a new client made on resume injects the script
        /// again on the first page.
        /// </summary>
        private class IboxWebViewClient : CustomWebViewClient
        {
            private string _lastURL;
            private string JsOnLoad;
            private bool isInUpdateMode = false;

            private PhoneGatewayWebviewActivity _parentActivity;
            public IboxWebViewClient(PhoneGatewayWebviewActivity webviewActivity, string jsOnLoad, bool isInUpdateMode) : base("Android", "GetHTML", true)
            {
                // Turns each newline into the two characters backslash and n, so the script stays
                // on one line when sent as a javascript: URL.
                JsOnLoad = jsOnLoad.Replace("\n", "\\n");
                _parentActivity = webviewActivity;
                this.isInUpdateMode = isInUpdateMode;
            }

            public override void OnPageFinished(WebView webview, string url)
            {

                // For a portal device the first finished page is the cookie request. Flipping the
                // flag makes this redirect run once, and the radio-module page then loads with the
                // session cookie in place.
                if (_parentActivity._ibox is PortalIbox && !_parentActivity._cookieRequestExecuted)
                {
                    _parentActivity._cookieRequestExecuted = true;
                    webview.LoadUrl(_parentActivity._ibox.BaseDomain + "/admin/rf_modules/index?appmode=true");
                }
                else {
                    // In update mode the dashboard is swapped for the system page, e.g.
                    // ".../admin/dashboard/index" becomes ".../admin/system/index?appmode=true".
                    // The spinner is shown and the view hidden so the dashboard never shows.
                    if (isInUpdateMode && url.Contains("/admin/dashboard/index"))
                    {
                        AndHUD.Shared.Show(_parentActivity, null);
                        webview.Visibility = ViewStates.Invisible;

                        webview.LoadUrl(url.Replace("dashboard", "system") + "?appmode=true");

                    }
                    else
                    {


                        webview.Visibility = ViewStates.Visible;

                        AndHUD.Shared.Dismiss(null);
                        base.OnPageFinished(webview, url);
                        // Pages that differ only by fragment count as one, e.g. "a/b#x" and
                        // "a/b#y" both give "a/b", so the script is injected only once for them.
                        string currentURL = url.Split('#')[0];// this just identifies a different page we are going to
                        if (currentURL != _lastURL)
                        {
                            _lastURL = currentURL;
                            webview.LoadUrl("javascript:" + JsOnLoad);

                        }
                    }
                }
            }

            public override void OnReceivedSslError(WebView view, SslErrorHandler handler, Android.Net.Http.SslError error)
            {
                // Any certificate error aborts the load rather than proceeding.
                handler.Cancel();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Must run first, because the demo check and both load paths depend on the device
            // type.
            _ibox = _store.Get<GenericIbox>("ibox");
            SetContentView(Resource.Layout.Webview);

            ActionBar.SetDisplayHomeAsUpEnabled(true);

            Privovia.DependencyContainer dep = Container.GetSingleton().Dep;

            if (_ibox is DemoIbox)
            {
                FindViewById(Resource.Id.systemWebViewContainer).SetBackgroundResource(Resource.Drawable.placeholder_gateway_phone);
                var demoMsg = FindViewById<TextView>(Resource.Id.demoSysMsg);
                demoMsg.Visibility = ViewStates.Visible;
                demoMsg.Text = dep.Get<Privovia.Tools.Local>("local").GetTxt("demosm_gateway");
                demoMsg.TextSize = 18f;
                // Returning here skips all WebView setup, so _customWebView stays null. OnResume
                // skips demo devices and Cleanup checks for null.
                return;
            }

            DaldavoDialogs.ShowLoadingSpinner(this);

            _customWebView = FindViewById<Ibox.Droid.CustomWebView>(Resource.Id.systemWebView);
            // Kept hidden until OnPageFinished makes it visible.
            _customWebView.Visibility = ViewStates.Gone;

            _customWebView.IsGateway = true;

            var headers = new Dictionary<string, string>();
            headers.Add("Accept-Language", dep.Get<Privovia.Tools.Local>("local").GetDeviceLocale());

            dep.Set("ibox", _ibox);

            // Read before InitializeWebView because the client captures the flag when it is
            // constructed.
            isInUpdateMode = Intent.GetBooleanExtra("gateway_update", defaultValue: false);


            InitializeWebView();

            // isZentrale selects the radio-module page; otherwise the gateway is opened.
            if (_ibox.isZentrale)
            {

                OpenRadioComponents(headers);
            }
            else
            {
                OpenGateway(headers);
            }
        }

        private void OpenRadioComponents(Dictionary<string, string> headers)
        {
            // Non-portal devices load the page directly and mark the cookie step as done. Portal
            // devices load the cookie request, and OnPageFinished then redirects.
            if (!(_ibox is PortalIbox))
            {
                _cookieRequestExecuted = true;
                _customWebView.LoadUrl(_ibox.BaseDomain + "/admin/rf_modules/index?appmode=true");
            }
            else
            {
                _cookieRequestExecuted = false;
                _customWebView.LoadUrl(ConnectHelper.GetAuthCookieRequest(_ibox), headers);
                return;
            }
        }

        private void OpenGateway(Dictionary<string, string> headers)
        {
            if (!(_ibox is PortalIbox))
            {
                // The API call runs on a background thread; its result is handled on the UI thread.
                System.Threading.Tasks.Task.Run(() =>
                {
                    var response = _ibox.Api.GetGatewayConfiguration();
                    RunOnUiThread(() =>
                    {
                        // The activity may have been cleaned up while the request ran. Skipping
                        // the load avoids touching a released view.
                        if (_customWebView == null)
                        {
                            return;
                        }
                        if (!response.Success)
                        {
                            HandleOnError(this.Resources.GetText(Resource.String.native_interface_connection_error));
                            return;
                        }
                        if (response.gateway == null)
                        {
                            HandleOnError(this.Resources.GetText(Resource.String.gateway_missing_configuration_from_server_error_message));
                            return;
                        }

                        _customWebView.LoadUrl("http://" + response.gateway.address + "?appmode=true", headers);
                    });
                });
            }
            else
            {
                // Portal devices get no gateway connection. The HUD is dismissed before the error
                // dialog so the dialog is not covered.
                AndHUD.Shared.Dismiss(null);
                HandleOnError(this.Resources.GetText(Resource.String.gateway_no_remote_connecting_available));
            }
        }

        /// <summary>
        /// Called from OnCreate and OnResume. Each call builds a new client, which resets the
        /// injected-page tracking.
        /// </summary>
        private void InitializeWebView()
        {

            _webviewContainer = FindViewById<RelativeLayout>(Resource.Id.systemWebViewContainer);

            _customWebView = FindViewById<CustomWebView>(Resource.Id.systemWebView);
            _customWebView.Settings.JavaScriptEnabled = true;
            _customWebView.Settings.DomStorageEnabled = true;
            _customWebView.Settings.CacheMode = CacheModes.Normal;
            _customWebView.Settings.SetAppCacheEnabled(true);

            // Wraps the device's local-storage script in try/catch. On failure it logs the error
            // and calls Android.SetStatus(-1) through the page's "Android" interface.
            string jsOnLoad = "try { " + _ibox.GetLocalStorageJavascript() + " } catch(e) { console.log('WebviewError: ', e, ' - ' + e); Android.SetStatus(-1); }";
            _customWebView.SetWebViewClient(new IboxWebViewClient(this, jsOnLoad, isInUpdateMode));
            _customWebView.SetWebChromeClient(new WebChromeClient());
        }

        RelativeLayout _webviewContainer;
        /// <summary>
        /// False while a portal cookie request is pending. The client sets it on the first finished
        /// page.
        /// </summary>
        bool _cookieRequestExecuted = false;
        private bool isInUpdateMode = false;

        /// <summary>
        /// The dialog's callback releases the WebView and closes the activity.
        /// </summary>
        private void HandleOnError(string s)
        {
            Ibox.Droid.DaldavoDialogs.ShowErrorDialog(this,
                s,
                () =>
                {
                    Cleanup();
                    Finish();
                });
        }

        /// <summary>
        /// Detaches the view from its container, then clears and destroys it. Nulling the field
        /// makes later calls, such as OnDestroy after Home, do nothing.
        /// </summary>
        private void Cleanup()
        {

            if (_customWebView != null)
            {
                _webviewContainer.RemoveView(_customWebView);
                _customWebView.RemoveAllViews();
                _customWebView.ClearHistory();
                _customWebView.ClearCache(true);
                _customWebView.Destroy();

                _customWebView.Dispose();
                _customWebView = null;
            }
        }

        protected override void OnPause()
        {
            _shouldReload = true;
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            Cleanup();
            base.OnDestroy();
        }

        protected override void OnResume()
        {

            // Demo devices never created a WebView, so they are skipped.
            if (_shouldReload && !(_ibox is DemoIbox))
            {
                AndHUD.Shared.Show(this, null);
                InitializeWebView();
                _customWebView.Reload();
                _shouldReload = false;
            }

            base.OnResume();
        }

        public override bool OnCreateOptionsMenu(global::Android.Views.IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.webview_actions, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(global::Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The action-bar Home button releases the WebView before finishing.
                case global::Android.Resource.Id.Home:
                    Cleanup();
                    Finish();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}

using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net.Http;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Privovia;
using Privovia.Droid;
using Syvavio.Droid;
using Privovia.Tools;
using Ibox.Droid.Source.Privovia.Android.Helpers;
using Ibox.Model;
using Object = Java.Lang.Object;
using Source.Privovia.Helpers;
using Source.Android.Views.Settings.WebViews;

namespace Ibox.Droid
{
    public class FirstAssistantView : AndroidView
    {
        /// <summary>
        /// Read from the "ibox" parameter; its runtime type (demo, portal or other) picks the
        /// branch in Initialize and in the client.
        /// </summary>
        public GenericIbox MyBox;
        /// <summary>
        /// False only while a portal box's cookie request is pending; OnPageFinished sets it before
        /// redirecting, so the redirect happens once per load cycle.
        /// </summary>
        public bool CookieRequestExecuted;
        string BackPressedRoute;


        private static readonly string TAG = typeof(FirstAssistantView).Name;
        /// <summary>
        /// Set by OnPause and consumed by OnResume, so the first OnResume after Initialize does not
        /// reload.
        /// </summary>
        bool _ShouldReload = false;
        private CustomWebView _customWebView;

        protected override void Initialize(Bundle bundle)
        {
            // Without parameters neither the box nor the mode flags can be read, so the activity
            // restarts and returns before touching any view.
            if (Parameters == null)
            {
                Log.Error(
                    TAG,
                    "Parameters expected. Illegal State. Restarting.");
                RedirectFacadeTablet.Restart(this);
                return;
            }

            MyBox = Parameters.Get<GenericIbox>("ibox");

            this.SetContentView(Resource.Layout.FirstViewAssistant);

            BackPressedRoute = Parameters.Get<bool>("firstuse") ? "discovery/discoverylist" : "settings/displaydirect";

            _customWebView = FindViewById<CustomWebView>(Resource.Id.FirstAssistantWebView);

            var header = new Dictionary<string, string>();

            // The header goes only with the first LoadUrl below; the client's follow-up loads send
            // none.
            header.Add("Accept-Language", Dep.Get<Local>("local").GetDeviceLocale());

            // Demo boxes never configure or load the WebView and show a stop background with a
            // localized message.
            if (MyBox is DemoIbox)
            {
                FindViewById(Resource.Id.FirstAssistantRootView).SetBackgroundResource(Resource.Drawable.stop_background);
                var text = FindViewById<TextView>(Resource.Id.First_Assistant_Txt_Error);
                text.Visibility = ViewStates.Visible;
                text.Text = Dep.Get<Local>("local").GetTxt("demosm_system");
                text.TextSize = 26;
            }
            else
            {
                var progress = Dep.Get<ProgressIndicator>("progressindicator");
                progress.ShowIndicator(this, string.Empty,
                    Resources.GetString(Resource.String.generic_loading), true);

                _customWebView.Settings.JavaScriptEnabled = true;
                _customWebView.Settings.DomStorageEnabled = true;
                // CacheElseNetwork serves a cached copy, even a stale one, before going to the
                // network.
                _customWebView.Settings.CacheMode = CacheModes.CacheElseNetwork;
                _customWebView.Settings.SetAppCacheEnabled(true);


                // If the script throws, the page reports -1 through the Android bridge's SetStatus
                // and logs the error, so the failure does not escape.
                var js = "try { " + MyBox.GetLocalStorageJavascript() + " } catch(e) { Android.SetStatus(-1); console.log('Error:',e); }";

                _customWebView.SetWebViewClient(new IboxWebViewClient(progress, this, js));

                _customWebView.SetWebChromeClient(new WebChromeClient());

                // Portal boxes first load the auth cookie request. Other boxes go straight to the
                // system page in update mode, or otherwise to the dashboard.
                if (MyBox is PortalIbox)
                {
                    CookieRequestExecuted = false;
                    _customWebView.LoadUrl(ConnectHelper.GetAuthCookieRequest(MyBox), header);
                }
                else if (IsInUpdateMode())
                {
                    CookieRequestExecuted = true;
                    _customWebView.LoadUrl($"{MyBox.BaseDomain}/admin/system/index?appmode=true", header);
                }
                else
                {
                    CookieRequestExecuted = true;
                    _customWebView.LoadUrl($"{MyBox.BaseDomain}/admin/dashboard/index?appmode=true", header);
                }
            }
        }

        private bool IsInUpdateMode()
        {
            // Defaults to false when "base_update" is absent.
            return Parameters.Get<bool>("base_update", false);
        }

        class IboxWebViewClient : CustomWebViewClient
        {
            private ProgressIndicator Progress;
            private FirstAssistantView View;
            private bool ErrorLoading;
            /// <summary>
            /// Appended to BaseDomain once the portal cookie request has finished.
            /// </summary>
            const string StartingPage = "/admin/dashboard/index?appmode=true&portal=true&skin=flat_white";
            private string JsOnLoad;
            private int count = 0;
            /// <summary>
            /// Allows the first-use setup page to be reloaded once per client instance.
            /// </summary>
            private bool shouldReloadFirstAssistantView = true;
            /// <summary>
            /// Holds the last URL with its anchor removed, so hash-only changes on the same page do
            /// not re-run the injection.
            /// </summary>
            private string lastUrl = "";

            public IboxWebViewClient(ProgressIndicator progress, FirstAssistantView view, string jsOnLoad) : base("Android", "GetHTML", false)
            {
                Progress = progress;
                View = view;
                // Each newline becomes a literal backslash-n pair, so the script stays a single
                // line inside the javascript: URL.
                JsOnLoad = jsOnLoad.Replace("\n", "\\n");
            }

            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                if (failingUrl.Contains("js-call://finished"))
                {
                    view.Visibility = ViewStates.Invisible;
                    if (View.Parameters.Get<bool>("firstuse"))
                    {
                        GenericStore.Singleton.PutValueType<bool>("BoxResetted", true);
                        View.Parameters.Put("force", true);
                        View.Container.Process("discovery/discoverylist", View.Parameters);
                        return;
                    }

                    View.Container.Process("settings/displaydirect", View.Parameters);

                    View.Cleanup();
                }
                else
                {
                    // ErrorLoading stays true for this client's lifetime, so OnPageFinished stops
                    // injecting the script and never hides the progress indicator.
                    view.Visibility = ViewStates.Invisible;
                    ErrorLoading = true;
                    View.ShowErrorDialog();
                    base.OnReceivedError(view, errorCode, description, failingUrl);
                }
            }

            public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
            {
                Log.Error(TAG, "SSL ERROR: " + error);
                View.ShowErrorDialog();
            }

            public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
            {
                // Anchor navigation within a page skips the base handling.
                if (url.Contains("#"))
                {
                    return;
                }
                base.OnPageStarted(view, url, favicon);
            }

            public override void OnLoadResource(WebView view, string url)
            {
                if (url.Contains("#"))
                {
                    return;
                }
                base.OnLoadResource(view, url);
            }

            public override void OnPageFinished(WebView webview, string url)
            {
                Log.Debug(TAG, "Loaded URL: " + url);
                // The first finished load for a portal box is the cookie request, so it only
                // continues to the starting page.
                if (View.MyBox is PortalIbox && (View.CookieRequestExecuted == false))
                {
                    View.CookieRequestExecuted = true;
                    webview.LoadUrl(View.MyBox.BaseDomain + StartingPage);
                    return;
                }

                webview.Visibility = ViewStates.Visible;

                string urlWithoutAnchor = url.Split('#')[0];
                // This checks the WebView's current Url, which keeps the anchor, not the url
                // argument.
                if (webview.Url.Contains("/initial/setup/start?appmode=true&firstuse=true#step_1") && shouldReloadFirstAssistantView)
                {
                    webview.Reload();
                    shouldReloadFirstAssistantView = false;
                }

                if (urlWithoutAnchor != lastUrl)
                {
                    // Once any loaded URL mentions firstuse, the flag stays set in the shared
                    // parameters and later decides routing on completion, error or back.
                    if (url.Contains("firstuse"))
                    {
                        View.Parameters.Put("firstuse", true);
                    }

                    lastUrl = urlWithoutAnchor;
                    if (url.Contains("js-call://finished"))
                    {
                        webview.Visibility = ViewStates.Invisible;

                        // In first-use mode nothing is routed from here.
                        if (!View.Parameters.Get<bool>("firstuse"))
                        {
                            View.Container.Process("settings/displaydirect", View.Parameters);
                        }
                    }
                    else if (!ErrorLoading)
                    {
                        // The script runs after base handling, and the indicator is hidden after
                        // the first successful new page.
                        base.OnPageFinished(webview, url);
                        webview.LoadUrl("javascript:" + JsOnLoad);
                        webview.Visibility = ViewStates.Visible;
                        Progress.HideIndicator();
                    }
                }
            }

        }

        private void ShowErrorDialog()
        {
            // Confirming cleans up the WebView, finishes this activity and opens discovery with no
            // parameters, dropping the box.
            var dialog = new Dialog(this);
            dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            dialog.SetContentView(Resource.Layout.MessageView);
            dialog.FindViewById<TextView>(Resource.Id.messageTxt).Text = this.Resources.GetText(Resource.String.box_reset_error);
            dialog.FindViewById<Button>(Resource.Id.ok_button4).Click += (sender, e) =>
            {
                dialog.Dismiss();
                Cleanup();
                Finish();
                Container.Process("discovery/discoverylist", null);
            };
            dialog.Show();
        }

        public override void OnBackPressed()
        {
            Cleanup();

            // Update mode goes to dailyTouchBase/display and carries the "Activity" parameter,
            // while first-use always goes to discovery. Only the box is carried forward.
            var nextArea = IsInUpdateMode() ? "dailyTouchBase/display" : "settings/displaydirect";
            var param = new Privovia.Parameters();
            param.Put("ibox", Parameters.Get<GenericIbox>("ibox"));

            if (Parameters.Get<bool>("firstuse"))
            {
                nextArea = "discovery/discoverylist";
            }
            if (IsInUpdateMode())
            {
                param.Put("Activity", Parameters.Get<Activity>("Activity"));
            }
            Container.Process(nextArea, param);
        }

        private void Cleanup()
        {
            // The field is null only when Initialize returned early for missing parameters. Demo
            // boxes still have it assigned.
            if (_customWebView != null)
            {
                _customWebView.Visibility = ViewStates.Invisible;
                _customWebView.Settings.JavaScriptEnabled = false;
                _customWebView.StopLoading();
                // Removes the "Android" bridge named in the client's base call, so pages can no
                // longer call into it.
                _customWebView.RemoveJavascriptInterface("Android");
                _customWebView.ClearHistory();
                _customWebView.ClearCache(true);
            }
        }


        protected override void OnPause()
        {
            // Any pause, including a dialog or a trip to another app, makes the next resume reload
            // the page.
            _ShouldReload = true;
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            Cleanup();
            base.OnDestroy();
        }

        protected override void OnResume()
        {
            // Demo boxes have no page loaded, so there is nothing to reload.
            if (_ShouldReload && !(MyBox is DemoIbox))
            {
                // The reload reloads the current URL; for a portal box, its finished event then
                // redirects to the starting page again.
                CookieRequestExecuted = false;
                // This local variable shadows the field and looks the same view up again as a
                // plain WebView.
                var _customWebView = FindViewById<WebView>(Resource.Id.FirstAssistantWebView);
                _customWebView.Settings.JavaScriptEnabled = true;
                _customWebView.Settings.DomStorageEnabled = true;

                var progress = Dep.Get<ProgressIndicator>("progressindicator");
                progress.ShowIndicator(this, string.Empty,
                    Resources.GetString(Resource.String.generic_loading), true);

                // A new client starts with empty lastUrl, ErrorLoading cleared and the setup-page
                // reload re-armed. Its script is passed without the try/catch wrapper used in
                // Initialize.
                _customWebView.SetWebViewClient(
                    new IboxWebViewClient(progress, this, MyBox.GetLocalStorageJavascript()));

                _customWebView.SetWebChromeClient(new WebChromeClient());

                _customWebView.Reload();
                _ShouldReload = false;
            }

            base.OnResume();
        }
    }
}

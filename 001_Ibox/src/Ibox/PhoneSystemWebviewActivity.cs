using Android.App;
using Android.Content.PM;
using Android.OS;
using Ibox.Droid;
using Resource = Ibox.Droid.Resource;
using Source.Android.Views.Settings.WebViews;
using System.Collections.Generic;
using Ibox.Model;
using Source.Privovia.Helpers;
using Ibox.Droid.Source.Privovia.Android.Helpers;
using Android.Webkit;
using AndroidHUD;
using Android.Views;
using System;
using Privovia;
using Android.Widget;
namespace Ibox
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Theme.Daldavo")]
    public class PhoneSystemWebviewActivity : Android.App.Activity
    {
        private GenericIbox _ibox;
        private GenericStore _store = GenericStore.Singleton;
        private CustomWebView _customWebView;
        private bool _shouldReload;
        private class IboxWebViewClient : CustomWebViewClient
        {
            /// <summary>
            /// Starts empty, so the first finished page always counts as new.
            /// </summary>
            private string _lastURL = "";
            private PhoneSystemWebviewActivity _parentActivity;
            /// <summary>
            /// Stays set for the lifetime of this client. Later pages neither reveal the view nor
            /// get the script; a client created on resume starts clear.
            /// </summary>
            private bool _errorWhileLoading = false;
            /// <summary>
            /// Page loaded after a portal device's cookie request finishes.
            /// </summary>
            private const string _startingPage = "/admin/dashboard/index?appmode=true&portal=true&skin=flat_white";
            private bool isInUpdateMode = false;
            private string _jsOnLoad;

            public IboxWebViewClient(PhoneSystemWebviewActivity view, string jsOnLoad) : base("Android", "GetHTML", false)
            {
                _parentActivity = view;
                // Newlines become a literal backslash-n pair, so the script fits in one
                // javascript: URL.
                _jsOnLoad = jsOnLoad.Replace("\n", "\\n");
            }


            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                if (failingUrl.Contains("js-call://finished"))
                {
                    view.Visibility = ViewStates.Invisible;
                    _parentActivity.ShowInitialSetupFinishedDialog();
                    return;
                }
                view.Visibility = ViewStates.Invisible;
                _errorWhileLoading = true;
                _parentActivity.ShowErrorDialog();

                base.OnReceivedError(view, errorCode, description, failingUrl);
            }

            public override void OnReceivedSslError(WebView view, SslErrorHandler handler, Android.Net.Http.SslError error)
            {
                // Any certificate error shows the connection-error dialog.
                _parentActivity.ShowErrorDialog();
            }

            public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
            {
                // URLs containing '#' skip the base class handling.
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

                // The first finished page of a portal device is the cookie request. This redirect
                // runs once, and the return skips script injection for the cookie page.
                if (_parentActivity._ibox is PortalIbox && !_parentActivity._cookieRequestExecuted)
                {
                    _parentActivity._cookieRequestExecuted = true;
                    webview.LoadUrl(_parentActivity._ibox.BaseDomain + _startingPage);
                    return;
                }
                // Unless a load error occurred, every finished page dismisses the spinner and
                // shows the view, repeated pages included.
                if (!_errorWhileLoading)
                {
                    AndHUD.Shared.Dismiss(null);
                    webview.Visibility = ViewStates.Visible;
                }

                // Fragment-only changes count as the same page, e.g. "x/y#a" and "x/y#b" both give
                // "x/y".
                string currentURL = url.Split('#')[0];// this just identifies a different page we are going to

                if (currentURL != _lastURL)
                {
                    if (url.Contains("firstuse"))
                    { //this marks the page in which the auth process has finished> after this point, the session is changed and returning the to iboxview will not work
                      //behaviour when back button is pressed changes to going to the main, already opened virituell container
                        _parentActivity._isLoggedOut = true; //we are now using a different session, a new login is mandatory
                    }
                    _lastURL = currentURL;
                    // The finished signal can also arrive as a normal page load; it then hides the
                    // view and shows the finished dialog.
                    if (url.Contains("js-call://finished"))
                    {
                        webview.Visibility = ViewStates.Invisible;
                        _parentActivity.ShowInitialSetupFinishedDialog();
                    }
                    else if (!_errorWhileLoading)
                    {
                        base.OnPageFinished(webview, url);

                        // Injects the local-storage script once per distinct page.
                        webview.LoadUrl("javascript:" + _jsOnLoad);

                        if (!(_parentActivity._ibox is PortalIbox))
                        {
                            webview.Visibility = ViewStates.Visible;//after double loading it does not work properly in offline mode
                        }
                        AndHUD.Shared.Dismiss(null);
                    }
                }
            }
        }

        private bool _shouldReloadIntegratedProgramsList;
        /// <summary>
        /// False while a portal cookie request is pending. The client sets it and loads the
        /// starting page.
        /// </summary>
        public bool _cookieRequestExecuted = false;
        /// <summary>
        /// Set once a "firstuse" page loads. Back and Home then call RedirectFacade.GoHome instead
        /// of just finishing.
        /// </summary>
        private bool _isLoggedOut;

        /// <summary>
        /// Shared by both dialog methods, so only one dialog is shown at a time.
        /// </summary>
        private bool _errorDialogOpen = false;
        private bool isInUpdateMode = false;

        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            _ibox = _store.Get<GenericIbox>("ibox");
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            SetContentView(Resource.Layout.Webview);

            var headers = new Dictionary<string, string>();

            string reloadParameter = "";

            Privovia.DependencyContainer dep = Container.GetSingleton().Dep;
            if (_ibox is DemoIbox)
            {
                FindViewById(Resource.Id.systemWebViewContainer).SetBackgroundResource(Resource.Drawable.placeholder_system_phone);
                var demoMsg = FindViewById<TextView>(Resource.Id.demoSysMsg);
                demoMsg.Visibility = ViewStates.Visible;
                demoMsg.Text = dep.Get<Privovia.Tools.Local>("local").GetTxt("demosm_system");
                demoMsg.TextSize = 18f;
                // Returning here leaves _customWebView null. OnResume skips demo devices and
                // Cleanup checks for null.
                return;
            }
            else
            {
                AndHUD.Shared.Show(this, null);

                headers = new Dictionary<string, string>();
                headers.Add("Accept-Language", dep.Get<Privovia.Tools.Local>("local").GetDeviceLocale());

                dep.Set("ibox", _ibox);

                // Read before the load below, where it picks the system page or the dashboard.
                isInUpdateMode = Intent.GetBooleanExtra("base_update", defaultValue: false);

                InitializeWebView();

                // Portal devices start with the cookie request, and the client's OnPageFinished
                // loads the starting page afterwards.
                if (_ibox is PortalIbox)
                {
                    _cookieRequestExecuted = false;
                    _customWebView.LoadUrl(ConnectHelper.GetAuthCookieRequest(_ibox), headers);
                }
                else
                {
                    if (isInUpdateMode)
                    {
                        // Marking the cookie step as done keeps the client from redirecting after
                        // this page.
                        _cookieRequestExecuted = true;
                        _customWebView.LoadUrl(_ibox.BaseDomain + "/admin/system/index?appmode=true&skin=flat_white" + reloadParameter, headers);
                    }
                    else
                    {
                        _cookieRequestExecuted = true;
                        _customWebView.LoadUrl(_ibox.BaseDomain + "/admin/dashboard/index?appmode=true&skin=flat_white" + reloadParameter, headers);
                    }
                }
            }
        }

        private void InitializeWebView()
        {
            _customWebView = FindViewById<CustomWebView>(Resource.Id.systemWebView);
            _customWebView.Settings.JavaScriptEnabled = true;
            _customWebView.Settings.DomStorageEnabled = true;
            _customWebView.Settings.CacheMode = CacheModes.Normal;
            _customWebView.Settings.SetAppCacheEnabled(true);

            string jsOnLoad = "try { " + _ibox.GetLocalStorageJavascript() + " } catch(e) { console.log('WebviewError: ', e, ' - ' + e); Android.SetStatus(-1); }";
            _customWebView.SetWebViewClient(new IboxWebViewClient(this, jsOnLoad));
            _customWebView.SetWebChromeClient(new WebChromeClient());
        }

        /// <summary>
        /// Reuses the error dialog helper with the finished title. The container is hidden first,
        /// and confirming cleans up and finishes.
        /// </summary>
        private void ShowInitialSetupFinishedDialog()
        {
            if (_errorDialogOpen)
                return;

            FindViewById<RelativeLayout>(Resource.Id.systemWebViewContainer).Visibility = ViewStates.Invisible;
            _errorDialogOpen = true;
            string title = this.Resources.GetText(Resource.String.base_integration_finished_dialog_title);

            DaldavoDialogs.ShowErrorDialog(this,
                title,
                () =>
                {
                    _errorDialogOpen = false;
                    Cleanup();
                    Finish();
                });
        }

        private void ShowErrorDialog()
        {
            if (_errorDialogOpen)
            {
                return;
            }
            // The HUD is dismissed so the dialog is not covered.
            AndHUD.Shared.Dismiss(null);
            _errorDialogOpen = true;
            DaldavoDialogs.ShowErrorDialog(this,
                this.Resources.GetText(Resource.String.native_interface_connection_error),
                () =>
                {
                    _errorDialogOpen = false;
                    Cleanup();
                    Finish();
                });
        }

        /// <summary>
        /// Disables scripting, stops loading, removes the "Android" JavaScript interface and clears
        /// history and cache. The field stays set, so repeated calls repeat these steps.
        /// </summary>
        private void Cleanup()
        {
            if (_customWebView != null)
            {
                _customWebView.Visibility = ViewStates.Invisible;
                _customWebView.Settings.JavaScriptEnabled = false;
                _customWebView.StopLoading();
                _customWebView.RemoveJavascriptInterface("Android");
                _customWebView.ClearHistory();
                _customWebView.ClearCache(true);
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

            if (_shouldReload && !(_ibox is DemoIbox))
            {
                AndHUD.Shared.Show(this, null);
                // Resetting the flag makes the client load the starting page again for a portal
                // device once the reload finishes.
                _cookieRequestExecuted = false;
                InitializeWebView();
                _customWebView.Reload();
                _shouldReload = false;
            }
            base.OnResume();
        }

        public override void OnBackPressed()
        {
            // After a "firstuse" page the earlier session no longer works, so Back goes to the
            // home screen instead of the previous view.
            if (_isLoggedOut)
            {
                Ibox.Droid.RedirectFacade.GoHome(this);
                return;
            }
          
            Finish();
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
                case global::Android.Resource.Id.Home:
                    // Same rule as Back: once the session has changed, Home goes to the home
                    // screen.
                    if (_isLoggedOut)
                    {
                        Ibox.Droid.RedirectFacade.GoHome(this);
                        break;
                    }

                    Finish();
                    break;
            }
            
            return base.OnOptionsItemSelected(item);
        }
    }
}

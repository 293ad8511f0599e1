using Android.Content;
using Android.Webkit;
using AndroidHUD;
using Ibox.Droid;
using Ibox.Model;
using Privovia.Tools;
using RestSharp.Contrib;
using Source.Android.Views.Settings.WebViews;

namespace Ibox
{
    /// <summary>
    /// The box's data logger page, opened with the app's session (user, device and its token). A box
    /// reached through the portal first gets the portal's cookie, as the live view does.
    /// </summary>
    public class PhoneDataLoggerWebview : CustomWebView
    {
        GenericIbox _ibox;
        string _baseURL = "{0}/api/datalogger/index?userid={1}&udid={2}&devicetoken={3}&reqcount={4}&appmode=true&lang={5}";

        public bool HasLoaded { get; set; }
        public bool IsCookieSet { get; set; }

        public PhoneDataLoggerWebview (Context context, GenericIbox ibox)
            : base(context)
        {
            _ibox = ibox;
            Settings.JavaScriptEnabled = true;
            Settings.DomStorageEnabled = true;
        }

        public void Load()
        {
            if (_ibox is PortalIbox && !IsCookieSet)
            {
                var ibox = _ibox as PortalIbox;
                LoadUrl(ibox.BaseDomain + "/portal/setCookie?boxid=" + HttpUtility.UrlEncode(ibox.Boxid)
                    + "&userid=" + HttpUtility.UrlEncode(ibox.UserId.ToString())
                    + "&portalsignature=" + HttpUtility.UrlEncode(ibox.Portalsignature));
            }
            else
            {
                IsCookieSet = true;
                LoadActualView();
            }
        }

        internal void LoadActualView()
        {
            LoadUrl(string.Format(_baseURL, _ibox.BaseDomain,
                                  _ibox.UserId,
                                  _ibox.Api.Udid,
                                  _ibox.Api.Token,
                                  _ibox.Api.Transport.RequestCounter,
                                  Privovia.Container.GetSingleton().Dep.Get<Local>("local").GetDeviceLocale()));
        }
    }

    /// <summary>
    /// Loads the page once the portal's cookie is set, and takes the loading indicator away when it
    /// has loaded.
    /// </summary>
    public class PhoneDataLoggerWebviewClient : CustomWebViewClient
    {
        PhoneDataLoggerWebview _webview;
        GenericIbox _ibox;

        public PhoneDataLoggerWebviewClient (PhoneDataLoggerWebview webview, GenericIbox ibox)
            : base("Android", "GetHTML", false)
        {
            _webview = webview;
            _ibox = ibox;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            if (_ibox is PortalIbox && !_webview.IsCookieSet)
            {
                _webview.IsCookieSet = true;
                _webview.LoadActualView();
                return;
            }

            _webview.HasLoaded = true;
            AndHUD.Shared.Dismiss(view.Context);

            base.OnPageFinished(view, url);
        }
    }
}

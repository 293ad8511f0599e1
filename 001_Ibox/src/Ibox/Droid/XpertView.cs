/*
 * Shows a box's web admin interface in a WebView, or a static demo image and text when the box is
 * a demo box. Initialize reads the box from Parameters, sets up the web view with a nested client
 * that carries an injected local-storage script, and then loads either the radio components page
 * (central boxes) or the gateway address fetched through the box API. For portal boxes the first
 * load is an auth cookie request. The client's OnPageFinished then loads the radio components
 * page, coordinated through the shared cookieRequestExecuted flag. Errors open a dialog that leads
 * back to settings. Back navigation and destruction tear down the web view.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Webkit;

using Newtonsoft.Json;
using Privovia;
using Privovia.Droid;
using Syvavio.Droid;
using Privovia.Tools;

using Ibox.Droid.Source.Privovia.Android.Helpers;
using Ibox.Model;
using global::Source.Android.Views.Settings.WebViews;

namespace Ibox.Droid {
  public class XpertView : AndroidView {
    private readonly string TAG = typeof(XpertView).Name;
    public GenericIbox MyBox;
    /// <summary>
    /// False while a portal box's cookie request is the page being loaded, which tells
    /// OnPageFinished to load the radio components page next. It is true once that follow-up load
    /// has been issued, or when no cookie step is needed.
    /// </summary>
    private bool cookieRequestExecuted = false;
    private CustomWebView customWebView;
    /// <summary>
    /// Set in OnPause and cleared in OnResume after the web view client has been rebuilt and the
    /// page reloaded.
    /// </summary>
    private bool shouldReload;

    protected override void Initialize(Bundle bundle) {
      this.SetContentView(Resource.Layout.XpertView);

      // Without parameters there is no box to show, so the activity restarts instead of
      // continuing.
      if (Parameters == null) {
        Android.Util.Log.Error(TAG, "Parameters expected. Illegal State. Restarting.");
        RedirectFacadeTablet.Restart(this);
        return;
      }

      this.MyBox = Parameters.Get<GenericIbox>("ibox");

      if (this.MyBox is DemoIbox) {
        var imageView = this.FindViewById<ImageView>(Resource.Id.xpertview_img_demomovie);
        imageView.Visibility = ViewStates.Visible;
        imageView.SetImageResource(Resource.Drawable.cam_reinstalldemo);

        var textview = this.FindViewById<TextView>(Resource.Id.xpertview_txt_demomovie);
        textview.Visibility = ViewStates.Visible;
        textview.Text = Dep.Get<Local>("local").GetTxt("demosm_gateway");
        textview.TextSize = 26f;
      } else {
        // The indicator stays up, and the web view stays Gone, until
        // IboxWebViewClient.OnPageFinished makes the view visible and hides the indicator.
        var Progress = Dep.Get<ProgressIndicator>("progressindicator");
        Progress.ShowIndicator(this, "", this.Resources.GetString(Resource.String.splash_loading_please_wait), true);

        customWebView = this.FindViewById<CustomWebView>(Resource.Id.xpertview_webview_customview);
        customWebView.Visibility = ViewStates.Gone;
        customWebView.IsGateway = true; //To set Accept-Language Header from Javascript
        var headers = new Dictionary<string, string>();
        // These headers go only with the first LoadUrl from OpenRadioComponents or OpenGateway.
        // Loads issued later by the client pass no headers.
        headers.Add("Accept-Language", Dep.Get<Local>("local").GetDeviceLocale());
        customWebView.Settings.JavaScriptEnabled = true;
        customWebView.Settings.DomStorageEnabled = true;
        // Wraps the box's script so that a thrown error calls Android.SetStatus(-1) and logs it,
        // instead of stopping the injected script.
        var js = "try { " + this.MyBox.GetLocalStorageJavascript() + " } catch(e) { Android.SetStatus(-1); console.log('Error:',e); }";
        customWebView.SetWebViewClient(new IboxWebViewClient(this, js, Progress, IsInUpdateMode()));
        customWebView.SetWebChromeClient(new WebChromeClient());

        // Central boxes go straight to the radio components page and skip the gateway lookup.
        if (this.MyBox.isZentrale) {
          OpenRadioComponents(headers);
          return;
        }
        OpenGateway(headers);
      }
    }

    void OpenRadioComponents(Dictionary<string, string> headers) {
      // Non-portal boxes need no cookie step, so the flag is set and the radio page is loaded
      // directly. Portal boxes load the auth cookie URL with the flag false, and the client
      // follows up with the radio page.
      if (!(this.MyBox is PortalIbox)) {
        this.cookieRequestExecuted = true;
        this.customWebView.LoadUrl(this.MyBox.BaseDomain + "/admin/rf_modules/index?appmode=true", headers);
        return;
      }
      this.cookieRequestExecuted = false;
      this.customWebView.LoadUrl(ConnectHelper.GetAuthCookieRequest(this.MyBox), headers);
    }

    void OpenGateway(Dictionary<string, string> headers) {
      if (!(this.MyBox is PortalIbox)) {
        // A failed response and a missing gateway produce different error messages.
        var response = this.MyBox.Api.GetGatewayConfiguration();
        if (!response.Success) {
          HandleOnError(this.Resources.GetText(Resource.String.err_no_gateway));
          return;
        }
        if (response.gateway == null) {
          HandleOnError(this.Resources.GetText(Resource.String.err_no_conn));
          return;
        }
        // Update mode opens the gateway's system page. Otherwise the gateway root is opened. Both
        // use appmode=true.
        if (IsInUpdateMode()) {
          this.customWebView.LoadUrl("http://" + response.gateway.address + "/admin/system/index?appmode=true", headers);
        } else {
          this.customWebView.LoadUrl("http://" + response.gateway.address + "?appmode=true", headers);
        }
      } else {
        // Portal boxes have no gateway path here, so the HUD is dismissed and a setup error is
        // shown.
        AndroidHUD.AndHUD.Shared.Dismiss();
        HandleOnError(this.Resources.GetText(Resource.String.err_no_valid_setup));
      }
    }

    void HandleOnError(string s) {
      // Runs on the UI thread so the method can be called from any thread. The OK button closes
      // the dialog and navigates to settings with the current parameters.
      this.RunOnUiThread(() => {
        var dialog = new Dialog(this);
        dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
        dialog.SetContentView(Resource.Layout.ConnectionFailedView);

        TextView text = (TextView)dialog.FindViewById(Resource.Id.connectionfailed_txt_text);
        text.Text = s;

        Button btnYes = (Button)dialog.FindViewById(Resource.Id.connectionfailed_btn_ok);
        btnYes.Click += delegate {
          dialog.Dismiss();
          Container.Process("settings/displaydirect", this.Parameters);
          return;
        };
        dialog.Show();
      });
    }

    public override void OnBackPressed() {
      // Cleanup nulls the web view field, so the later call from OnDestroy does nothing.
      Cleanup();
      // In update mode, back returns to dailyTouchBase/display and also forwards the "Activity"
      // parameter. The box is passed on in both cases.
      string adressKey = IsInUpdateMode() ? "dailyTouchBase/display" : "settings/displaydirect";

      var parameters = new Parameters();
      parameters.Put("ibox", Parameters.Get<GenericIbox>("ibox"));
      if (IsInUpdateMode()) {
        parameters.Put("Activity", Parameters.Get<Activity>("Activity"));
      }

      this.Container.Process(adressKey, parameters);
    }

    private bool IsInUpdateMode() {
      // Defaults to false when the "gateway_update" key is absent.
      return this.Parameters.Get<bool>("gateway_update", false);
    }

    private void Cleanup() {
      if (customWebView != null) {
        customWebView.ClearHistory();
        customWebView.ClearCache(true);
        customWebView.Destroy();
        customWebView.Dispose();
        customWebView = null;
      }
    }

    protected override void OnPause() {
      shouldReload = true;

      base.OnPause();
    }

    protected override void OnDestroy() {
      Cleanup();

      base.OnDestroy();
    }

    protected override void OnResume() {
      // After a pause, a new client is installed and the current page is reloaded. Unlike in
      // Initialize, the script is passed without the try/catch wrapper.
      if (shouldReload) {
        var webView = FindViewById<WebView>(Resource.Id.xpertview_webview_customview);
        webView.Settings.JavaScriptEnabled = true;
        webView.Settings.DomStorageEnabled = true;
        var Progress = Dep.Get<ProgressIndicator>("progressindicator");
        webView.SetWebViewClient(new IboxWebViewClient(this, this.MyBox.GetLocalStorageJavascript(), Progress, IsInUpdateMode()));
        webView.SetWebChromeClient(new WebChromeClient());
        webView.Reload();
        shouldReload = false;
      }

      base.OnResume();
    }

    // In Older Android Versions, such as Lollipop (Android 5.1), WebViewClient has to be overridden in order to
    // load the correct url for single page application. Otherwise, after calling Android.Go("/") the system does not load
    // the URL "/" within the page. Resource Loading still works.
    class IboxWebViewClient : CustomWebViewClient {
      /// <summary>
      /// Runs after the first completed page. After that it is replaced by a call to
      /// AppFinishedLoading().
      /// </summary>
      string JsOnLoad;
      XpertView View;
      ProgressIndicator Progress;
      bool isInUpdateMode;

      public IboxWebViewClient(XpertView xpertView, string jsOnLoad, ProgressIndicator progress, bool isInUpdateMode) : base("Android", "GetHTML", false) {
        this.View = xpertView;
        // Replaces each newline with the two characters backslash and n, so the script fits in a
        // single-line javascript: URL.
        this.JsOnLoad = jsOnLoad.Replace("\n", "\\n");
        this.Progress = progress;
        this.isInUpdateMode = isInUpdateMode;
      }

      public override void OnPageFinished(WebView webview, string url) {
        // A portal box's cookie is set: then its radio components page.
        if (View.MyBox is PortalIbox && !View.cookieRequestExecuted) {
          // The flag is set before loading, so when the radio page itself finishes, execution
          // falls through to the normal branch.
          View.cookieRequestExecuted = true;
          webview.LoadUrl(View.MyBox.BaseDomain + "/admin/rf_modules/index?appmode=true");
          return;
        }
        // When in update mode, the application has to browse to the system index page specifically.
        if (isInUpdateMode && url.Contains("/admin/dashboard/index")) {
          // Hidden while redirecting. For example, ".../admin/dashboard/index" becomes
          // ".../admin/system/index?appmode=true". Replace changes every "dashboard" in the URL.
          webview.Visibility = ViewStates.Invisible;
          webview.LoadUrl(url.Replace("dashboard", "system") + "?appmode=true");
        } else {               
          webview.Visibility = ViewStates.Visible;
          Progress.HideIndicator();

          if (!(View.MyBox is PortalIbox))
            webview.Visibility = ViewStates.Visible;

          // The base handler runs first, then the script is injected. Swapping JsOnLoad afterwards
          // means later page finishes only call AppFinishedLoading().
          base.OnPageFinished(webview, url);
          webview.LoadUrl("javascript:" + JsOnLoad);
          JsOnLoad = "AppFinishedLoading();";
          Progress.HideIndicator();
        }
      }
    }
  }
}

// Stand-in for Mono.Android's Android.Webkit: a WebView that loads nothing but records the URL and
// scripts and tells its WebViewClient the page started and finished.
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Net.Http;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public enum CacheModes
    {
        Default = -1,
        Normal = 0,
        CacheElseNetwork = 1,
        NoCache = 2
    }

    public enum ClientError
    {
        Unknown = -1
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnLoadResource(WebView view, string url) { }
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) { }
        public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error) => handler?.Cancel();
    }

    public class WebChromeClient : Java.Lang.Object
    {
    }

    public class SslErrorHandler : Java.Lang.Object
    {
        public void Cancel() { }
    }

    public class WebSettings : Java.Lang.Object
    {
        public enum ZoomDensity
        {
            Far,
            Medium,
            Close
        }

        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public CacheModes CacheMode { get; set; } = CacheModes.Default;
        public ZoomDensity DefaultZoom { get; set; } = ZoomDensity.Medium;

        public void SetAppCacheEnabled(bool flag) { }
    }

    public class WebView : ViewGroup
    {
        private WebViewClient client;
        private readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object>();

        public WebView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        /// <summary>The page asked for last (a "javascript:" URL is a script, not a page).</summary>
        public string Url { get; private set; }

        /// <summary>The extra HTTP headers of the last page asked for.</summary>
        public IDictionary<string, string> Headers { get; private set; }

        /// <summary>The scripts run, oldest first.</summary>
        public List<string> Scripts { get; } = new List<string>();

        /// <summary>The objects pages may call, by the name script sees.</summary>
        public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => interfaces;

        public WebSettings Settings { get; } = new WebSettings();

        /// <summary>
        /// Always 0 here; Android's WebView gives the height of the page's content.
        /// </summary>
        public int ContentHeight => 0;

        public float Scale => 1f;

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void SetWebChromeClient(WebChromeClient client) { }

        public void AddJavascriptInterface(Java.Lang.Object obj, string name) => interfaces[name] = obj;

        public void RemoveJavascriptInterface(string name) => interfaces.Remove(name);

        public void LoadUrl(string url) => LoadUrl(url, null);

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            if (url.StartsWith("javascript:")) {
                Scripts.Add(url.Substring(11));
                return;
            }
            Url = url;
            Headers = additionalHttpHeaders;
            Post(() => {
                client?.OnPageStarted(this, url, null);
                client?.OnPageFinished(this, url);
            });
        }

        /// <summary>
        /// Only baseUrl is used, and it is loaded as an ordinary URL; the data and other arguments
        /// are ignored, whereas Android's WebView shows the given data with baseUrl as its base.
        /// </summary>
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => LoadUrl(baseUrl);

        public void Reload()
        {
            if (Url != null)
                LoadUrl(Url, Headers);
        }

        /// <summary>
        /// The script is only recorded and resultCallback is never called; Android's WebView runs
        /// the script and passes its result to the callback.
        /// </summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback) => Scripts.Add(script);

        public void StopLoading() { }

        public void ClearHistory() { }

        public void ClearCache(bool includeDiskFiles) { }

        public void Destroy() { }

        internal override void DescribeState(StringBuilder sb)
        {
            if (Url != null)
                sb.Append(" url=").Append(Url);
        }
    }

    public interface IValueCallback
    {
    }
}

namespace Android.Net.Http
{
    public class SslError : Java.Lang.Object
    {
    }
}

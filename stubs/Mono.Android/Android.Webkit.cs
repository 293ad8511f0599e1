// Stand-in for Mono.Android's Android.Webkit: a WebView that loads nothing but records the URL and
// scripts and tells its WebViewClient the page started and finished.
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public class WebView : ViewGroup
    {
        private WebViewClient client;

        public WebView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public string Url { get; private set; }

        /// <summary>The scripts evaluated, oldest first.</summary>
        internal List<string> Scripts { get; } = new List<string>();

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void LoadUrl(string url)
        {
            Url = url;
            Post(() => {
                client?.OnPageStarted(this, url, null);
                client?.OnPageFinished(this, url);
            });
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback) => Scripts.Add(script);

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

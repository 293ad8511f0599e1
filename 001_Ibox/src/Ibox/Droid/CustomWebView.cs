using Android.Content;
using Android.Util;
using Android.Webkit;

namespace Ibox.Droid
{
	/// <summary>
	/// Web view for the box's own pages: their script reaches the app as "Android" (GetHTML,
	/// SetStatus), the name the web view clients call.
	/// </summary>
	public class CustomWebView : WebView
	{
		/// <summary>
		/// Set for the gateway's pages, which take the language from the Accept-Language header.
		/// </summary>
		public bool IsGateway { get; set; }

		public CustomWebView (Context context) : this (context, null)
		{
		}

		public CustomWebView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			AddJavascriptInterface (new JavaScriptInterface (), "Android");
		}
	}
}

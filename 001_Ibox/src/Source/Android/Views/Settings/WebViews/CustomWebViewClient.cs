/*
 * A web view client that, after each page load, passes the page HTML and URL to a named JavaScript
 * interface method, and hands links marked for external loading to another app.
 */
using System;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Source.Android.Views.Settings.WebViews
{
	public class CustomWebViewClient : WebViewClient
	{
		string JavaScriptInterfaceName;
		string MethodName;
		bool isGateway;

		public CustomWebViewClient(string javaScriptInterfaceName, string methodName, bool isGateway = false)
		{
			JavaScriptInterfaceName = javaScriptInterfaceName;
			this.isGateway = isGateway;
			this.MethodName = methodName;
		}

		public override void OnPageFinished(WebView view, string url)
		{
			base.OnPageFinished(view, url);

			// The script wraps the html element's inner HTML back in html tags and calls the
			// method with it and document.URL. The interface must be registered on the view under
			// that name.
			view.LoadUrl("javascript:" + JavaScriptInterfaceName + "." + MethodName + "('<html>'+document.getElementsByTagName('html')[0].innerHTML+'</html>', document.URL);");

		}

		public override bool ShouldOverrideUrlLoading(WebView view, string url)
		{
			// Any URL containing loadExternal=true goes to an ACTION_VIEW intent, and returning
			// true stops the web view from loading it. Other URLs return false and load in place.
			if (url.Contains("loadExternal=true"))
			{
				var uri = global::Android.Net.Uri.Parse(url);
				var intent = new Intent(Intent.ActionView, uri);
				view.Context.StartActivity(intent);
				return true;
			}
			return false;
		}

	}
}

using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Privovia;

namespace Ibox.Droid
{
	/// <summary>
	/// Shows the about page with the terms of use; accepting runs the callback and closes it.
	/// </summary>
	public class AboutDialog : Dialog
	{
		public AboutDialog (Context context, DependencyContainer dep, Action onAccept, bool cancelable) : base (context)
		{
			RequestWindowFeature ((int)WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.aboutDialog);
			SetCancelable (cancelable);
			FindViewById<WebView> (Resource.Id.aboutWebview).LoadUrl ("file:///android_asset/Html/About.html");
			FindViewById<Button> (Resource.Id.toeAccept).Click += (sender, e) => {
				if (onAccept != null)
					onAccept ();
				Dismiss ();
			};
		}
	}
}

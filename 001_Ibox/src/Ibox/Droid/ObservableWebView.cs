using System;
using Android.Content;
using Android.Util;
using Android.Webkit;

namespace Ibox.Droid
{
	/// <summary>
	/// Provides ScrollChanged Event
	/// </summary>
	public class ObservableWebView : WebView
	{

		/// <summary>
		/// Triggered whenever the document is scolled.
		/// </summary>
		public event ScrollChangedEventHandler ScrollChanged;

		public ObservableWebView(Context context) :
			base(context)
		{
		}

		public ObservableWebView(Context context, IAttributeSet attributeSet) :
			base(context, attributeSet)
		{
		}

		/// <summary>
		/// Args are built from the view's current state, not from l/t/oldl/oldt, so they match
		/// ScrollY after the base call.
		/// </summary>
		protected override void OnScrollChanged (int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged (l, t, oldl, oldt);
			// No subscribers means a null event, so it is skipped.
			if(ScrollChanged != null){
				ScrollChanged(this, ScrollChangedEventArgs.Build(this));
			}	
		}
	}

	public delegate void ScrollChangedEventHandler(object sender, ScrollChangedEventArgs e);

	/// <summary>
	/// Event args for the Scroll Changed event
	/// </summary>
	public class ScrollChangedEventArgs : System.EventArgs
	{
		public double ContentHeight;
		public double ScrollHeight;
		public int PercentScrolled;

		/// <summary>
		/// Builds the EventArgs using the WebView as input
		/// </summary>
		public static ScrollChangedEventArgs Build(WebView webView){
			ScrollChangedEventArgs args = new ScrollChangedEventArgs();
			// ContentHeight is unscaled, so it is multiplied by Scale to compare with ScrollY and
			// Height in view pixels.
			args.ContentHeight = Math.Floor (webView.ContentHeight * webView.Scale);
			args.ScrollHeight = webView.ScrollY;
			double scrollableHeight = args.ContentHeight - webView.Height;
			// Example: content 3000, view 1000, ScrollY 500 gives 500 / 2000 = 25. Content that
			// fits the view gives 0 and avoids dividing by zero or a negative.
			args.PercentScrolled = scrollableHeight > 0 ? (int) ((args.ScrollHeight / scrollableHeight) * 100) : 0;
			return args;
		}
	}
}

/*
 * Activity that shows an ibox's data logger. A demo ibox gets a static image. Any other ibox gets
 * a web view loaded through a data logger client, while a loading HUD and a 60-second timeout
 * timer run. The ibox and first-use flag come from Parameters, and missing parameters restart the
 * app through the tablet redirect facade.
 */
using System;
using Android.Util;
using Android.Webkit;
using System.Threading;
using Android.Views;
using Android.App;
using System.Timers;
using Android.Widget;
using Android.Content;
using Newtonsoft.Json.Linq;
using Android.Runtime;
using Ibox.Droid;
using AndroidHUD;
using Ibox.Model;
using Privovia.Droid;
using Syvavio.Droid;

namespace Ibox.Droid
{
	public class TabletDataLoggerView : AndroidView
	{
		private static readonly string TAG = typeof(TabletDataLoggerView).Name;
		private GenericIbox genericIbox;
		private string backPressedRoute;
		private PhoneDataLoggerWebview dataLoggerWebview;

		public TabletDataLoggerView () : base (){}

		protected override void Initialize (global::Android.OS.Bundle bundle)
		{
			if (Parameters == null) 
			{
				Log.Error (TAG, "Parameters expected. Illegal State. Restarting.");
				RedirectFacadeTablet.Restart (this);
				return;
			}

			genericIbox = Parameters.Get<GenericIbox> ("ibox");

			SetContentView (Resource.Layout.MainFrame);

			// A first use routes back to the discovery list, and any other case routes to
			// settings/displaydirect.
			backPressedRoute = Parameters.Get<bool> ("firstuse") ? "discovery/discoverylist" : "settings/displaydirect";

			// iBoxGeneric Demobox => Picture
			if (genericIbox is DemoIbox) 
			{
				InitializeDataLoggerDemoView ();
				return;
			}

			InitializeDataLoggerWebview ();
		}

		private void InitializeDataLoggerWebview()
		{
			AndHUD.Shared.Show (this);
			InitLoadingTimeOutTimer ();

			InitWebview ();
			// The client is attached before Load so it handles the first page load.
			dataLoggerWebview.SetWebViewClient (new PhoneDataLoggerWebviewClient (dataLoggerWebview, genericIbox));
			if (!dataLoggerWebview.HasLoaded && dataLoggerWebview != null)
			{
				dataLoggerWebview.Load ();
			}
		}

		private void InitializeDataLoggerDemoView()
		{
			var contentRelativeLayout = FindViewById<RelativeLayout> (Resource.Id.content_relative_layout);
			var imageView = new ImageView (this);
			imageView.SetImageResource (Resource.Drawable.iboxescape);
			// The image fills the width and keeps its own height.
			imageView.LayoutParameters = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			contentRelativeLayout.AddView (imageView);
		}

		private void InitWebview()
		{
			var contentRelativeLayout = FindViewById<RelativeLayout> (Resource.Id.content_relative_layout);
			dataLoggerWebview = new PhoneDataLoggerWebview (this, genericIbox);
			dataLoggerWebview.LayoutParameters = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			contentRelativeLayout.AddView (dataLoggerWebview);
		}

		private void InitLoadingTimeOutTimer()
		{
			var timeoutTimer = new System.Timers.Timer();
			// System.Timers raises this on a thread-pool thread. It fires once, since the timer is
			// disabled on the first tick. The error dialog appears only if the loading HUD is
			// still showing.
			timeoutTimer.Elapsed += (sender, e) => 
			{
				timeoutTimer.Enabled = false;
				timeoutTimer.Stop();
				if(AndHUD.Shared.CurrentDialog != null)
				{
					DaldavoDialogs.ShowErrorDialog(this,Resources.GetText(Resource.String.timeout_header),
						()=>
						{
							AndHUD.Shared.Dismiss(this);
							// Confirming the timeout error closes the HUD and finishes this
							// activity.
							Finish();
						});
				}
			};
			timeoutTimer.Interval = 60000; // 60 seconds
			timeoutTimer.Enabled = true;
			timeoutTimer.Start();
		}

		internal void ShowErrorDialog ()
		{
		}
	}
}

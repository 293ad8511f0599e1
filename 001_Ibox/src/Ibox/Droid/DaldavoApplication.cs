/*
 * Application object created once per process. At start it loads icon dimensions and the phone
 * flag from resources into statics, sets up error reporting, and restarts the Main activity after
 * an unhandled exception. It also estimates when the app has gone to the background: each
 * BaseActivity pause starts a one-shot 500 ms timer and each resume disposes it, so the timer only
 * fires if no screen resumes within that time.
 */
using System;
using System.Threading;

using Android.App;
using Android.Util;
using Android.Runtime;
using Android.Content;

using Privovia.Sentry;
using Privovia.Tools;
using Syvavio.Droid;

namespace Ibox.Droid
{
    [Application]
    public class DaldavoApplication : Android.App.Application
    {
        private static readonly string TAG = typeof(DaldavoApplication).Name;

        public static bool IsPhone;

        /// <summary>Where the error reports go; this build names no server.</summary>
        private const string SENTRY_DSN = "";

		/// <summary>
		/// Constructor form the Xamarin runtime needs in order to wrap the Java instance it
		/// creates.
		/// </summary>
		public DaldavoApplication(IntPtr handle, JniHandleOwnership ownerShip)
			: base(handle, ownerShip)
		{
		}

		public override void OnCreate()
        {
            base.OnCreate();
            Log.Info(TAG, "# Launching Daldavo Application #");
            
            Log.Verbose (TAG, "init image dimensions");

            // Stored in ImageHelper statics so image code can read icon sizes for both
            // orientations without a Context.
            ImageHelper.iconWidthPort = Resources.GetInteger(Resource.Integer.icon_width_port);
            ImageHelper.iconHeightPort = Resources.GetInteger(Resource.Integer.icon_height_port);
            ImageHelper.iconWidthLand = Resources.GetInteger(Resource.Integer.icon_width_land);
            ImageHelper.iconHeightLand = Resources.GetInteger(Resource.Integer.icon_height_land);

            Log.Verbose(TAG, "  w port: " + ImageHelper.iconWidthPort);
            Log.Verbose(TAG, "  h port: " + ImageHelper.iconHeightPort);
            Log.Verbose(TAG, "  w land: " + ImageHelper.iconWidthLand);
            Log.Verbose(TAG, "  h land: " + ImageHelper.iconHeightLand);

            Log.Verbose (TAG, "init device specs");
            // A resource-qualified flag, so its value depends on which device configuration the
            // resources match.
            IsPhone = Resources.GetBoolean (Resource.Boolean.isphone);
            Log.Verbose (TAG, "  is phone: " + IsPhone);
            Log.Verbose (TAG, "  display metric density: " + Resources.DisplayMetrics.DensityDpi);
            Log.Verbose (TAG, "  display dimensions: " + Resources.DisplayMetrics.WidthPixels + " x " + Resources.DisplayMetrics.HeightPixels);

            Log.Verbose (TAG, "init ad manager");

            Log.Verbose (TAG, "init handlers");
            // Errors the app captures, and the ones nothing catches, go to the error reports.
            AndroidSentryProvider.Instance.Prepare (SENTRY_DSN);
            // Removed again in OnTerminate.
            AndroidEnvironment.UnhandledExceptionRaiser += UnhandledExceptionHandler;
        }

		public override void OnTerminate() 
        {
			base.OnTerminate();
            AndroidEnvironment.UnhandledExceptionRaiser -= UnhandledExceptionHandler;
		}

        void UnhandledExceptionHandler (object sender, RaiseThrowableEventArgs e)
        {
            Log.Error(TAG, "caught unhandled exception. needs fixing.", e.Exception);

            // restart
            Log.Info (TAG, "restarting");
            Intent i = new Intent(this, typeof(Main));
            // NewTask is needed to start an activity from the application context rather than from
            // an activity.
            i.AddFlags(ActivityFlags.NewTask);
            StartActivity(i);
        }

		private const int PRESUMABLE_IN_BACKGROUND_THRESHOLD = 500;

        private static System.Threading.Timer BackgroundDetectionTimer;

        private static void HandleBackgroundDetectionTimerCallback (object state)
        {
            Log.Verbose (TAG, "app went to background");
		}

		public static void EnterActivity ()
        {
			if (BackgroundDetectionTimer != null) {
				BackgroundDetectionTimer.Dispose();
				BackgroundDetectionTimer = null;
			}
		}

		public static void LeaveActivity ()
        {
			// The due time is 500 ms and the period infinite, so the callback runs at most once,
			// on a thread-pool thread. Example: a pause at 0 ms followed by the next resume at 200
			// ms disposes the timer before it fires.
			BackgroundDetectionTimer = new Timer (HandleBackgroundDetectionTimerCallback, null, PRESUMABLE_IN_BACKGROUND_THRESHOLD, Timeout.Infinite);
		}
    }
}

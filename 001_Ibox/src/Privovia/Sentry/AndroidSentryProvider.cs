/*
 * Android side of the error reporter. It is a lazily created singleton that hooks the process-wide
 * unhandled-exception event while prepared. Before each report it refreshes the client's
 * environment text, release and tags from the device and from the 'ibox' object in the container's
 * dependency store.
 */
using System;
using Privovia.Sentry;
using SharpRaven.PCL;
using SharpRaven.PCL.Data;
using Android.Content;
using Android.Content.PM;
using System.Net.NetworkInformation;
using Android.Views;
using Android.Runtime;
using Ibox.Model;

namespace Privovia.Sentry
{
	public class AndroidSentryProvider : SentryProvider
	{
		private static SentryProvider instance;
		public static SentryProvider Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new AndroidSentryProvider();
				}
				return instance;
			}

			private set
			{
			    instance = value;
			}
		}
					
		/// <summary>
		/// Static initializers run on first use of the type, so GLOBAL_CONTEXT and APP_VERSION are
		/// read then, and APP_VERSION stays fixed afterwards.
		/// </summary>
		public static Context GLOBAL_CONTEXT = Android.App.Application.Context;
        private static string APP_VERSION = GLOBAL_CONTEXT.PackageManager.GetPackageInfo(Android.App.Application.Context.PackageName, 0).VersionName;

        AndroidSentryProvider() { }
        
        /// <summary>
        /// Sends the crash before returning, as the process ends once this handler is done.
        /// </summary>
        void HandleUnhandledException (object obj, UnhandledExceptionEventArgs args)
		{
			var exception = (Exception)args.ExceptionObject;
		    Capture(exception);
		}

		protected override void PrepareForOS()
		{
			AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;
		}

		protected override void StopForOS()
		{
			AppDomain.CurrentDomain.UnhandledException -= HandleUnhandledException;
		}

		public override void RefreshEnvironment()
		{
			string codeName = string.Empty;
			string sdk = string.Empty;
			string sdkInt = string.Empty;

			// Each build field is read separately, so a failing read leaves only its own part of
			// the environment text empty.
			try { codeName = global::Android.OS.Build.VERSION.Codename; }
			catch { }
			try { sdk = global::Android.OS.Build.VERSION.Sdk; }
			catch { }
			try { sdkInt = global::Android.OS.Build.VERSION.SdkInt.ToString(); }
			catch { }
		    
			Environment = $"Android {codeName} {sdk} {sdkInt}";

			var androidId = string.Empty;
			Release = androidId + " " + APP_VERSION;

		    // Requires the container singleton; before one exists, GetSingleton returns null and
		    // reading Dep throws.
		    var depManager = Container.GetSingleton().Dep;

			// priviledges mapping
			try {
				// Get throws ArgumentException when nothing is stored under 'ibox' or the object
				// is not a GenericIbox. That case removes only the permission tag and leaves any
				// earlier uid tag in place.
				var ibox = depManager.Get<GenericIbox>("ibox");
				if (ibox?.User != null)
				{
					// AddTag does not overwrite an existing key, so the role and uid recorded
					// first stay until the tags are removed.
					AddTag(TAG_PERMISSION, ibox?.User?.Role.ToString());
					AddTag(TAG_IBOX_UID, ibox?.UniqueId);
				}
				else
				{
                    RemoveTag(TAG_PERMISSION);
                    RemoveTag(TAG_IBOX_UID);
				}
			}
			catch (ArgumentException){
				RemoveTag(TAG_PERMISSION);
			}
            
			AddTag(TAG_RESOLUTION, $"{GLOBAL_CONTEXT.Resources.DisplayMetrics.WidthPixels}, {GLOBAL_CONTEXT.Resources.DisplayMetrics.HeightPixels}");
			AddTag(TAG_ORIENTATION, GetOrientationString());
			AddTag(TAG_DEVICE_MODEL, GetDeviceModelString());
		}

		string GetOrientationString()
		{
			// Rotations of 90 and 270 degrees count as landscape and 0 and 180 as portrait,
			// relative to the display's natural orientation.
			var windowManager = GLOBAL_CONTEXT.GetSystemService("window").JavaCast<IWindowManager>();
			var orientation = windowManager.DefaultDisplay.Rotation;
			switch(orientation)
			{
    			case SurfaceOrientation.Rotation270:
    			case SurfaceOrientation.Rotation90:
					return "landscape";
				default:
					return "portrait";
			}
		}

		string GetDeviceModelString()
		{
			var manufacturer = global::Android.OS.Build.Manufacturer;
			var model = global::Android.OS.Build.Model;

			// Avoids repeating the maker when the model name already starts with it; the
			// comparison is case-sensitive.
			if (model.StartsWith(manufacturer,StringComparison.Ordinal))
			{
				return model;
			}

			return manufacturer + " " + model;
		}

	}
}

/*
 * Base activity for the app's screens: it tracks the foreground activity in the static
 * CurrentActivity, tells DaldavoApplication when it resumes and pauses so the application can time
 * how long no screen is showing, and adds shared permission and menu handling. OnCreate and
 * OnResume set CurrentActivity, and OnDestroy clears it through ClearReferences, but only if it
 * still points at this instance. Subclasses call base.OnCreate first, which also loads the shared
 * ibox model when the store holds one.
 */
using System;
using Android.App;

using Privovia.Tools;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Content;
using Android.Util;
using Java.Lang.Reflect;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Privovia;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	[Activity (Label = "PhoneBaseActivity")]			
    public class BaseActivity : FragmentActivity, IView
    {
        /// <summary>
        /// Set from the runtime type, so each subclass logs under its own class name.
        /// </summary>
        protected readonly string           TAG;

		public static Activity CurrentActivity { get; protected set; }

		protected Android.Views.IMenu _menu;

        private GenericIbox _ibox;

        public BaseActivity() : base()
        {
            TAG = this.GetType().Name;
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

			CurrentActivity = this;

			// Force the ActionBar overflow icon to display on devices with a hardware menu key
			try {
				var config = ViewConfiguration.Get(this);
				// Reads a platform-internal field by reflection. Setting it to false makes the
				// framework treat the device as having no menu key, so the action bar shows its
				// overflow icon. Any failure is logged and the screen carries on without it.
				var menuKeyField = config.Class.GetDeclaredField("sHasPermanentMenuKey");
				if (menuKeyField != null) {
					menuKeyField.Accessible = true;
					menuKeyField.SetBoolean(config, false);
				}
			}
			catch (Exception e) {
				Android.Util.Log.Warn(TAG, "failed menu button hack", e);
			}

			// The model is only read when the store has an "ibox" entry; otherwise _ibox stays
			// null.
			if (GenericStore.Singleton.Contains ("ibox")) {
				_ibox = GenericStore.Singleton.Get<GenericIbox> ("ibox");
			}
		}

        protected void RequestWriteExternalStorage(int permissionCode)
        {
            // Both branches make the same request. The result arrives in
            // OnRequestPermissionsResult with permissionCode as its request code, for example
            // REQUEST_WRITE_EXTERNAL_STORAGE_CAMERA.
            if (ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.WriteExternalStorage))
            {
                // Provide an additional rationale to the user if the permission was not granted
                // and the user would benefit from additional context for the use of the permission.
                // For example if the user has previously denied the permission.
                ActivityCompat.RequestPermissions(this, new String[] { Android.Manifest.Permission.WriteExternalStorage }, permissionCode);
            }
            else
            {
                // Write permission has not been granted, request it.
                ActivityCompat.RequestPermissions(this, new String[] { Android.Manifest.Permission.WriteExternalStorage }, permissionCode);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Only a denied result for a single permission is logged; nothing else happens here.
            if (grantResults.Length == 1 && grantResults[0] == Android.Content.PM.Permission.Denied)
            {
                Log.Info(TAG, "External Storage BaseActivity denied");
            }
        }

        /// <summary>
        /// Request codes passed to permission requests, so a result can be matched to the call that
        /// asked for it.
        /// </summary>
        protected const int REQUEST_WRITE_EXTERNAL_STORAGE_GALLERY = 0;
        protected const int REQUEST_WRITE_EXTERNAL_STORAGE_CAMERA = 1;
        protected const int REQUEST_READ_EXTERNAL_STORAGE_DEMO = 2;

        protected override void OnDestroy()
        {
            ClearReferences ();
            base.OnDestroy ();
        }

        protected override void OnResume()
        {
            base.OnResume();
			CurrentActivity = this;
			// Cancels the background timer that the previous screen's OnPause started, so moving
			// between screens within its threshold does not count as leaving the app.
			DaldavoApplication.EnterActivity();
        }

        protected override void OnPause()
        {
            base.OnPause();
			DaldavoApplication.LeaveActivity ();
        }

        protected void ClearReferences ()
		{
			// The identity check stops a finishing older activity from clearing a newer one that
			// has already resumed and set itself.
			if (CurrentActivity != null && CurrentActivity == this) {
				CurrentActivity = null;
			}
        }

        public override bool OnCreateOptionsMenu (IMenu menu)
        {
            return base.OnCreateOptionsMenu (menu);
        }

        public override bool OnOptionsItemSelected (IMenuItem item)
        {
            // ID for the overflow menu's action bar menu item
            switch (item.ItemId)
            {
            case Android.Resource.Id.Home:
                // Home finishes the screen, and the item is still passed on to the base handler.
                this.Finish();
                break;
            }

            return base.OnOptionsItemSelected(item);
        }

		public override bool OnKeyUp (Keycode keyCode, KeyEvent e) {
			// Called when the hardware 'Menu' button is pressed.
			if (keyCode == Keycode.Menu) {
				Log.Debug (TAG, "menu button pressed");
				// The hardware menu key opens the options menu; the key event is still passed on
				// to the base class.
				OpenOptionsMenu ();
			}
			return base.OnKeyUp (keyCode, e);
		}
    }
}

using Android.OS;
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Ibox.Ads;
using Ibox.Model;

namespace Privovia.Droid
{
    /// <summary>
    /// Activity base that shows ads while a demo ibox is active.
    /// </summary>
    public abstract class AndroidSubView : AndroidView
    {
        #region members

        private readonly string TAG = typeof(AndroidSubView).Name;
        protected Ibox.Droid.AdManager _adManager;
        protected GenericIbox _ibox;
        #endregion


        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) {
            base.OnConfigurationChanged (newConfig);

            // Any configuration change forces sensor landscape and opens the main screen again.
            RequestedOrientation = ScreenOrientation.SensorLandscape;

            Intent intent = new Intent(this, typeof(Ibox.Droid.Main));
            this.StartActivity(intent);
        }

        /// <summary>
        /// Called when the activity is first created, initializes the member variables
        /// of the class.
        /// </summary>
        /// <param name="bundle">Bundle.</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Get the ad manager instance
            _adManager = Ibox.Droid.AdManager.GetInstance();

            // Retrieving passed ibox object
            if (Parameters != null)
            {
                // The ibox stays null without parameters or a "ibox" entry, which disables ads.
                _ibox = Parameters.Get<GenericIbox>("ibox", null);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (this._ibox is DemoIbox)
            {
                // The handler is subscribed only while resumed and removed in OnPause, so a paused
                // screen never starts the ads activity. Subscribing on every resume relies on this
                // pairing to avoid duplicates.
                this._adManager.OnAdTriggered += HandleOnAdTriggered;
                this._adManager.StartTimer();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            if (this._ibox is DemoIbox)
            {
                // The timer started in OnResume is not stopped here; only this screen's
                // subscription ends.
                this._adManager.OnAdTriggered -= HandleOnAdTriggered;
            }
        }

        /// <summary>
        /// Callback for the adManager for starting an intent for showing an ad.
        /// </summary>
        /// <param name="adType">Ad type to show.</param>
        protected void HandleOnAdTriggered(AdController.AdType adType)
        {
            // The event may fire off the UI thread, so the activity start is posted to it; a
            // finishing activity is skipped.
            if(!this.IsFinishing)
            {
                this.RunOnUiThread(() => 
                {
                    Android.Util.Log.Debug(this.TAG, "this is were we want to display an ad");

                    // Start ads activity
                    Intent intent = new Intent(this, typeof(Ibox.Droid.PhoneAdsActivity));
                    this.StartActivity(intent);
                });

            }
        }
    }
}

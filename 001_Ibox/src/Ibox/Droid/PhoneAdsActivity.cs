/*
 * Shows a full-screen ad. OnCreate picks a portrait phone layout or a landscape tablet layout,
 * applies fonts bundled as assets and renders the ad text from an HTML string resource. Tapping
 * the image, title, text or OK button opens the URL from the RateFullAppURL string resource and
 * closes the screen. The close button or Back only closes it.
 */
namespace Ibox.Droid
{
    using Android.App;
    using Android.OS;
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using System;
    using Android.Graphics;
    using Android.Text;

    [Activity(Theme = "@style/Theme.Daldavo")]
    public class PhoneAdsActivity : Android.App.Activity
    {
        private readonly String TAG = typeof(PhoneAdsActivity).Name;

        private ImageView _image;
        private TextView _title;
        private TextView _text;
        private Button _btnOk;
        private ImageButton _btnClose;

        private Typeface _typeFace;
        private Typeface _typeFaceBold;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Window features must be requested before SetContentView; Android rejects them once
            // content is set.
            RequestWindowFeature(WindowFeatures.NoTitle);

            if (DaldavoApplication.IsPhone)
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.SensorPortrait;
                SetContentView(Resource.Layout.advertisingPhone);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.SensorLandscape;
                SetContentView(Resource.Layout.advertisingTablet);
            }

            _image = FindViewById<ImageView>(Resource.Id.ImgAdImage);
            _title = FindViewById<TextView>(Resource.Id.TxtAdTitle);
            _text = FindViewById<TextView>(Resource.Id.TxtAdText);
            _btnOk = FindViewById<Button>(Resource.Id.BtnAdOk);
            _btnClose = FindViewById<ImageButton>(Resource.Id.BtnAdClose);

            _typeFace = Typeface.CreateFromAsset(Assets, "fonts/UnitOT.otf");
            _typeFaceBold = Typeface.CreateFromAsset(Assets, "fonts/UnitOTBold.otf");

            // The title uses the bold font in bold style; the text and OK button use the regular
            // font.
            _title.SetTypeface(_typeFaceBold, TypefaceStyle.Bold);
            _text.SetTypeface(_typeFace, TypefaceStyle.Normal);
            _btnOk.SetTypeface(_typeFace, TypefaceStyle.Normal);

            // format and insert ad text
            _text.TextFormatted = Html.FromHtml(GetString(Resource.String.RateLiteAppAdText));

            _btnOk.Click += HandleLinkClick;
            _image.Click += HandleLinkClick;
            _title.Click += HandleLinkClick;
            _text.Click += HandleLinkClick;
            _btnClose.Click += HandleCloseClick;
        }

        void HandleCloseClick(object sender, EventArgs e)
        {
            ResetAndFinish();
        }

        void HandleLinkClick(object sender, EventArgs e)
        {
            string url = GetString(Resource.String.RateFullAppURL);
            // A view intent on the parsed URL lets the system pick an app to open it; this screen
            // then finishes.
            StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));

            ResetAndFinish();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            ResetAndFinish();
        }

        /// <summary>
        /// All exit paths come through here, and it only calls Finish.
        /// </summary>
        private void ResetAndFinish()
        {
            Finish();
        }
    }
}

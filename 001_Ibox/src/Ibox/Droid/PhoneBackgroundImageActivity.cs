/*
 * Shows the current user's original header image full screen and title-less at half scale, and
 * closes on a tap. Its static helper resolves the header image from per-user settings and stores
 * default images when none is set yet.
 */
using Android.App;
using Android.Widget;
using Android.Views;

using Privovia;
using Privovia.Tools;
using Source.Privovia.Helpers;
using Ibox.Model;
using Android.Graphics;

namespace Ibox.Droid
{
    [Activity]
    public class PhoneBackgroundImageActivity : BaseActivity
    {
        private ImageView _image;
        private const string _defaultOriginalId = "demo://headers_phone/bg-autumn.jpg";
        private const string _defaultCropId = "res://panorama_phone";

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            // Window features must be requested before SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.GenericImageActivity);

            _image = FindViewById<ImageView>(Resource.Id.image);
            _image.SetImageBitmap(GetHeaderImageBitmap("headeroriginal", .5f));
            _image.Click += (a, b) => {
                Finish();
            };
        }

        public static Bitmap GetHeaderImageBitmap(string settingsKey = "headerimage", float scale = 1.0f)
        {
			var dep = Container.GetSingleton ().Dep;
			Ibox.Model.GenericIbox _ibox = GenericStore.Singleton.Get<Ibox.Model.GenericIbox> ("ibox");
			// The key joins UniqueId, UserId and settingsKey with no separator; for example "A",
			// "7" and "headerimage" give "A7headerimage".
			var cropID = dep.Get<SettingsStore>("settings").Get(_ibox.UniqueId+_ibox.UserId+settingsKey);
            if (cropID.Length == 0)
            {
                // When the requested key is empty, both header keys are given defaults and the
                // requested one is read again.
                dep.Get<SettingsStore>("settings").Set(_ibox.UniqueId+_ibox.UserId+"headeroriginal", _defaultOriginalId);
                dep.Get<SettingsStore>("settings").Set(_ibox.UniqueId+_ibox.UserId+"headerimage", _defaultCropId);
				cropID = dep.Get<SettingsStore>("settings").Get(_ibox.UniqueId+_ibox.UserId+settingsKey);
            }

            var imageCache = dep.Get<AndroidIboxImageCache>("imagecache");
            // Loaded through the shared cache with no filter, an empty tag and the given scale.
            return imageCache.ImageForCacheID(cropID, null, "", scale);
        }
    }
}

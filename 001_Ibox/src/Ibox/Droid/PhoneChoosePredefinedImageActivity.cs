using Android.App;

using Android.Widget;
using Android.Graphics;
using Android.Content;
using Android.Views;
using System.Collections.Generic;

using System;
using Syvavio.Droid;

namespace Ibox.Droid
{
    [Activity(Theme = "@style/Theme.Daldavo",
              ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PhoneChoosePredefinedImageActivity : BaseActivity
    {
        public const string EXTRA_DEMO_SUB_DIRECTORY = "extra_demo_sub_directory";
        public const string EXTRA_RESULT_IMAGE_PATH = "extra_result_image_path";
        private readonly string TAG = typeof(PhoneChoosePredefinedImageActivity).Name;
        private GridView _list;
        private PhonePredefinedImagesAdapter _adapter;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            this.SetContentView(Resource.Layout.ChoosePredefinedImageActivity);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            var subDirectory = this.Intent.Extras.GetString(EXTRA_DEMO_SUB_DIRECTORY);
            var imagePathsList = new List<string>();
            var items = Resources.Assets.List("Demo/" + subDirectory);

            foreach (var item in items)
            {
                var imagePath = "demo://" + subDirectory + "/" + item;
                imagePathsList.Add(imagePath);
                Android.Util.Log.Verbose(TAG, " - " + imagePath);
            }

            Func<Bitmap, Bitmap> filter;

            // Header images get the portrait icon filter; every other folder gets the default icon
            // filter.
            if (subDirectory == "headers_phone")
            {

                filter = ImageHelper.GetPortraitIconBitmap;
            }
            else
            {

                filter = ImageHelper.GetDaldavoIconBitmap;
            }

            _adapter = new PhonePredefinedImagesAdapter(this, imagePathsList.ToArray(), filter);
            _list = FindViewById<GridView>(Resource.Id.gridview);
            _list.Adapter = _adapter;
            _list.ItemClick += HandleImageItemClick;
        }

        void HandleImageItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adapter's id array is indexed by grid position.
            var iconId = _adapter.GetIconId(e.Position);
            var intent = new Intent();

            // A null id sends Canceled instead of Ok; either way the activity finishes.
            if (iconId != null)
            {
                Android.Util.Log.Verbose(TAG, "selected item: " + iconId);
                intent.PutExtra(EXTRA_RESULT_IMAGE_PATH, iconId);
                SetResult(Result.Ok, intent);
            }
            else
            {
                SetResult(Result.Canceled, intent);
            }
            Finish();
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            Intent intent;
            // ID for the overflow menu's action bar menu item
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    intent = new Android.Content.Intent();
                    // Sets Canceled before finishing so the caller gets an explicit result. The
                    // item still reaches BaseActivity, which also calls Finish.
                    SetResult(Android.App.Result.Canceled, intent);
                    Finish();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }
    }

    /// <summary>
    /// Grid adapter over an array of image cache ids, with one image view per id.
    /// </summary>
    public class PhonePredefinedImagesAdapter : BaseAdapter
    {
        private Context _ctx;
        private string[] _iconIds;
        private AndroidIboxImageCache _imageCache;
        private int _imageItemWidth;
        private int _imageItemHeight;
        private int _imageItemPadding;
        private Func<Android.Graphics.Bitmap, Android.Graphics.Bitmap> _imageFilter;

        public PhonePredefinedImagesAdapter(Context ctx, string[] iconIds, Func<Android.Graphics.Bitmap, Android.Graphics.Bitmap> imagefilter = null) : base()
        {
            _ctx = ctx;
            _iconIds = iconIds;
			_imageCache = Privovia.Container.GetSingleton().Dep.Get<AndroidIboxImageCache>("imagecache");
            // When no filter is passed, the default icon filter is used.
            _imageFilter = imagefilter ?? ImageHelper.GetDaldavoIconBitmap;
            // Dimensions are read once from resources and turned into whole pixels by truncation.
            _imageItemWidth = (int)ctx.Resources.GetDimension(Resource.Dimension.grid_element_predefined_image_width);
            _imageItemHeight = (int)ctx.Resources.GetDimension(Resource.Dimension.grid_element_predefined_image_height);
            _imageItemPadding = (int)ctx.Resources.GetDimension(Resource.Dimension.grid_element_padding);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ImageView imageView;
            // Reuses the recycled view when the grid passes one, so only new cells get their
            // layout and padding set.
            if (convertView == null)
            {
                imageView = new ImageView(_ctx);
                imageView.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                imageView.SetScaleType(ImageView.ScaleType.FitXy);
                imageView.SetPadding(_imageItemPadding, _imageItemPadding, _imageItemPadding, _imageItemPadding);
            }
            else
            {
                imageView = (ImageView)convertView;
            }

            // Fetched on every bind through the cache, with the adapter's filter, the "rounded"
            // tag and scale 1.
            Bitmap bitmap = _imageCache.ImageForCacheID(_iconIds[position], _imageFilter, "rounded", 1f);

            imageView.SetImageBitmap (bitmap);
            return imageView;
        }

        public string GetIconId(int position)
        {
            return _iconIds[position];
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // No item objects are exposed; callers use GetIconId instead.
            return null;
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the id.
            return position;
        }

        public override int Count
        {
            get
            {
                // The grid shows exactly one cell per id.
                return _iconIds.Length;
            }
        }
    }
}

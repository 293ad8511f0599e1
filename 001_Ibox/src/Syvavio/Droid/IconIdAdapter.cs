/*
 * Supplies a list view with one row per string ID, showing an icon looked up by that ID and hiding
 * the row's text label. The image cache is resolved once in the constructor, and only when the
 * hosting activity is an AndroidView; otherwise rows are inflated without an image being set.
 */
using Android.Widget;
using Android.Views;
using Android.Content;
using Syvavio;
using Privovia.Droid;
using Syvavio.Droid;
using Ibox.Droid;
using Android.Graphics;
using Android.App;

namespace Syvavio.Droid
{
    public class IconIdAdapter : BaseAdapter<string>
    {

        public string[] Items { get; set; }
        Activity Context = null;
        AndroidIboxImageCache Imagecache = null;

        public IconIdAdapter(Activity context, string[] items)
        {
            this.Context = context;
            this.Items = items;
            // Any other activity type leaves Imagecache null, which GetView checks before loading
            // icons.
            if (this.Context is AndroidView)
            {
                Imagecache = (this.Context as AndroidView).Dep.Get<AndroidIboxImageCache>("imagecache");
            }
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the ID, so IDs follow order rather than content.
            return position;
        }

        public override string this[int position]
        {
            get { return Items[position]; }
        }

        public override int Count
        {
            get { return Items.Length; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = Context.LayoutInflater.Inflate(Resource.Layout.HotelsListViewItem, null);
            // Hidden on every call, so recycled views stay hidden too.
            view.FindViewById<TextView>(Resource.Id.HotelItemName).Visibility = ViewStates.Invisible;
            if (this.Imagecache != null)
            {
                // The ID at this position is the cache key, with the icon bitmap method passed in
                // alongside it.
                var bitmap = this.Imagecache.ImageForCacheID(this[position], ImageHelper.GetDaldavoIconBitmap, "icon", 1f);
                view.FindViewById<ImageView>(Resource.Id.HotelItemImage).SetImageBitmap(bitmap);
            }
            return view;
        }
    }
}

using System;
using System.IO;
using Android.Content;
using Android.Graphics;

namespace Ibox.Droid
{
	/// <summary>
	/// The image cache of the app, kept in the app's cache folder.
	/// </summary>
	public class AndroidIboxImageCache : IboxImageCache
	{
		protected Context Context;

		public AndroidIboxImageCache (Context context)
		{
			Context = context;
		}

		/// <summary>
		/// The picture behind a cache id: "res://name" is the app's drawable of that name, any other
		/// id a file of the cache. Null when there is none. The filter and the scale apply to the
		/// picture found.
		/// </summary>
		public Bitmap ImageForCacheID (string cacheID, Func<Bitmap, Bitmap> filter, string suffix = "", float scale = 1f)
		{
			Bitmap bitmap = null;
			if (cacheID != null && cacheID.StartsWith ("res://")) {
				int id = Context.Resources.GetIdentifier (cacheID.Substring (6), "drawable", Context.PackageName);
				if (id != 0)
					bitmap = BitmapFactory.DecodeResource (Context.Resources, id);
			} else if (!string.IsNullOrEmpty (cacheID) && File.Exists (PathForCacheIDInternal (cacheID))) {
				bitmap = BitmapFactory.DecodeFile (PathForCacheIDInternal (cacheID));
			}
			if (bitmap == null)
				return null;
			if (scale != 1f)
				bitmap = Bitmap.CreateScaledBitmap (bitmap, Math.Max (1, (int)(bitmap.Width * scale)), Math.Max (1, (int)(bitmap.Height * scale)), true);
			return filter == null ? bitmap : filter (bitmap);
		}
	}
}

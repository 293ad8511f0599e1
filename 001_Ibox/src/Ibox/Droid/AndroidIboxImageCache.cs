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
			} else if (!string.IsNullOrEmpty (cacheID) && File.Exists (PathForCacheID (cacheID))) {
				bitmap = BitmapFactory.DecodeFile (PathForCacheID (cacheID));
			}
			if (bitmap == null)
				return null;
			if (scale != 1f)
				bitmap = Bitmap.CreateScaledBitmap (bitmap, Math.Max (1, (int)(bitmap.Width * scale)), Math.Max (1, (int)(bitmap.Height * scale)), true);
			return filter == null ? bitmap : filter (bitmap);
		}

		/// <summary>
		/// The file behind a cache id: "file://path" is that file, "tmp://name" a file of the temporary
		/// folder (see AddUploadedImage), "demo://dir/name" the app's asset Demo/dir/name (copied into
		/// the cache, as assets are no files), any other id a file of the cache.
		/// </summary>
		public string PathForCacheID (string cacheID)
		{
			if (cacheID.StartsWith ("file://"))
				return cacheID.Substring (7);
			if (cacheID.StartsWith ("tmp://"))
				return Path.GetTempPath () + cacheID.Substring (6);
			if (!cacheID.StartsWith ("demo://"))
				return PathForCacheIDInternal (cacheID);
			string path = PathForCacheIDInternal ("demo_" + cacheID.Substring (7).Replace ('/', '_'));
			if (!File.Exists (path)) {
				using (var asset = Context.Assets.Open ("Demo/" + cacheID.Substring (7)))
				using (var file = File.Create (path))
					asset.CopyTo (file);
			}
			return path;
		}
	}
}

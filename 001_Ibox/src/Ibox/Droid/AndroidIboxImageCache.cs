using Android.Content;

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
	}
}

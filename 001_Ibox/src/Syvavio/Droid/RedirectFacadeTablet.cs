using Android.Content;
using Android.Util;
using Ibox.Droid;

namespace Syvavio.Droid
{
	public class RedirectFacadeTablet
	{
		/// <summary>
		/// Only the static Restart is meant to be used, so there is no instance.
		/// </summary>
		private RedirectFacadeTablet()
		{
		}

		/**
		 * Hard restarts an application.
		 */
		public static void Restart (Context ctx)
		{
			// Main is launched from the given context, which need not be an activity.
			var launchIntent = new Intent(ctx, typeof(Main));
			// start the main activity in a new task
			launchIntent.AddFlags(ActivityFlags.NewTask);
			// The NewTask flag lets a non-activity context start the activity.
			ctx.StartActivity(launchIntent);
		}
	}
}

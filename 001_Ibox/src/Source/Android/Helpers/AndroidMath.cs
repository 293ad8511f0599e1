/*
 * Converts between density-independent units, fractions of screen width and pixels, using the
 * display metrics of the given context.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Source.Android.Helpers
{
	public class AndroidMath
	{
		public static int DpToPx(global::Android.Content.Context ctx, int dp)
		{
			DisplayMetrics metrics = ctx.Resources.DisplayMetrics;
			// Scales by physical horizontal dpi over the 160 dpi baseline and rounds: Xdpi 320 and
			// 10 dp give 20 px. DpToPxActual instead uses the logical density and truncates.
			return (int)Math.Round(dp * (metrics.Xdpi / (float)DisplayMetrics.DensityDefault));
		}

		public static int DpToPxActual(global::Android.Content.Context ctx, int dp)
		{
			return (int) (dp * ctx.Resources.DisplayMetrics.Density);
		}

		public static int PercentToPx(global::Android.Content.Context ctx, float percent)
		{
			DisplayMetrics metrics = ctx.Resources.DisplayMetrics;
			// percent is a fraction of screen width: 0.25 on a 1080-pixel-wide screen gives 270.
			return (int)(percent * metrics.WidthPixels);
		}

		public static int PxToDp(global::Android.Content.Context ctx, int px)
		{
			return (int) (px / ctx.Resources.DisplayMetrics.Density);
		}
	}
}

/*
 * Produces blurred snapshots of an activity's window for use as backgrounds. CreateBlurDrawable
 * crops a screenshot of the decor view below the status bar. It blurs the crop with either a
 * managed two-pass weighted blur or the RenderScript intrinsic blur, then wraps the result in a
 * BitmapDrawable.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V8.Renderscript;
using Android.Util;
using Android.Views;
using Android.App;

namespace Ibox.Droid.Source.Android.Helpers
{
	public static class BlurringHelper
	{
		/// <summary>
		/// Only the most recent blur bitmap is kept. CreateBlurDrawable recycles it before making a
		/// new one, so a drawable returned earlier loses its pixels after the next call.
		/// </summary>
		private static Bitmap blur;

		public static Drawable CreateBlurDrawable(Activity activity, int radius, bool fastBlur = true)
		{
			Bitmap screenShot = TakeScreenShot(activity);
			if (blur != null)
			{
				blur.Recycle();
				blur = null;
			}
			blur = fastBlur ? Fastblur (screenShot, radius) : BlurImage(screenShot,activity,radius);
			Drawable blurDrawable = new BitmapDrawable(activity.Resources, blur);
			// BlurImage returns the screenshot itself when RenderScript fails, and recycling it
			// then would free the bitmap the drawable draws.
			if (blur != screenShot)
				screenShot.Recycle(); 
			return blurDrawable;
		}

		public static Bitmap TakeScreenShot(Activity activity)
		{
			global::Android.Views.View view = activity.Window.DecorView;
			view.SetWillNotCacheDrawing(false);
			view.BuildDrawingCache();
			Bitmap bitmap = view.DrawingCache;
			Rect frame = new Rect();
			activity.Window.DecorView.GetWindowVisibleDisplayFrame(frame);
			int statusBarHeight = frame.Top;
			int width = activity.Window.DecorView.Width;
			int height = activity.Window.DecorView.Height;
			// Skips the status bar, whose height is frame.Top. With a decor view 1920 pixels tall
			// and Top 63, the copy starts at row 63 and is 1857 rows tall.
			Bitmap screenShot = Bitmap.CreateBitmap(bitmap, 0, statusBarHeight, width, height -statusBarHeight);
			view.DestroyDrawingCache ();
			return screenShot;
		}

		/// <summary>
		/// Blurs a mutable copy in two passes: first along each row into separate r, g and b
		/// arrays, then down each column, writing back into pix. Each pass slides a window of
		/// 2*radius+1 pixels whose weights rise linearly to the center and fall again.
		/// </summary>
		public static Bitmap Fastblur(Bitmap sentBitmap, int radius)
		{
			Bitmap bitmap = sentBitmap.Copy(sentBitmap.GetConfig(), true);

			if (radius < 1) 
			{
				return null;
			}

			int w = bitmap.Width;
			int h = bitmap.Height;

			int[] pix = new int[w * h];
			bitmap.GetPixels(pix, 0, w, 0, 0, w, h);

			int wm = w - 1;
			int hm = h - 1;
			int wh = w * h;
			int div = radius + radius + 1;

			int[] r = new int[wh];
			int[] g = new int[wh];
			int[] b = new int[wh];

			int p, rsum, gsum, bsum, x, y, i, yp, yi, yw;
			int[] vmin = new int[System.Math.Max (w, h)];

			// With radius 2, div is 5 and the weights 1,2,3,2,1 sum to 9, which is divsum. dv then
			// turns any weighted sum up to 255*9 into its average by lookup instead of division.
			int divsum = (div + 1) >> 1;
			divsum *= divsum;
			int[] dv = new int[256 * divsum];

			for (i = 0; i < 256 * divsum; i++) 
			{
				dv[i] = i / divsum;
			}

			yw = yi = 0;
			int[][] stack = new int[div][];

			for (int q = 0; q < div; q++) 
			{
				stack[q] = new int[3];
			}

			int r1 = radius + 1;
			int rinsum, goutsum, boutsum, rsum1, gsum1, bsum1, rbs, routsum, goutsum1;
			int boutsum1, routsum1, gbs;

			for (y = 0; y < h; y++) 
			{
				bsum = gsum = rsum = boutsum = goutsum = routsum = boutsum1 = goutsum1 = routsum1 = 0;
				rinsum = gsum1 = bsum1 = 0;

				for (i = -radius; i <= radius; i++) 
				{
					// Indices are clamped to the row, so positions beyond an edge repeat the edge
					// pixel.
					p = pix[yi + System.Math.Min (wm, System.Math.Max (i, 0))];
					int[] sir = stack[i + radius];
					sir[0] = (p & 0xff0000) >> 16;
					sir[1] = (p & 0x00ff00) >> 8;
					sir[2] = (p & 0x0000ff);

					int rbs1 = r1 - System.Math.Abs (i);
					rsum += sir[0] * rbs1;
					gsum += sir[1] * rbs1;
					bsum += sir[2] * rbs1;

					// Pixels right of center feed the in-sums. The center and left pixels feed the
					// out-sums, which are subtracted as the window slides.
					if (i > 0) 
					{
						rinsum += sir[0];
						gsum1 += sir[1];
						bsum1 += sir[2];
					} 
					else 
					{
						routsum += sir[0];
						goutsum += sir[1];
						boutsum += sir[2];
					}
				}

				int stackpointer = radius;

				for (x = 0; x < w; x++) 
				{
					r[yi] = dv[rsum];
					g[yi] = dv[gsum];
					b[yi] = dv[bsum];

					// One slide step drops one layer of the left half and evicts the oldest stack
					// entry. It then reads the pixel radius+1 ahead and adds the right half. Last,
					// it moves the new center entry from the in-sums to the out-sums.
					rsum -= routsum;
					gsum -= goutsum;
					bsum -= boutsum;

					int stackstart = stackpointer - radius + div;
					int[] sir = stack[stackstart % div];

					routsum -= sir[0];
					goutsum -= sir[1];
					boutsum -= sir[2];

					if (y == 0) 
					{
						// The clamped lookahead depends only on x, so it is filled on the first
						// row and reused for every later row.
						vmin[x] = System.Math.Min (x + radius + 1, wm);
					}
					p = pix[yw + vmin[x]];

					sir[0] = (p & 0xff0000) >> 16;
					sir[1] = (p & 0x00ff00) >> 8;
					sir[2] = (p & 0x0000ff);

					rinsum += sir[0];
					gsum1 += sir[1];
					bsum1 += sir[2];

					rsum += rinsum;
					gsum += gsum1;
					bsum += bsum1;

					stackpointer = (stackpointer + 1) % div;
					sir = stack[(stackpointer) % div];

					routsum += sir[0];
					goutsum += sir[1];
					boutsum += sir[2];

					rinsum -= sir[0];
					gsum1 -= sir[1];
					bsum1 -= sir[2];

					yi++;
				}
				yw += w;
			}
			for (x = 0; x < w; x++) 
			{ 
				boutsum1 = routsum1 = goutsum1 = gsum1 = bsum1 = rinsum = 0;
				routsum = goutsum = boutsum = bsum = gsum = rsum = 0;
				// yp starts radius rows above the column, and Max(0, yp) clamps those reads to the
				// top row.
				yp = -radius * w;

				for (i = -radius; i <= radius; i++) 
				{
					yi = System.Math.Max(0,yp) + x;

					int[] sir = stack[i + radius];

					sir[0] = r[yi];
					sir[1] = g[yi];
					sir[2] = b[yi];

					int rbs3 = r1 - System.Math.Abs(i);

					rsum += r[yi] * rbs3;
					gsum += g[yi] * rbs3;
					bsum += b[yi] * rbs3;

					if (i > 0) 
					{
						rinsum += sir[0];
						gsum1 += sir[1];
						bsum1 += sir[2];
					} 
					else 
					{
						routsum += sir[0];
						goutsum += sir[1];
						boutsum += sir[2];
					}

					// For images with fewer rows than the window, yp stops advancing at the last
					// row, so the remaining reads repeat that row.
					if (i < hm) 
					{
						yp += w;
					}
				}

				yi = x;
				int stackpointer = radius;

				for (y = 0; y < h; y++) 
				{
					// Keeps each pixel's original alpha and packs the blurred channels back into
					// ARGB.
					pix [yi] = (int)((0xff000000 & pix [yi]) | dv [rsum] << 16 | dv [gsum] << 8 | dv [bsum]);

					rsum -= routsum;
					gsum -= goutsum;
					bsum -= boutsum;

					int stackstart = stackpointer - radius + div;
					int[] sir = stack[stackstart%div];

					routsum -= sir[0];
					goutsum -= sir[1];
					boutsum -= sir[2];

					if(x==0)
					{
						// In the vertical pass vmin holds a row offset, the clamped row times w.
						// Its length of Max(w, h) fits both passes.
						vmin[y] = System.Math.Min(y+r1,hm)*w;
					}
					p = x + vmin[y];

					sir[0] = r[p];
					sir[1] = g[p];
					sir[2] = b[p];

					rinsum += sir[0];
					gsum1 += sir[1];
					bsum1 += sir[2];

					rsum += rinsum;
					gsum += gsum1;
					bsum += bsum1;

					stackpointer = (stackpointer + 1) % div;
					sir = stack[stackpointer];

					routsum += sir[0];
					goutsum += sir[1];
					boutsum += sir[2];

					rinsum -= sir[0];
					gsum1 -= sir[1];
					bsum1 -= sir[2];

					yi += w;
				}
			}
			bitmap.SetPixels(pix, 0, w, 0, 0, w, h);
			return bitmap;
		}

		public static Bitmap BlurImage(Bitmap input, Context context, int radius)
		{
			try
			{
				// The intrinsic blur accepts radii up to 25, so larger requests are capped.
				radius = radius > 25 ? 25 : radius;
				RenderScript rsScript = RenderScript.Create(context);
				Allocation alloc = Allocation.CreateFromBitmap(rsScript, input);
				ScriptIntrinsicBlur blur = ScriptIntrinsicBlur.Create(rsScript, Element.U8_4(rsScript));
				blur.SetRadius(radius);
				blur.SetInput(alloc);

				Bitmap result = Bitmap.CreateBitmap(input.Width, input.Height, Bitmap.Config.Argb8888);
				Allocation outAlloc = Allocation.CreateFromBitmap(rsScript, result);

				blur.ForEach(outAlloc);
				outAlloc.CopyTo(result);

				rsScript.Destroy();
				return result;
			}
			catch (System.Exception ex)
			{
				Log.Warn("BlurringHelper","Could not blur background view: " + ex.Message);
				return input;
			}

		}
	}
}

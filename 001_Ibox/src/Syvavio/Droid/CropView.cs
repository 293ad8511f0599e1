/*
 * Shows a bitmap scaled to the surface height and centred horizontally, lets the user drag a crop
 * rectangle over it (and pinch to resize it when not in header mode), and cuts the matching region
 * out of the unscaled source bitmap. The setters are meant to run before the surface reports its
 * size, because SurfaceChanged reads the aspect values to scale the bitmap and size the rectangle.
 * SurfaceChanged then starts a DrawThread that repaints continuously. Touch handling moves rectX
 * and rectY, and ScaleListener changes _ScaleFactor. The draw thread reads these fields without
 * locking and may clamp or rewrite them, and GetCrop maps the final rectangle back onto
 * originalBitmap.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Runtime;
using Android.OS;
using Java.Lang;
using System.Linq;
using System.Diagnostics;
using Ibox.Droid;

namespace Syvavio.Droid
{
	public class CropView : SurfaceView, ISurfaceHolderCallback
	{
		readonly string TAG = typeof(CropView).Name;

		Paint paint;
		int surfaceWidth;
		int surfaceHeight;
		/// <summary>
		/// Half the crop rectangle's size in view pixels; GetCrop turns these into the crop size.
		/// </summary>
		float currentHalfWidth;
		float currentHalfHeight;
		float rectHalfWidth = 290;
		float rectHalfHeight = 170;
		/// <summary>
		/// Fraction of the displayed bitmap's width that the crop rectangle spans, kept between
		/// 0.45 and 1 by ScaleListener.
		/// </summary>
		float _ScaleFactor = 1.0f;
		/// <summary>
		/// Top-left corner of the crop rectangle in view pixels.
		/// </summary>
		int rectX;
		int rectY;

		Bitmap bitmap;
		DrawThread _DrawThread = null;
		ScaleGestureDetector _ScaleDetector;
		/// <summary>
		/// Height-to-width ratio of the crop rectangle outside header mode.
		/// </summary>
		float surfaceAspect = (float) 0.625;
		/// <summary>
		/// Height-to-width ratio of the image; SurfaceChanged divides by it, so it must be set to a
		/// nonzero value first.
		/// </summary>
		float aspect;
		float firstTouchX, firstTouchY;
		int rectStartX, rectStartY;

		/// <summary>
		/// Height-to-width ratio of the rectangle in header mode.
		/// </summary>
		float headerAspect;
		bool IsHeader;

		Bitmap topLeft, topRight, bottomLeft, bottomRight;
		Bitmap iconUpDown;

		bool shouldMoveRect;

		Bitmap originalBitmap;

		public CropView (Context ctx, IAttributeSet attr) : base(ctx, attr)
		{
			// Registers this view for the surface events that start and stop drawing.
			Holder.AddCallback (this);
			paint = new Paint (PaintFlags.AntiAlias);
			paint.Color = Color.White;
			paint.SetStyle (Paint.Style.Stroke);
			paint.StrokeWidth = 5;

			_ScaleDetector = new ScaleGestureDetector (ctx, new ScaleListener (this));
			topLeft = BitmapFactory.DecodeResource (Resources, Resource.Drawable.corner_top_left);
			topRight = BitmapFactory.DecodeResource (Resources, Resource.Drawable.corner_top_right);
			bottomLeft = BitmapFactory.DecodeResource (Resources, Resource.Drawable.corner_bottom_left);
			bottomRight = BitmapFactory.DecodeResource (Resources, Resource.Drawable.corner_bottom_right);
			iconUpDown = BitmapFactory.DecodeResource (Resources, Resource.Drawable.icon_button_updown);

			// On phones the header band is 100dp tall over the full screen width, e.g. 300px at
			// density 3 on a 1080px screen gives about 0.278.
			if (Resources.GetBoolean(Resource.Boolean.IsPhone)) 
			{
				DisplayMetrics metrics = new DisplayMetrics ();
				BaseActivity.CurrentActivity.WindowManager.DefaultDisplay.GetMetrics(metrics);
				var width = metrics.WidthPixels;
				var height = TypedValue.ApplyDimension (ComplexUnitType.Dip, 100, Resources.DisplayMetrics);
				headerAspect = height / width;
			} else
			{
				headerAspect = (float)0.13;
			}
		}

		public void SetBitmap (Bitmap b)
		{
			bitmap = b;
			// Clearing the source makes the next SurfaceChanged take this new bitmap as the
			// source.
			originalBitmap = null;
		}

		public void SetIsHeader(bool b)
		{
			IsHeader = b;
		}

		public void SetAspect (float heightToWidthRatio)
		{
			aspect = heightToWidthRatio;
		}

		public void SetHeaderAspect (float headerAspect)
		{
			this.headerAspect = headerAspect;
		}

		public void SetCroppingAreaAspect (float heightToWidthRatio)
		{
			surfaceAspect = heightToWidthRatio;
		}

		#region implemented abstract members of ISurfaceHolderCallback

		void ISurfaceHolderCallback.SurfaceChanged (ISurfaceHolder holder, Format format, int width, int height)
		{
			surfaceWidth = width;
			surfaceHeight = height;

			// Width the image gets when it fills the surface height, capped at the surface width;
			// e.g. a 1080x1500 surface with aspect 1.5 gives min(1080, 1000) = 1000.
			int w = System.Math.Min(surfaceWidth, (int) (height / aspect));
			try
			{
				// The old thread is stopped and joined before the bitmap is replaced, so it never
				// paints a bitmap being swapped out.
				if (_DrawThread != null)
				{
					_DrawThread.SetRunning(false);
					_DrawThread.Join();
					_DrawThread = null;
				}
				// Keeping the first bitmap as the source means later size changes rescale from it,
				// not from an already scaled copy.
				if (originalBitmap == null)
					originalBitmap = bitmap;
				bitmap = Bitmap.CreateScaledBitmap(originalBitmap, w, height, true);
				_DrawThread = new DrawThread(holder, this);
				_DrawThread.SetRunning(true);
				_DrawThread.Start();
			}
			catch(System.Exception ex)
			{
				System.Console.WriteLine(ex.Message);
			}

			rectHalfWidth = w / 2;
			rectHalfHeight = surfaceAspect * rectHalfWidth;
			// The rectangle starts at the current scale of the new bitmap's width, placed at the
			// image's left edge; rectY keeps its old value.
			currentHalfWidth = _ScaleFactor * bitmap.Width / 2;
			currentHalfHeight = IsHeader ? headerAspect * currentHalfWidth : surfaceAspect * currentHalfWidth;
			rectX = (surfaceWidth - bitmap.Width) / 2;
		}

		void ISurfaceHolderCallback.SurfaceCreated (ISurfaceHolder holder)
		{

		}

		void ISurfaceHolderCallback.SurfaceDestroyed (ISurfaceHolder holder)
		{
			try
			{
				_DrawThread.SetRunning(false);
				System.Console.WriteLine("Destroy!");
				_DrawThread.Join();
				_DrawThread = null;

			}
			catch(System.Exception ex)
			{
				System.Console.WriteLine(ex.Message);
			}
		}
		#endregion


		/// <summary>
		/// Expects SurfaceChanged to have set originalBitmap and drawing to have stopped, since the
		/// draw thread and GetCrop read these bitmaps.
		/// </summary>
		public void RecycleBitmap()
		{
			bitmap.Recycle();
			topLeft.Recycle();
			topRight.Recycle();
			bottomLeft.Recycle();
			bottomRight.Recycle();
			originalBitmap.Recycle();

		}

		public override bool OnTouchEvent (MotionEvent e)
		{
			// Pinch resizing is only offered outside header mode.
			if (!IsHeader)
				_ScaleDetector.OnTouchEvent (e);

			// A second finger cancels dragging until the next Down event.
			if (e.PointerCount > 1)
				shouldMoveRect = false;

			if (e.Action == MotionEventActions.Down) 
			{
				// The finger position and rectangle position at Down are the anchor; later moves
				// shift the rectangle by the finger's offset from here.
				firstTouchX = e.GetX();
				firstTouchY = e.GetY();
				rectStartX = rectX;
				rectStartY = rectY;
				shouldMoveRect = true;
			} else if (e.Action == MotionEventActions.Up && !shouldMoveRect) 
			{
				firstTouchX = 0;
				firstTouchY = 0;
			}


			if (!_ScaleDetector.IsInProgress && shouldMoveRect) 
			{	
				int w = surfaceWidth - bitmap.Width;
				int tmp = w / 2;
				// surfaceWidth - w equals bitmap.Width, so this gives scale * bitmap.Width / 2;
				// e.g. 0.5 * 1000 / 2 = 250.
				currentHalfWidth = _ScaleFactor * (surfaceWidth - w);
				currentHalfWidth *= (float) 0.5;
				rectY = (int) e.GetY () - (int) firstTouchY + rectStartY;


				currentHalfHeight = IsHeader ? headerAspect * currentHalfWidth : surfaceAspect * currentHalfWidth;

				// Keeps the bottom edge inside the surface first; the following top check wins
				// when the rectangle is taller than the surface.
				if (rectY + 2 * currentHalfHeight > surfaceHeight) {
					rectY = (int) (surfaceHeight - 2 * currentHalfHeight);
				}

				if (rectY < 0)
					rectY = 0;

				// In header mode the band moves only vertically.
				if (!IsHeader)
				{
					rectX = (int) e.GetX () - (int) firstTouchX + rectStartX;

					if (tmp < 0)
						w = 0;

					// Keeps the rectangle within the image's horizontal span; e.g. surface 1080,
					// bitmap 1000, tmp 40 and width 500 cap rectX at 540.
					if (rectX + 2 * currentHalfWidth > surfaceWidth - tmp)
						rectX = (int)(surfaceWidth - tmp - 2 * currentHalfWidth);

					if (rectX < tmp)
						rectX = tmp;
				}
			}

			return true;
		}

		public Bitmap GetCrop()
		{	
			// Rectangle size as a fraction of the displayed bitmap, capped at 1, then applied to
			// the source size.
			float tmpHeight = System.Math.Min((2 * currentHalfHeight) / bitmap.Height, 1);
			float tmpWidth = System.Math.Min((2 * currentHalfWidth) / bitmap.Width, 1);

			int originalWidth = originalBitmap.Width;
			int originalHeight = originalBitmap.Height;
			int bmpWidth = bitmap.Width;
			int bmpHeight = bitmap.Height;
			float cropWidth = tmpWidth * originalWidth;
			float cropHeight = tmpHeight * originalHeight;

			Log.Debug (TAG, "bitmaps: original[" + originalWidth + "x" + originalHeight + "] bmp[" + bmpWidth + "x" + bmpHeight + "] crop[" + cropWidth + "x" + cropHeight + "]");

			float widthFactor = (float) originalWidth / (float) bmpWidth;
			float heightFactor = (float) originalHeight / (float) bmpHeight;

			int width = surfaceWidth - bitmap.Width;
			int height = surfaceHeight - bitmap.Height;

			// Subtracts the centring offset and scales to source pixels; e.g. source 2000 wide,
			// bitmap 1000, margin 80 and rectX 140 give (140 - 40) * 2 = 200. The bitmap is as
			// tall as the surface, so the vertical offset is zero.
			int x =(int) (widthFactor * (rectX - width/2));
			int y =(int) (heightFactor * (rectY - height/2));

			Log.Debug (TAG, "crop coordinates (" + x + "," + y + ")");

			// Shifts the origin back so the region ends inside the source bitmap.
			if (x + cropWidth > originalWidth)
				x = originalWidth - (int)cropWidth;

			if (y + cropHeight  > originalHeight)
				y = originalHeight - (int)cropHeight;

			return Bitmap.CreateBitmap (originalBitmap, x, y, (int) cropWidth, (int) cropHeight);
		}

		public class ScaleListener : ScaleGestureDetector.SimpleOnScaleGestureListener
		{
			CropView _Cv;


			public ScaleListener(CropView cv)
			{
				_Cv = cv;
			}

			public override bool OnScale (ScaleGestureDetector detector)
			{
				// Proposed scale and the rectangle size it would produce.
				var scaleFactor = _Cv._ScaleFactor * detector.ScaleFactor;
				var bmpWidth = _Cv.bitmap.Width * scaleFactor;
				var bmpHeight = _Cv.aspect * bmpWidth;

				int width = _Cv.surfaceWidth - _Cv.bitmap.Width;
				int height = _Cv.surfaceHeight - _Cv.bitmap.Height;

				// The gesture's factor is applied only if the rectangle, at that size and with
				// half the margin added to its position, stays short of the right and bottom
				// edges.
				bool outWidth = _Cv.rectX + bmpWidth + width / 2 >= _Cv.surfaceWidth;
				bool outHeight = _Cv.rectY + bmpHeight + height / 2 >= _Cv.surfaceHeight;

				if(!outWidth && !outHeight)
					_Cv._ScaleFactor *= detector.ScaleFactor;
				
				
				// Clamping runs either way, so the factor ends between 0.45 and 1.
				_Cv._ScaleFactor = System.Math.Max((float) 0.45, System.Math.Min(_Cv._ScaleFactor, 1.0f));


				return true;
			}
		}

		private class DrawThread : Thread
		{
			ISurfaceHolder _Holder;
			CropView OuterClass;
			Paint paint;
			/// <summary>
			/// Volatile because the UI thread sets it while this thread's loop reads it.
			/// </summary>
			volatile bool isRunning;

			public DrawThread (ISurfaceHolder holder, CropView Outer)
			{
				_Holder = holder;
				paint = new Paint();
				paint.AntiAlias = true;
				paint.Color = Color.White;
				paint.SetStyle (Paint.Style.Stroke);
				paint.StrokeWidth = 4;

				OuterClass = Outer;
			}
			public override void Run()
			{
				while (isRunning)
				{
					if (OuterClass.bitmap != null) {
						// LockCanvas returns null while the surface is unavailable, and that frame
						// is skipped.
						Canvas canvas = _Holder.LockCanvas ();
						if (canvas != null) {
							canvas.DrawColor (Color.Black);
							int margin = (OuterClass.surfaceWidth - OuterClass.bitmap.Width);
							canvas.DrawBitmap (OuterClass.bitmap, margin / 2, 0, paint);

							// Rectangle width from the scale factor; surfaceWidth - 2 * (margin /
							// 2) is the bitmap width, or one more when the margin is odd.
							float w = OuterClass._ScaleFactor * (OuterClass.surfaceWidth - 2 * (margin / 2));
							float h = OuterClass.IsHeader ? OuterClass.headerAspect * w : OuterClass.surfaceAspect * w;
							bool outOfRange = OuterClass.rectX < margin / 2;
							if(!OuterClass.IsHeader && outOfRange)
								OuterClass.rectX = margin/2;

							if (OuterClass.rectY < 0)
								OuterClass.rectY = 0;

							// rectWidth and rectHeight hold the right and bottom coordinates, not
							// sizes.
							float rectWidth = OuterClass.rectX + w;
							if (rectWidth > OuterClass.Width) {
								rectWidth = OuterClass.Width;
							}
							float aspect = OuterClass.IsHeader ? OuterClass.headerAspect : OuterClass.surfaceAspect;
							float rectHeight = OuterClass.rectY + (rectWidth - OuterClass.rectX) * aspect;
							// When the bottom would pass the surface, the width is derived again
							// from the surface height, and currentHalfWidth and _ScaleFactor are
							// rewritten so later frames and GetCrop use the reduced size.
							if (rectHeight > OuterClass.surfaceHeight) {
								rectHeight = OuterClass.surfaceHeight;
								rectWidth = rectHeight / OuterClass.surfaceAspect;
								OuterClass.currentHalfWidth = rectWidth / 2;

								rectWidth += OuterClass.rectX;
								OuterClass._ScaleFactor = 2.0f * (OuterClass.currentHalfWidth / (OuterClass.surfaceWidth - 2 * (margin / 2)));
							}
								
							canvas.DrawRect (OuterClass.rectX, OuterClass.rectY, rectWidth, rectHeight, paint);
							if (!OuterClass.IsHeader) {
								canvas.DrawBitmap (OuterClass.topLeft, OuterClass.rectX, OuterClass.rectY, paint);
								canvas.DrawBitmap (OuterClass.topRight, rectWidth - OuterClass.topRight.Width, OuterClass.rectY, paint);
								canvas.DrawBitmap (OuterClass.bottomLeft, OuterClass.rectX, rectHeight - OuterClass.bottomLeft.Height, paint);
								canvas.DrawBitmap (OuterClass.bottomRight, rectWidth - OuterClass.bottomRight.Width, rectHeight - OuterClass.bottomRight.Height, paint);
							} else {
								// Header mode places the up/down icon at the band's right edge,
								// centred vertically, and dims the image below and above the band
								// with translucent grey.
								float iH = rectHeight - OuterClass.rectY;
								int iX = (int)(rectWidth - OuterClass.iconUpDown.Width);
								int iY = (int)(OuterClass.rectY + iH / 2 - OuterClass.iconUpDown.Height / 2);

								canvas.DrawBitmap (OuterClass.iconUpDown, iX, iY, paint);

								// Save and Restore keep the first clip from limiting the second
								// dimmed area.
								canvas.Save();
								canvas.ClipRect(new Rect(margin / 2, (int)rectHeight, (int)rectWidth, OuterClass.Height));
								canvas.DrawARGB(150, 50, 50, 50);
								canvas.Restore();

								canvas.ClipRect(new Rect(margin / 2, 0, (int)rectWidth, OuterClass.rectY));
								canvas.DrawARGB(150, 50, 50, 50);
							}
							// Every locked canvas has to be posted back before the surface can be
							// locked again.
							_Holder.UnlockCanvasAndPost (canvas);

						}
					}
				}
			}

			public void SetRunning(bool run)
			{
				isRunning = run;
			}
		}
	}
}

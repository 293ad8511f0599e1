/*
 * Builds a tutorial screen from one image and a set of text labels placed at fractional positions.
 * Subclasses fill ImageResourceId and TutorialTexts, then Configure creates the ImageView and one
 * TextView with its RelativeLayout.LayoutParams per entry. TutorialTexts, TextViews and Positions
 * are parallel lists matched by index. Labels are first placed against the screen size, and each
 * layout change of the image moves them to the same fractions of the image's own size. Recycle
 * drops the views and params while keeping TutorialTexts, so Configure can build them again.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Ibox.Droid
{
	/// <summary>
	/// This class allows to create settable tutorial views, showing an image decorated with labeled text.
	/// </summary>
	public abstract class AbstractTutorial
	{

		/// <summary>
		/// Decodes an image resource off the UI thread and sets it on an image view; the view is
		/// held weakly so a pending decode does not keep it alive.
		/// </summary>
		private class BitmapWorkerTask : AsyncTask
        {
            private readonly WeakReference<ImageView> _imageViewReference;
            private Activity _activity;

            public BitmapWorkerTask(ImageView imageView, Activity activity)
            {
                _imageViewReference = new WeakReference<ImageView>(imageView);
                _activity = activity;
            }

            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                // Expects the image resource id as the first parameter.
                var imageId = (int)@params[0];
                return BitmapFactory.DecodeResource(_activity.Resources, imageId);
            }

            protected override void OnPostExecute(Java.Lang.Object result)
            {
                base.OnPostExecute(result);
                using (Bitmap bitmap = result as Bitmap)
                {
                    if (_imageViewReference != null && bitmap != null)
                    {
                        ImageView imageView;
                        // If the view was collected while decoding, the bitmap is dropped without
                        // being shown.
                        if (_imageViewReference.TryGetTarget(out imageView))
                        {
                            imageView.SetImageBitmap(bitmap);
                        }
                    }
                }
            }
        }

		/* Helper class to allow the setting of texts with ids in this class, as ids are not available in a statically initialized variable */
		protected struct TutorialText
		{
			public int TextId;
			/// <summary>
			/// XPercent and YPercent are fractions, for example 0.25 for a quarter of the width;
			/// MaxWidth, when set, is a fraction of the screen width.
			/// </summary>
			public float XPercent, YPercent;
			public float? MaxWidth;
		}

		private const int _textSize = 40;
		private const string _fontPath = "fonts/OpenSans-Regular.ttf";
		private const float _aspectRatioMultiplier = 0.5492188f;

		private readonly string TAG = typeof(AbstractTutorial).Name;

		/// <summary>
		/// Set by subclasses before Configure; CreateImage loads it directly on the calling thread.
		/// </summary>
		protected int ImageResourceId;
		protected Activity Activity;
		protected List<TutorialText> TutorialTexts { get; set; }

		public List<TextView> TextViews { get; protected set; }
		public List<RelativeLayout.LayoutParams> Positions { get; protected set; }
		public ImageView ImageView { get; protected set; }

		protected AbstractTutorial(Activity activity)
		{
			Activity = activity;
			TutorialTexts = new List<TutorialText>();
			TextViews = new List<TextView>();
			Positions = new List<RelativeLayout.LayoutParams>();
		}

		/// <summary>
		/// Creates the image and the texts of this tutorial.
		/// </summary>
		public virtual void Configure()
		{
			CreateImage();
			CreateTexts();
		}

		/// <summary>
		/// With ImageView null and the lists empty, UpdateTextPositions returns false until
		/// Configure runs again.
		/// </summary>
		public void Recycle()
		{
			ImageView.SetImageDrawable(null);
			ImageView = null;
			TextViews.Clear();
			Positions.Clear();
			GC.Collect();
		}

		protected void CreateImage()
		{
			ImageView = new ImageView(Activity);
            ImageView.SetImageResource(ImageResourceId);
            ImageView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			//scale image according to screen width, and height by ratio
            ImageView.SetAdjustViewBounds(true);

			// Every layout pass of the image moves the labels to the image's own dimensions,
			// replacing the screen-based margins set by CreateTexts.
			ImageView.LayoutChange += (a,b) => {
				UpdateTextPositions();
			};
		}


		/// <summary>
		/// Creates one themed, multi-line label per TutorialTexts entry, in order, with margins
		/// taken from the screen width and from the screen height less the status bar.
		/// </summary>
		protected virtual void CreateTexts()
		{
			int w = Activity.Resources.DisplayMetrics.WidthPixels;


            ContextThemeWrapper ctw = new ContextThemeWrapper(Activity, Resource.Style.Theme_TutorialBubble);

            int specSize = View.MeasureSpec.MakeMeasureSpec(ViewGroup.LayoutParams.WrapContent, MeasureSpecMode.AtMost);
			for (int i = 0; i < TutorialTexts.Count; i++)
			{
				TextView label = new TextView(ctw);
                
				label.Measure(specSize, specSize);

                label.SetSingleLine(false);
                label.SetMaxLines(8);
                label.Ellipsize = TextUtils.TruncateAt.End;

				label.Text = Activity.GetText(TutorialTexts[i].TextId);
				SetTextViewTypeface(label);
				SetTextViewTextColor(label);

				// When the platform status bar dimension is not found the id is 0 and nothing is
				// subtracted.
				int h = Activity.Resources.DisplayMetrics.HeightPixels;
				int statusBarHeight = 0;
				int resourceId = Activity.Resources.GetIdentifier("status_bar_height", "dimen", "android");
				if (resourceId > 0)
				{
					statusBarHeight = Activity.Resources.GetDimensionPixelSize(resourceId);
				}
				h -= statusBarHeight;
				
				RelativeLayout.LayoutParams param = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);

				// With XPercent 0.1 on a 1080 px wide screen the margin is 108; YPercent 0.5 with
				// 1920 px less a 63 px status bar gives (int)928.5 = 928.
				param.LeftMargin = (int)(TutorialTexts[i].XPercent * w);
				param.TopMargin = (int)(TutorialTexts[i].YPercent * h);

                // A MaxWidth of 0.4 on that screen caps the label at 432 px; without it the label
                // is not capped.
                if (TutorialTexts[i].MaxWidth != null)
                    label.SetMaxWidth((int)(TutorialTexts[i].MaxWidth.Value * w));

				TextViews.Add(label);
				Positions.Add(param);
			}
		}

		/// <summary>
		/// Uses the shared typeface when one is set, otherwise the theme's font stays; subclasses
		/// may override.
		/// </summary>
		protected virtual void SetTextViewTypeface(TextView textView)
		{
            if (Privovia.Droid.AndroidView.Typeface != null)
                textView.SetTypeface(Privovia.Droid.AndroidView.Typeface, TypefaceStyle.Normal);
		}

		/// <summary>
		/// Does nothing by default, so labels keep the theme's color unless a subclass sets one.
		/// </summary>
		protected virtual void SetTextViewTextColor(TextView textView)
		{
		}

		/// <summary>
		/// Returns true only when at least one label moved; false when nothing is configured, the
		/// three lists differ in length or the image has no size yet.
		/// </summary>
		public bool UpdateTextPositions()
		{
			bool success = true;
			if (ImageView == null || TextViews == null || TextViews.Count <= 0)
			{
				Log.Warn(TAG, "tutorial unconfigured, nothing to update.");
				return false;
			}
			if (TutorialTexts.Count != TextViews.Count || TutorialTexts.Count != Positions.Count)
			{
				Log.Warn(TAG, "tutorials misconfigured: expected "+TutorialTexts.Count+" textviews and layoutparams. aborting positions update.");
				return false;
			}

			int w = ImageView.Width;
			int h = ImageView.Height;

			if (w <= 0 || h <= 0)
			{
				Log.Warn(TAG, "imageview not layouted yet.");
				return false;
			}
			Log.Verbose(TAG, "layouted tutorial image view dimens: "+w+"x"+h);
			bool change = false;
			for (int i = 0; i < TutorialTexts.Count; i++)
			{
				TutorialText t = TutorialTexts[i];
				TextView text = TextViews[i];
				RelativeLayout.LayoutParams l = Positions[i];

				// An entry with XPercent 0.25 on an image 800 px wide lands at 200, whatever the
				// screen size.
				int x = (int)(t.XPercent * w);
				int y = (int)(t.YPercent * h);
				if (l.LeftMargin != x || l.TopMargin != y)
				{
					Log.Verbose(TAG, "textpos: " + l.LeftMargin + "," + l.TopMargin + " -> " + x + "," + y);
					l.LeftMargin = x;
					l.TopMargin = y;
					// success stays true throughout, so any moved label makes the result true.
					change |= success;
				}

				// The params are reassigned even when unchanged, which asks each label for a new
				// layout.
				text.LayoutParameters = l;
				text.Invalidate();
			}
			return change;
		}
	}
}

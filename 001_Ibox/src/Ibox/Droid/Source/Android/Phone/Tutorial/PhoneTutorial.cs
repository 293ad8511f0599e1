/*
 * Abstract phone variant of AbstractTutorial. Its text-view styling hook sets a background
 * drawable and 20-pixel padding on each side rather than changing the text color.
 */
using Android.App;
using Android.Views;
using Android.Util;
using Android.Graphics;
using Android.Widget;
using Android.Content.Res;
using Android.Support.V4.Widget;
using Android.Support.V4.View;
using Android.Support.V4.App;
using Android.Text;
using Android.Content;
using Color = Android.Graphics.Color;

namespace Ibox.Droid.Source.Android.Phone.Tutorial
{
	public abstract class PhoneTutorial  : AbstractTutorial
	{
		public PhoneTutorial(global::Android.App.Activity activity) : base(activity)
		{}

		protected override void SetTextViewTextColor(TextView textView)
		{
			textView.Background = Activity.Resources.GetDrawable (Resource.Drawable.text_background_image);
			// SetPadding takes raw pixels, so this inset does not scale with screen density.
			textView.SetPadding (20, 20, 20, 20);
		}
	}
}

/*
 * Abstract tablet variant of AbstractTutorial that styles each tutorial text view with a
 * background drawable and 20-pixel padding on every side.
 */
using Android.Views;
using Android.Widget;

namespace Ibox.Droid.Source.Android.Tutorials
{
	public abstract class TabletTutorial : AbstractTutorial
	{
		public TabletTutorial(global::Android.App.Activity activity) : base(activity)
		{}

		protected override void SetTextViewTextColor(TextView textView)
		{
			textView.Background = Activity.Resources.GetDrawable (Resource.Drawable.text_background_image);
			textView.SetPadding (20, 20, 20, 20);
		}
	}
}

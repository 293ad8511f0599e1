/*
 * Sets up one tablet tutorial screen. Configure picks the background drawable, adds one positioned
 * text with a width limit, and then calls the base Configure.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class DailyTouchTutorial1 : TabletTutorial
	{
		public DailyTouchTutorial1(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_2_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.heatdaily_tutorial1_1a,
				XPercent = 0.265f,
				YPercent = 0.45f,
				MaxWidth = 0.5f
			});
			base.Configure();
		}
	}
}

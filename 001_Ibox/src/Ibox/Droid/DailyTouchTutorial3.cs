/*
 * Sets up one tablet tutorial screen. Configure picks its drawable, adds one positioned,
 * width-limited text, and calls the base Configure last.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class DailyTouchTutorial3 : TabletTutorial
	{
		public DailyTouchTutorial3(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_4_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.heatdaily_tutorial3_1a,
				XPercent = 0.36f,
				YPercent = 0.25f,
				MaxWidth = 0.35f
			});
			base.Configure();
		}
	}
}

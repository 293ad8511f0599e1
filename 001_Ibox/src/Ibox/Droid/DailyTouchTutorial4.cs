/*
 * Sets up a tablet tutorial screen whose Configure picks a drawable and adds three texts. Each
 * text has its own position and width limit, and the base Configure runs after all three are
 * queued.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class DailyTouchTutorial4 : TabletTutorial
	{
		public DailyTouchTutorial4(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_5_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.heatdaily_tutorial4_1,
				XPercent = 0.05f,
				YPercent = 0.23f,
				MaxWidth = 0.2f
			});
			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.heatdaily_tutorial4_2,
				XPercent = 0.27f,
				YPercent = 0.10f,
				MaxWidth = 0.45f
			});
			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.heatdaily_tutorial4_3,
				XPercent = 0.73f,
				YPercent = 0.225f,
				MaxWidth = 0.25f
			});
			// This runs only after all three texts are in TutorialTexts.
			base.Configure();
		}
	}
}

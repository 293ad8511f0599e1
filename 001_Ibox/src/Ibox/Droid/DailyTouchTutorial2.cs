/*
 * Sets up one tablet tutorial screen. Configure chooses its drawable, adds one text with its
 * position and width limit, and then hands over to the base Configure.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class DailyTouchTutorial2 : TabletTutorial
	{
		public DailyTouchTutorial2(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_3_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.heatdaily_tutorial2_1,
				XPercent = 0.35f,
				YPercent = 0.16f,
				MaxWidth = 0.35f
			});
			base.Configure();
		}
	}
}

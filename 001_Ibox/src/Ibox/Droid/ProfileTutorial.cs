/*
 * Sets up one tablet tutorial screen. Configure picks its drawable and adds one text near the left
 * edge before calling the base Configure.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class ProfileTutorial : TabletTutorial
	{
		public ProfileTutorial(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_7_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.setprofile_tutorial1_1,
				XPercent = 0.025f,
				YPercent = 0.48f,
				MaxWidth = 0.25f
			});

			base.Configure();
		}
	}
}

/*
 * Sets up one tablet tutorial screen. Configure picks its drawable and adds two positioned texts,
 * each with its own width limit, before calling the base Configure.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class RoomsTutorial1 : TabletTutorial
	{
		public RoomsTutorial1(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_9_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.roomsetup_tutorial1_1a,
				XPercent = 0.3f,
				YPercent = 0.65f,
				MaxWidth = 0.5f
			});

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.roomsetup_tutorial1_1b,
				XPercent = 0.6f,
				YPercent = 0.85f,
				MaxWidth = 0.3f
			});

			base.Configure();
		}
	}
}

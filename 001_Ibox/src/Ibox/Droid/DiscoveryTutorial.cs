/*
 * Sets up one tablet tutorial screen. Configure picks its drawable and adds two texts at different
 * positions and widths, then calls the base Configure once both are queued.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class DiscoveryTutorial : TabletTutorial
	{
		public DiscoveryTutorial(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_1_2a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.discovery_tutorial1_1,
				XPercent = 0.5f,
				YPercent = 0.65f,
				MaxWidth = 0.45f
			});

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.discovery_tutorial1_2,
				XPercent = 0.04f,
				YPercent = 0.75f,
				MaxWidth = 0.35f
			});

			base.Configure();
		}
	}
}

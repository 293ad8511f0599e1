using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class CycleTimesTutorial2 : TabletTutorial
	{
		public CycleTimesTutorial2(Activity activity) :
			base(activity) { }

		/// <summary>
		/// Three texts over a room's cycle times, placed left to right; X, Y and width are
		/// fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_schaltzeiten_02;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_cycletimes_detail_1,
				XPercent = 0.05f,
				YPercent = 0.2f,
				MaxWidth = 0.25f
			});

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_cycletimes_detail_2,
				XPercent = 0.35f,
				YPercent = 0.5f,
				MaxWidth = 0.3f
			});

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_cycletimes_detail_3,
				XPercent = 0.7f,
				YPercent = 0.75f,
				MaxWidth = 0.25f
			});

			base.Configure();
		}
	}
}

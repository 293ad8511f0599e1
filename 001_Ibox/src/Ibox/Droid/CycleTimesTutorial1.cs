using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class CycleTimesTutorial1 : TabletTutorial
	{
		public CycleTimesTutorial1(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text over the rooms of the cycle times; X, Y and width are fractions of the
		/// screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_schaltzeiten_01;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_cycletimes_1,
				XPercent = 0.3f,
				YPercent = 0.6f,
				MaxWidth = 0.5f
			});

			base.Configure();
		}
	}
}

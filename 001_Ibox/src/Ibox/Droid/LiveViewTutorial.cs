using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class LiveViewTutorial : TabletTutorial
	{
		public LiveViewTutorial(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text near the top; X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_live_view;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_liveview_1,
				XPercent = 0.3f,
				YPercent = 0.15f,
				MaxWidth = 0.45f
			});

			base.Configure();
		}
	}
}

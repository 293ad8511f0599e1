using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class ScenesTutorial1 : TabletTutorial
	{
		public ScenesTutorial1(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text over the scene list; X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_szenen_01;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_scenessettings_1,
				XPercent = 0.3f,
				YPercent = 0.6f,
				MaxWidth = 0.5f
			});

			base.Configure();
		}
	}
}

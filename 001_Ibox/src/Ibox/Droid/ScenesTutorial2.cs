using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class ScenesTutorial2 : TabletTutorial
	{
		public ScenesTutorial2(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text beside a scene's details; X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_szenen_02;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_scenessettings_details_1,
				XPercent = 0.55f,
				YPercent = 0.3f,
				MaxWidth = 0.35f
			});

			base.Configure();
		}
	}
}

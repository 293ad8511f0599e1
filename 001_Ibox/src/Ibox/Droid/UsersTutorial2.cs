using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class UsersTutorial2 : TabletTutorial
	{
		public UsersTutorial2(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text beside a user's settings; X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_benutzer_02;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_usersettings_1,
				XPercent = 0.55f,
				YPercent = 0.35f,
				MaxWidth = 0.35f
			});

			base.Configure();
		}
	}
}

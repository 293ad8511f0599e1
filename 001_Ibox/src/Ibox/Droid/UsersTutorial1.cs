using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class UsersTutorial1 : TabletTutorial
	{
		public UsersTutorial1(Activity activity) :
			base(activity) { }

		/// <summary>
		/// Two texts, the user list low in the middle and the invitation high on the right;
		/// X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_benutzer_01;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_users_1,
				XPercent = 0.3f,
				YPercent = 0.6f,
				MaxWidth = 0.5f
			});

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_users_invite_1,
				XPercent = 0.6f,
				YPercent = 0.15f,
				MaxWidth = 0.3f
			});

			base.Configure();
		}
	}
}

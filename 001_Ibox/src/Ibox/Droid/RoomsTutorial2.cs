using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class RoomsTutorial2 : TabletTutorial
	{
		public RoomsTutorial2(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text over the room groups; X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_raeume_02;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_roomgroups_1,
				XPercent = 0.3f,
				YPercent = 0.2f,
				MaxWidth = 0.4f
			});

			base.Configure();
		}
	}
}

using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class RoomsTutorial3 : TabletTutorial
	{
		public RoomsTutorial3(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text beside a room's details; X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_raeume_03;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_roomsettings_details_1,
				XPercent = 0.55f,
				YPercent = 0.3f,
				MaxWidth = 0.35f
			});

			base.Configure();
		}
	}
}

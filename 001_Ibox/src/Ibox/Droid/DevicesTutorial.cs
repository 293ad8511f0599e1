using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class DevicesTutorial : TabletTutorial
	{
		public DevicesTutorial(Activity activity) :
			base(activity) { }

		/// <summary>
		/// One text over the device list; X, Y and width are fractions of the screen.
		/// </summary>
		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.tutorial_geraete;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.tutorial_tablet_devices_1,
				XPercent = 0.3f,
				YPercent = 0.55f,
				MaxWidth = 0.5f
			});

			base.Configure();
		}
	}
}

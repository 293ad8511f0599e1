/*
 * Sets up one tutorial screen on the general tutorial base. Configure picks a drawable and adds
 * one positioned text before calling the base Configure.
 */
using System;

using Android.App;

namespace Ibox.Droid
{
	public sealed class DesignTutorial1 : AbstractTutorial
	{
		public DesignTutorial1(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_8_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.roomsettings_tutorial1_1,
				XPercent = 0.28f,
				YPercent = 0.58f,
				MaxWidth = 0.5f
			});
			base.Configure();
		}
	}
}

/*
 * Sets up one general tutorial screen. Configure picks its drawable and adds one width-limited
 * text before calling the base Configure.
 */
using System;

using Android.App;

namespace Ibox.Droid
{
	public sealed class DesignTutorial2 : AbstractTutorial
	{
		public DesignTutorial2(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_10_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.roomsettings_tutorial2_1,
				XPercent = 0.25f,
				YPercent = 0.1f,
				MaxWidth = 0.5f
			});
			base.Configure();
		}
	}
}

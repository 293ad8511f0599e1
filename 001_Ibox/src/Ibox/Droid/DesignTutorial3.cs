/*
 * Sets up one general tutorial screen. Configure picks its drawable and adds one narrow,
 * positioned text, then calls the base Configure.
 */
using System;

using Android.App;

namespace Ibox.Droid
{
	public sealed class DesignTutorial3 : AbstractTutorial
	{
		public DesignTutorial3(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			ImageResourceId = Resource.Drawable.welcome_D2_11_3a;

			TutorialTexts.Add(new TutorialText()
			{
				TextId = Resource.String.roomsettings_tutorial3_2,
				XPercent = 0.7f,
				YPercent = 0.43f,
				MaxWidth = 0.17f
			});
			base.Configure();
		}
	}
}

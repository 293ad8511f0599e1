/*
 * Fills the general daily touch page with one drawable and two text entries at different heights
 * and widths, then hands over to base.Configure. PhoneTutorialActivity shows it as page 1, which
 * the DailyTouch category opens.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;

using Ibox.Droid;
using Ibox.Droid.Source.Android.Phone.Tutorial;

namespace Syvavio.Droid.Source.Android.Phone.Tutorial
{
	public class PhoneTutorialDailyTouchGeneral : PhoneTutorial
	{
		public PhoneTutorialDailyTouchGeneral(Activity activity)
			: base(activity)
		{
		}

		/// <summary>
		/// The activity's pager adapter calls this each time the page is built, so it runs again
		/// after the page is recycled.
		/// </summary>
		public override void Configure ()
		{
			ImageResourceId = Resource.Drawable.Tutorial_Phone_DailyTouch_General;
			TutorialTexts.Add (new TutorialText {
				TextId = Resource.String.tutorialDailyTouchGeneral1,
				XPercent = 0.08f, YPercent = 0.2f, MaxWidth = 0.55f
			});

			TutorialTexts.Add (new TutorialText {
				TextId = Resource.String.tutorialDailyTouchGeneral2,
				XPercent = 0.08f, YPercent = 0.6f, MaxWidth = 0.8f
			});

			base.Configure ();
		}
	}
}

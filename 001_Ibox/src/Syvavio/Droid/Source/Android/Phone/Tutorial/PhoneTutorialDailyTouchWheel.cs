/*
 * Gives the wheel page its drawable and one text entry, then calls base.Configure. It is page 2 in
 * PhoneTutorialActivity, which no category value selects, so it is reached only by swiping.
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
	public sealed class PhoneTutorialDailyTouchWheel : PhoneTutorial
	{
		public PhoneTutorialDailyTouchWheel(Activity activity)
			: base(activity)
		{
		}

		public override void Configure ()
		{
			ImageResourceId = Resource.Drawable.Tutorial_Phone_DailyTouch;
			TutorialTexts.Add (new TutorialText {
				TextId = Resource.String.tutorialDailyTouchWheel,
				XPercent = 0.08f, YPercent = 0.35f, MaxWidth = 0.85f
			});

			base.Configure ();
		}
	}
}

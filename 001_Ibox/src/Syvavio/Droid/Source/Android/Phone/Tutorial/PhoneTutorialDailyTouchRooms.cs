/*
 * Gives the rooms page its drawable and a single text entry, then calls base.Configure. In
 * PhoneTutorialActivity it is page 3, the page the Rooms category opens.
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
	public class PhoneTutorialDailyTouchRooms : PhoneTutorial
	{
		public PhoneTutorialDailyTouchRooms(Activity activity)
			: base(activity)
		{
		}

		public override void Configure ()
		{
			ImageResourceId = Resource.Drawable.Tutorial_Phone_DailyTouch_Managerooms;
			TutorialTexts.Add (new TutorialText {
				TextId = Resource.String.tutorialDailyTouchRooms,
				XPercent = 0.08f, YPercent = 0.7f, MaxWidth = 0.85f
			});

			base.Configure ();
		}
	}
}

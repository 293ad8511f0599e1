/*
 * Gives the scenes page its drawable and a single text entry, then calls base.Configure. In
 * PhoneTutorialActivity it is page 4, the page the Scenes category opens.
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
	public class PhoneTutorialDailyTouchScenes : PhoneTutorial
	{
		public PhoneTutorialDailyTouchScenes(Activity activity)
			: base(activity)
		{
		}

		public override void Configure ()
		{
			ImageResourceId = Resource.Drawable.Tutorial_Phone_DailyTouch_Managescenes;
			TutorialTexts.Add (new TutorialText {
				TextId = Resource.String.tutorialDailyTouchScenes,
				XPercent = 0.08f, YPercent = 0.5f, MaxWidth = 0.6f
			});

			base.Configure ();
		}
	}
}

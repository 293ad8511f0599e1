/*
 * Gives the discovery page its drawable and one text entry, then calls base.Configure. It is page
 * 0 in PhoneTutorialActivity, shown when no start extra is given.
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
	public sealed class PhoneTutorialDiscovery : PhoneTutorial
	{
		public PhoneTutorialDiscovery(Activity activity)
			: base(activity)
		{
		}

		public override void Configure ()
		{
			ImageResourceId = Resource.Drawable.Tutorial_Phone_Discover_e;
			TutorialTexts.Add (new TutorialText {
				TextId = Resource.String.tutorialDiscovery1,
				XPercent = 0.08f, YPercent = 0.6f, MaxWidth = 0.85f
			});

			base.Configure ();
		}
	}
}

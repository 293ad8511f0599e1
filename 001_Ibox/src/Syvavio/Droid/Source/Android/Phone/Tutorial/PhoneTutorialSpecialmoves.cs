/*
 * Sets no image or text entries of its own; Configure only calls the PhoneTutorial base.
 */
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
	public class PhoneTutorialSpecialmoves : PhoneTutorial
	{
		public PhoneTutorialSpecialmoves(Activity activity)
			: base(activity)
		{
		}

		public override void Configure ()
		{
			base.Configure ();
		}
	}
}

/*
 * Lets the user pick one of two skins in a swipeable pager and applies it on save. Designs is
 * filled before PagerInit and holds the image ids that SlidesPagerAdapter shows. Its order matches
 * the page indices that OnSave maps to theme style ids. Saving sets the activity theme, stores the
 * id under "design", then routes to "discovery/discoverylist".
 */
using Android.OS;
using Android.Support.V4.View;
using Android.Widget;
using Android.App;
using Android.Views;

using Ibox.Model;

using Privovia;
using Privovia.Droid;
using Privovia.Tools;
using Android.Runtime;
using Android.Content;

namespace Ibox.Droid
{
	public class EditDesignDialog : Privovia.Droid.DialogFragment
	{
		const int SkinBlackStyle = 16973834;
		const int SkinWhiteStyle = 16973838;

		ViewPager Pager;
		JavaList <string> Designs;

		public EditDesignDialog (Parameters p) : base (p)
		{
			ViewResourceId = Resource.Layout.Designpicker;
		}

		protected override void Initialize (Bundle bundle)
		{
			Designs = new JavaList <string> ();
			Designs.Add ("res://skin_black");
			Designs.Add ("res://skin_white");
			PagerInit ();

			InnerView.FindViewById <Button>(Resource.Id.savedialogbutton).Click += (a, b) => {
				OnSave ();
			};
			InnerView.FindViewById <Button>(Resource.Id.closedialogbutton).Click += (a, b) => {
				Dismiss ();
			};
		}

		protected void PagerInit ()
		{
			Pager = InnerView.FindViewById <ViewPager>(Resource.Id.listpager);
			SlidesPagerAdapter adapter = new SlidesPagerAdapter (Activity, Dep, Designs);
			Pager.Adapter = adapter;
			InnerView.FindViewById <CirclePageIndicator> (Resource.Id.indicator).SetViewPager (Pager);
		}

		public void OnSave ()
		{
			int newDesign = 0;

			// Page 0 is the first entry of Designs and page 1 the second. Any other index returns
			// without changing anything.
			switch (Pager.CurrentItem) {
			case 0:
				newDesign = SkinBlackStyle;
				break;

			case 1:
				newDesign = SkinWhiteStyle;
				break;

			default:
				return;
			}

			Activity.SetTheme (newDesign);
			Dep.Set ("design", newDesign);
			// Stored as decimal text so that IboxAndroidContainer.Initialize can read it back with
			// int.TryParse and apply the theme at start-up.
			Dep.Get <SettingsStore>("settings").Set ("design", newDesign.ToString ());
			Container.Process ("discovery/discoverylist", null);
		}

		void ShowErrorDialog (string message)
		{
			Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder (InnerView.Context);
			builder.SetTitle (Dep.Get<Local>("local").GetTxt("general_error")).SetMessage (message).Show ();
		}
	}
}

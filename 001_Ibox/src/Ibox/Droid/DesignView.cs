/*
 * Shows a one-page design menu for the ibox passed as the "ibox" parameter, with a header-image
 * entry and an audio-settings entry. OnSelected routes a click by item Id. The header image opens
 * a cropping image chooser that reports back to UpdateCache. Audio settings asks the container to
 * process "design/editaudiosettings" with the same ibox.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Support.V4.View;

using Ibox;
using Ibox.Model;

using Privovia;
using Privovia.Droid;
using Syvavio.Droid;
using Privovia.Tools;
using Source.Android.Helpers;
using Android.Runtime;
using Java.Lang;

namespace Ibox.Droid
{
	public class DesignView : Privovia.Droid.Fragment
	{
		const int HeaderImageItemId = 1;
		const int AudioSettingsItemId = 2;

		public GenericIbox MyIbox { get; protected set; }

		public DesignView (Parameters p) : base (p)
		{
			ViewResourceId = Resource.Layout.Design;
		}

		protected override void Initialize (Bundle bundle)
		{
			// Must run before PagerInit, because GetItems hands MyIbox to every item and to the
			// group.
			MyIbox = Parameters.Get <GenericIbox>("ibox");
			PagerInit ();

			TutorialOverlay.ShowTutorialScreen (Activity.SupportFragmentManager, TutorialOverlay.TutorialCategory.Design);
		}

		protected void PagerInit ()
		{
			var pager = View.FindViewById <ViewPager>(Resource.Id.listpager);
			var groupAdapter = new ItemGroupPagerAdapter (Activity, Resource.Layout.listrow, Resource.Layout.dashboard_header, GetItems (), null, false);
			// The click position is resolved inside the group on the pager's current page;
			// GetItems supplies a single group.
			groupAdapter.ItemClick += (sender, e) => OnSelected (groupAdapter.GroupList [pager.CurrentItem].Item [e.Position]);
			pager.Adapter = groupAdapter;

			// Centres a 550 dp column in the parent, then shifts it left by half of the remainder
			// of PercentToPx(0.3) minus 176 dp. For example, a 1600 px parent with 550 dp equal to
			// 1100 px gives marginBack = 250.
			int parentWidth = ((View)View.Parent).Width;
			int contWidth = AndroidMath.DpToPx (Activity, 550);
			int marginBack = (parentWidth - contWidth) / 2;
			int backWidth = AndroidMath.PercentToPx (Activity, 0.3f);
			backWidth -= AndroidMath.DpToPx (Activity, 176);
			backWidth /= 2;
			((LinearLayout.LayoutParams)pager.LayoutParameters).LeftMargin = marginBack - backWidth;
		}

		protected JavaList <IboxItemGroup> GetItems ()
		{
			Local loc = Dep.Get <Local> ("local");

			IboxItemGroup bgroup = new IboxItemGroup (Dep, MyIbox, "", new IboxItem[2]);

			bgroup.Item [0] = new IboxItem (Dep, MyIbox);
			bgroup.Item [0].Title = loc.GetTxt("specialmoves_design_background");
			bgroup.Item [0].IconId = "res://design_headerimage";
			bgroup.Item [0].Id = HeaderImageItemId;

			bgroup.Item [1] = new IboxItem (Dep, MyIbox);
			bgroup.Item [1].Title = loc.GetTxt("specialmoves_design_audiosettings");
			bgroup.Item [1].IconId = "res://design_audio";
			bgroup.Item [1].Id = AudioSettingsItemId;

			JavaList <IboxItemGroup> list = new JavaList <IboxItemGroup> ();
			list.Add (bgroup);
			return list;
		}

		public void OnSelected (IboxItem item)
		{
			Parameters p = new Parameters ();
			switch (item.Id) {
			case HeaderImageItemId:
				ChangeBackgroundImage ();
				break;

			case AudioSettingsItemId:
				p.Put ("ibox", MyIbox);
				Container.Process ("design/editaudiosettings", p);
				break;

			default:
				break;
			}
		}

		void ChangeBackgroundImage ()
		{
			// The crop target is full screen width by half screen height, for example 1080x1920
			// gives 1080x960. The chooser reports under "headers" to UpdateCache.
			int maxRes = Resources.DisplayMetrics.WidthPixels;
			int maxHeightRes = (int)(Resources.DisplayMetrics.HeightPixels * 0.5d);

			ImageChooseDialog dialog = new ImageChooseDialog ("headers", UpdateCache);
			dialog.SetAspect (.68f)
			.SetCropResolution (maxRes, maxHeightRes)
			.SetShouldCropHeader (true)
			.Show (Activity);
		}

		void UpdateCache (string key, string newIconId)
		{
			// An empty key falls back to "headerimage". A "headeroriginal" key is still stored but
			// does not raise the ibox image-changed notification.
			string keyname = key.Length > 0 ? key : "headerimage";
			if ( keyname != "headeroriginal" )
				MyIbox.TriggerImageChanged (newIconId);

			// Only a non-empty new id replaces the stored one. The stored value for this ibox,
			// user and key is parsed as a URI, and that file is deleted.
			if ((newIconId.Length > 0)) {
				Activity.RunOnUiThread (() =>
					{
						string oldhash = Dep.Get <SettingsStore> ("settings").Get (string.Concat (MyIbox.UniqueId, MyIbox.UserId, keyname));
						if ((oldhash.Length > 0)) {
							Uri file = new Uri (oldhash);
							Java.IO.File oldfile = new Java.IO.File (file.AbsolutePath);
							bool deleted = oldfile.Delete ();
							System.Console.WriteLine ("Old Headerimage deleted ? " + deleted.ToString ());
						}
					});

				//showed new image, so save next file as old one
				Dep.Get <SettingsStore> ("settings").Set (string.Concat (MyIbox.UniqueId, MyIbox.UserId, keyname), newIconId);
			}
		}
	}
}

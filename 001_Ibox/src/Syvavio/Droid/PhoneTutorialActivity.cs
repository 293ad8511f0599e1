/*
 * Shows a swipeable series of phone tutorial pages and opens at the page named by the
 * EXTRA_TUTORIAL_START string extra. OnCreate parses that extra into a PhoneTutorialCategory,
 * builds the page list and hands it to the nested pager adapter. OnResume then uses the category's
 * numeric value as the page index. The adapter builds each page's layout on demand through the
 * tutorial's Configure and tears it down with Recycle when the pager drops it, and the OK button
 * finishes the activity.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Syvavio.Droid;
using Ibox.Droid;
using Syvavio.Droid.Source.Android.Phone.Tutorial;
using Android.Support.V4.View;

namespace Syvavio.Droid
{
	[Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PhoneTutorialActivity : BaseActivity
	{
		readonly string TAG = typeof(PhoneTutorialActivity).Name;

		public const string EXTRA_TUTORIAL_START = "extra_tutorial_start";

		private List<AbstractTutorial> _tutorials;
		private PhoneTutorialAdapter _adapter;
		private PhoneTutorialCategory _tutorialToShow;

		private ViewPager _viewPager;
		private ImageButton _buttonOk;

		/// <summary>
		/// The values double as page indexes into _tutorials, which is why 2 is skipped: Rooms = 3
		/// opens PhoneTutorialDailyTouchRooms and Scenes = 4 opens PhoneTutorialDailyTouchScenes,
		/// while the wheel page at index 2 has no entry. Reordering InitializeTutorials changes
		/// which page each value opens.
		/// </summary>
		public enum PhoneTutorialCategory {
			Discovery = 0,
			DailyTouch = 1,
			Rooms = 3,
			Scenes = 4,
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			RequestWindowFeature(WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.PhoneTutorialActivity);

			// Without the extra the tutorial starts at Discovery, page 0; a name that matches no
			// enum member makes Enum.Parse throw.
			var extra = Intent.GetStringExtra(EXTRA_TUTORIAL_START)
				?? PhoneTutorialCategory.Discovery.ToString();

			Log.Debug(TAG, "starting tutorial: " + extra);
			_tutorialToShow = (PhoneTutorialCategory) Enum.Parse(typeof(PhoneTutorialCategory), extra);

			InitializeTutorials();
			_adapter = new PhoneTutorialAdapter(this, _tutorials);

			_viewPager = FindViewById<ViewPager> (Resource.Id.phoneTutorialViewpager);
			// Keeps one page on each side alive; pages further away go through DestroyItem and are
			// rebuilt by InstantiateItem when swiped back.
			_viewPager.OffscreenPageLimit = 1;

			_viewPager.Adapter = _adapter;
			var pageIndicator = FindViewById<CirclePageIndicator> (Resource.Id.phoneTutorialIndicator);
			pageIndicator.SetViewPager (_viewPager);

			_buttonOk = FindViewById<ImageButton> (Resource.Id.phoneTutorialButtonOk);
			_buttonOk.Click += (a, b) => {
				Finish ();
			};
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			// Runs on every resume, so returning to the activity jumps to the requested page
			// again, without the scroll animation.
			_viewPager.SetCurrentItem ((int) _tutorialToShow, false);
		}

		private void InitializeTutorials() {
			_tutorials = new List<AbstractTutorial> ();

			_tutorials.Add(new PhoneTutorialDiscovery (this));
			_tutorials.Add(new PhoneTutorialDailyTouchGeneral (this));
			_tutorials.Add(new PhoneTutorialDailyTouchWheel (this));
			_tutorials.Add(new PhoneTutorialDailyTouchRooms (this));
			_tutorials.Add(new PhoneTutorialDailyTouchScenes (this));
		}

		private class PhoneTutorialAdapter : PagerAdapter
		{
			readonly string TAG = typeof(PhoneTutorialAdapter).Name;
			private readonly List<AbstractTutorial> _tutorials;
			private readonly Context _context;

			public PhoneTutorialAdapter(Context ctx, List<AbstractTutorial> tutorials) {
				_tutorials = tutorials;
				_context = ctx;
			}

			public override bool IsViewFromObject(View view, Java.Lang.Object @object)
			{
				return view == @object;
			}

			public override int Count {
				get {
					return _tutorials.Count;
				}
			}

			public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
			{
				Log.Debug (TAG, "instantiate pager item: " + position);
				var layout = new RelativeLayout (_context);
				var imageParams = new RelativeLayout.LayoutParams (RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);

				var tutorial = _tutorials [position];
				tutorial.Configure ();

				layout.AddView (tutorial.ImageView);
				// TextViews and Positions are index-aligned: each text view is added with the
				// layout parameters at the same index.
				for (int i = 0; i < tutorial.TextViews.Count; i++)
					layout.AddView (tutorial.TextViews [i], tutorial.Positions [i]);

				var jo = container.JavaCast<ViewPager> ();
				jo.AddView (layout);

				return layout;
			}

			public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object obj)
			{
				Log.Debug (TAG, "destroying pager item: " + position);
				if (obj == null) {
					Log.Error(TAG, "Layout was null?!");
					return;
				}

				var jo = container.JavaCast<ViewPager> ();
				var layout = obj as RelativeLayout;
				// Detaching matters because an Android view can have only one parent, and the next
				// InstantiateItem adds the same tutorial views to a new layout.
				if (layout != null)
					layout.RemoveAllViews ();

				var tutorial = _tutorials [position];
				tutorial.Recycle ();

				jo.RemoveView (obj.JavaCast<RelativeLayout> ());
			}
		}
	}
}

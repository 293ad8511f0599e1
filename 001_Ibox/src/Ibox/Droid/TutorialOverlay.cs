using System;
using Android.Support.V4.App;
using Privovia;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Ibox.Droid.Source.Android;
using Ibox.Droid.Source.Android.Tutorials;
using Privovia.Tools;
using System.Threading;

namespace Ibox.Droid
{
	/// <summary>
	/// This class handles switching the tutorials
	/// </summary>
	public class TutorialOverlay : DialogFragment
	{
		private TutorialAdapter _adapter;
		private readonly List<AbstractTutorial> _tutorials;
		private TutorialCategory _startScreen;
		private ViewPager viewPager;
		private readonly string TAG = typeof(TutorialOverlay).Name;
		private const string CURRENT_TUTORIAL_SCREEN = "CurrentTutorialStartScreen";
		/// <summary>
		/// Resolved when the overlay is constructed, so the container singleton must already exist.
		/// </summary>
		private readonly DependencyContainer _dep = Container.GetSingleton().Dep;

		/// <summary>
		/// Each value is the page index of the category's first page in _tutorials, in the order
		/// InitializeTutorials adds them. DailyTouch has 1–4, Design 6–8, Rooms 9–11, Users 12–13,
		/// Scenes 15–16 and CycleTimes 17–18. Adding or removing a page shifts every later value.
		/// </summary>
		public enum TutorialCategory
		{
			Discovery = 0,
			DailyTouch = 1,
			Profile = 5,
			Design = 6,
			Rooms = 9,
			Users = 12,
			Devices = 14,
			Scenes = 15,
			CycleTimes = 17,
			LiveView = 19
		}

		/// <summary>
		/// Pass the ViewPagers position to this if you like to reset the start screen to the beginning or anywhere.
		/// </summary>
		/// <param name="startScreen"></param>
		public TutorialOverlay(TutorialCategory startScreen = TutorialCategory.Discovery)
		{
			Log.Info(TAG, "TutorialOverlay created...");
			_tutorials = new List<AbstractTutorial>();
			_startScreen = startScreen;
		}

		/// <summary>
		/// Sets the start screen for the tutorial overlay
		/// </summary>
		/// <param name="fragmentManager"></param>
		public static void ShowTutorialScreen(FragmentManager fragmentManager,TutorialCategory tutorialCategory)
		{
			// Shows nothing. It only stores the category on a thread-pool thread, and the other
			// overload then opens the overlay at it.
			ThreadPool.QueueUserWorkItem(state =>{
				var dep = Container.GetSingleton().Dep;
				var settingsStore = dep.Get<SettingsStore>("settings");
				settingsStore.Set(CURRENT_TUTORIAL_SCREEN, tutorialCategory.ToString());
			});
		}

		/// <summary>
		/// Shows the tutorial screen
		/// </summary>
		/// <param name="fragmentManager"></param>
		public static void ShowTutorialScreen(FragmentManager fragmentManager)
		{
			var dep = Container.GetSingleton().Dep;
			var settingsStore = dep.Get<SettingsStore>("settings");
			// Defaults to Discovery when nothing is stored. Enum.Parse throws on a stored name
			// that is not a member.
			var valueStr = settingsStore.Get(CURRENT_TUTORIAL_SCREEN, TutorialCategory.Discovery.ToString());
			var tutorialCategoryEnum = (TutorialCategory) Enum.Parse (typeof(TutorialCategory), valueStr);

			var dialog = new TutorialOverlay(tutorialCategoryEnum);
			dialog.Show(fragmentManager, "TutorialOverlay");
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Fills _tutorials before the adapter reads its Count.
			InitializeTutorials ();

			View view = inflater.Inflate (Resource.Layout.Tutorial, container, false);
			viewPager = view.FindViewById<ViewPager> (Resource.Id.tutorialAbstractTutorialViewPager);
			_adapter = new TutorialAdapter (Activity, _tutorials);
			viewPager.Adapter = _adapter;

			var pageIndicator = view.FindViewById<CirclePageIndicator> (Resource.Id.tutorialCirclePageIndicator);
			pageIndicator.SetOnPageChangeListener(new TutorialPageScrolledListener(this));
			pageIndicator.SetViewPager (viewPager);

			var okButton = view.FindViewById<ImageButton> (Resource.Id.tutorialOkButton);
			okButton.Click += HandleOkButton;
			return view;
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetStyle (StyleNormal, 16974064);
		}

		/// <summary>
		/// This is the main class that configures the Tutorial texts and images
		/// </summary>
		private void InitializeTutorials()
		{
			//Discovery
			_tutorials.Add(new DiscoveryTutorial(Activity));

			// Daily Touch
			_tutorials.Add(new DailyTouchTutorial1(Activity));
			_tutorials.Add(new DailyTouchTutorial2(Activity));
			_tutorials.Add(new DailyTouchTutorial3(Activity));
			_tutorials.Add(new DailyTouchTutorial4(Activity));

			// Profile
			_tutorials.Add(new ProfileTutorial(Activity));

			// Design
			_tutorials.Add(new DesignTutorial1(Activity));
			_tutorials.Add(new DesignTutorial2(Activity));
			_tutorials.Add(new DesignTutorial3(Activity));

			// Rooms
			_tutorials.Add(new RoomsTutorial1(Activity));
			_tutorials.Add(new RoomsTutorial2(Activity));
			_tutorials.Add(new RoomsTutorial3(Activity));

			// Users
			_tutorials.Add(new UsersTutorial1(Activity));
			_tutorials.Add(new UsersTutorial2(Activity));

			// Devices
			_tutorials.Add(new DevicesTutorial(Activity));

			// Scenes
			_tutorials.Add(new ScenesTutorial1(Activity));
			_tutorials.Add(new ScenesTutorial2(Activity));

			// Cycle Times
			_tutorials.Add(new CycleTimesTutorial1(Activity));
			_tutorials.Add(new CycleTimesTutorial2(Activity));

			// Live View
			_tutorials.Add(new LiveViewTutorial(Activity));
		}

		/// <summary>
		/// User pressed the OK button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HandleOkButton(object sender, EventArgs e)
		{
			var settingsStore = _dep.Get<SettingsStore>("settings");
			// Marks the start category as seen under its enum name as key, e.g. "Rooms" set to
			// "True", in the same store as CURRENT_TUTORIAL_SCREEN.
			settingsStore.Set(_startScreen.ToString(), true.ToString());

			Dismiss ();
		}

		public override void OnCancel(IDialogInterface dialog)
		{
			base.OnCancel (dialog);

			// Cancelling by back or an outside tap counts the same as OK.
			HandleOkButton (null, null);
		}

		public override void OnStart()
		{
			base.OnStart (); 

			// Relies on category values being page indices. Runs here because viewPager is only
			// assigned in OnCreateView.
			viewPager.SetCurrentItem((int)_startScreen, true);
		}

		/// <summary>
		/// Each page's object is its RelativeLayout itself, so IsViewFromObject compares by
		/// identity.
		/// </summary>
		private class TutorialAdapter : PagerAdapter
		{
			private List<AbstractTutorial> _tutorials;
			private readonly global::Android.App.Activity _activity;
			private readonly string TAG = typeof(TutorialAdapter).Name;

			/// <summary>
			/// The tutorial adapter configures the pagers texts and images beginning with IsViewFromObject
			/// </summary>
			/// <param name="activity"></param>
			/// <param name="tutorials"></param>
			public TutorialAdapter(global::Android.App.Activity activity, List<AbstractTutorial> tutorials)
			{
				_tutorials = tutorials;
				_activity = activity;
			}

			public override bool IsViewFromObject(View view, Java.Lang.Object @object)
			{
				return view == @object; 
			}

			public override int Count
			{
				get { return _tutorials.Count; }
			}
				
			/// <summary>
			/// Creates or retrieves the items for the view pager - beware this is sometimes / often cached, resource changes cannot be expected there.
			/// </summary>
			/// <param name="container"></param>
			/// <param name="position"></param>
			/// <returns></returns>
			public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
			{
				var relativeLayout = new RelativeLayout (_activity);

				var tutorial = _tutorials [position];
				// Configure runs every time the page is instantiated. Positions[i] holds the
				// layout params for TextViews[i], so Positions needs at least as many entries.
				tutorial.Configure ();

				relativeLayout.AddView (tutorial.ImageView);
				for (var i = 0; i < tutorial.TextViews.Count; i++) {
					relativeLayout.AddView (tutorial.TextViews [i], tutorial.Positions [i]);
				}

				var viewPager = container.JavaCast<ViewPager> ();
				viewPager.AddView (relativeLayout);
				return relativeLayout;
			}
				
			public override void DestroyItem(View container, int position, Java.Lang.Object @object)
			{
				if (@object == null) 
				{
					Log.Error(TAG, "Layout was null?!");
					return;
				}
				var viewPager = container.JavaCast<ViewPager>();

				var relativeLayout = @object as RelativeLayout;
				if (relativeLayout != null) 
				{
					// Children are detached before Recycle so the tutorial's views can be added to
					// a new parent on the next InstantiateItem. A view that still has a parent
					// cannot be added.
					relativeLayout.RemoveAllViews ();
				}

				var tutorial = _tutorials [position];
				tutorial.Recycle();

				viewPager.RemoveView ((RelativeLayout)@object);
			}
		}

		private class TutorialPageScrolledListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
		{
			private TutorialOverlay Parent;
			/// <summary>
			/// -1 is never a page index, so the first update always runs.
			/// </summary>
			private int LastPos = -1;

			/// <summary>
			/// Handles positions of stuff when a new page is displayed.
			/// </summary>
			/// <param name="parent"></param>
			public TutorialPageScrolledListener(TutorialOverlay parent)
			{
				this.Parent = parent;
			}

			/// <summary>
			/// Unimplemented.
			/// </summary>
			/// <param name="state"></param>
			public void OnPageScrollStateChanged(int state)
			{}

			/// <summary>
			/// Update texts while swiping.
			/// </summary>
			/// <param name="position"></param>
			/// <param name="positionOffset"></param>
			/// <param name="positionOffsetPixels"></param>
			public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
			{
				// Called repeatedly during a drag. UpdateTexts drops repeats of the same position.
				UpdateTexts(position);
			}

			/// <summary>
			/// Update texts when selecting through cirle page indicator.
			/// </summary>
			/// <param name="position"></param>
			public void OnPageSelected(int position)
			{
				UpdateTexts(position);
			}

			/// <summary>
			/// Skip updates for the position if the last one is still the same - preliminary measure to prevent constant updates when swiping, but still holding the pager in in the same position
			/// </summary>
			/// <param name="pagerPos"></param>
			private void UpdateTexts(int pagerPos)
			{
				if (LastPos == pagerPos)
					return;
				
				LastPos = pagerPos;
				var tutorial = Parent._tutorials [pagerPos];
				// The page is redrawn only when UpdateTextPositions reports a change.
				if (tutorial.UpdateTextPositions ())
				{
					var childAt = Parent.viewPager.GetChildAt (pagerPos);
					if (childAt != null)
						childAt.Invalidate ();
				}
			}
		}
	}
}

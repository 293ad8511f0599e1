using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Privovia;
using Privovia.Tools;
using Source.Privovia.Helpers;
using Syvavio.Droid;

namespace Ibox.Droid
{
	/// <summary>
	/// The phone's main screen for the open box: a pager of the room list, the temperature wheel of
	/// the selected room and the scenes, the outside temperature (a tap shows the system
	/// information) and a side menu.
	/// </summary>
	[Activity]
	public class PhoneMainActivity : BaseActivity
	{
		public enum Pages
		{
			Rooms = 0,
			DailyTouch = 1,
			Scenes = 2
		}

		const int RQ_CODE_BACKGROUND_IMAGE = 7002;

		public PhoneMainViewPager _viewPager;
		private GenericIbox _ibox;
		private TextView _weather;

		public Pages CurrentPage
		{
			get { return (Pages)_viewPager.CurrentItem; }
			set { _viewPager.CurrentItem = (int)value; }
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.PhoneMainLayout);

			_ibox = GenericStore.Singleton.Get<GenericIbox>("ibox");
			// The pages ask for the rooms, scenes and users; until the box has answered for all of
			// them a spinner turns. Being usable with a listener also opens the box's push channel.
			var spinner = FindViewById(Resource.Id.loadingSpinner);
			_ibox.RegisterOnUsable(usable => RunOnUiThread(() => spinner.Visibility = ViewStates.Gone));

			var pages = new List<BasicFragment> {
				new PhoneRoomsFragment(this, GetString(Resource.String.daily_touch_rooms)),
				new PhoneDailyTouchFragment(this, GetString(Resource.String.daily_touch_main)),
				new PhoneScenesFragment(GetString(Resource.String.daily_touch_scenes))
			};
			_viewPager = FindViewById<PhoneMainViewPager>(Resource.Id.mainViewPager);
			_viewPager.OffscreenPageLimit = pages.Count - 1;
			_viewPager.Adapter = new PagesAdapter(SupportFragmentManager, pages);
			CurrentPage = Pages.DailyTouch;

			_weather = FindViewById<TextView>(Resource.Id.headerWeatherTemp);
			_weather.Click += (sender, e) => ShowSystemInformation();

			var menu = FindViewById(Resource.Id.SidePane);
			FindViewById(Resource.Id.leftbarIcon).Click += (sender, e) => {
				menu.Visibility = menu.Visibility == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;
			};
			FindViewById(Resource.Id.rooms).Click += (sender, e) => OpenRooms(PhoneSmRoomsActivity.CALLER_ROOMS);
			FindViewById(Resource.Id.ScheduleTimes).Click += (sender, e) => OpenRooms(PhoneSmRoomsActivity.CALLER_SWITCHING);
			FindViewById(Resource.Id.users).Click += (sender, e) => StartActivity(new Intent(this, typeof(PhoneSmUsersActivity)));
			FindViewById(Resource.Id.systemInfo).Click += (sender, e) => StartActivity(new Intent(this, typeof(PhoneSmSystemInfoActivity)));
			FindViewById(Resource.Id.backgroundImage).Click += (sender, e) => ChooseBackgroundImage();
			FindViewById(Resource.Id.liveView).Click += (sender, e) => StartActivity(new Intent(this, typeof(PhoneLiveViewWebviewActivity)));
			FindViewById(Resource.Id.systemPage).Click += (sender, e) => StartActivity(new Intent(this, typeof(PhoneSystemWebviewActivity)));
			FindViewById(Resource.Id.gateway).Click += (sender, e) => StartActivity(new Intent(this, typeof(PhoneGatewayWebviewActivity)));
			FindViewById(Resource.Id.ButtonLogout).Click += (sender, e) => RedirectFacade.LogoutAndGoHome(this, _ibox);

			// The scene dialog's room selection needs the user's role.
			_ibox.TriggerUserGroupsUpdate(false);
		}

		protected override void OnResume()
		{
			base.OnResume();
			_ibox.OnOuterWeatherUpdate += HandleWeatherUpdate;
			_ibox.TriggerWeatherUpdate();
			// The pages listen to the rooms from their own OnResume, which follows this one; the
			// rooms (and so the selected room) are asked for after it.
			new Handler(MainLooper).Post(() => _ibox.TriggerRoomGroupsUpdate(false));
			// The demo shows an ad now and then, while this screen is in front.
			if (_ibox is DemoIbox) {
				AdManager.GetInstance().OnAdTriggered += HandleOnAdTriggered;
				AdManager.GetInstance().StartTimer();
			}
		}

		protected override void OnPause()
		{
			base.OnPause();
			_ibox.OnOuterWeatherUpdate -= HandleWeatherUpdate;
			if (_ibox is DemoIbox)
				AdManager.GetInstance().OnAdTriggered -= HandleOnAdTriggered;
		}

		void HandleOnAdTriggered(Ads.AdController.AdType adType)
		{
			if (!IsFinishing)
				RunOnUiThread(() => RedirectFacade.GoAds(this));
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.PhoneActionBarMenu, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// The tutorial opens at the page of the one shown.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Resource.Id.PhoneActionBarMenu_tutorial) {
				var category = CurrentPage == Pages.Rooms ? PhoneTutorialActivity.PhoneTutorialCategory.Rooms
					: CurrentPage == Pages.Scenes ? PhoneTutorialActivity.PhoneTutorialCategory.Scenes
					: PhoneTutorialActivity.PhoneTutorialCategory.DailyTouch;
				StartActivity(new Intent(this, typeof(PhoneTutorialActivity)).PutExtra(PhoneTutorialActivity.EXTRA_TUTORIAL_START, category.ToString()));
			}
			return base.OnOptionsItemSelected(item);
		}

		void HandleWeatherUpdate(GenericIbox.WeatherStatus weather)
		{
			RunOnUiThread(() => {
				_weather.Text = weather.Success ? string.Format("{0:0.0}°", weather.Temperature) : "";
			});
		}

		/// <summary>
		/// The room list, for the rooms' settings or for their switching times.
		/// </summary>
		void OpenRooms(int caller)
		{
			var intent = new Intent(this, typeof(PhoneSmRoomsActivity));
			intent.PutExtra(PhoneSmRoomsActivity.CALLER_KEY, caller);
			StartActivity(intent);
		}

		/// <summary>
		/// A picture of the app's or the user's own for the background, with the part chosen for
		/// the header; both are kept for this box and user (as the tablet's design keeps them) and
		/// the new background is shown.
		/// </summary>
		void ChooseBackgroundImage()
		{
			var intent = new Intent(this, typeof(PhoneChooseImageActivity));
			intent.PutExtra(PhoneChooseImageActivity.EXTRA_PREDEFINED_IMAGES_SUB_DIRECTORY, "headers_phone");
			intent.PutExtra(PhoneChooseImageActivity.EXTRA_CROP_HEADER, true);
			StartActivityForResult(intent, RQ_CODE_BACKGROUND_IMAGE);
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			if (requestCode != RQ_CODE_BACKGROUND_IMAGE || resultCode != Result.Ok)
				return;
			var settings = Container.GetSingleton().Dep.Get<SettingsStore>("settings");
			settings.Set(_ibox.UniqueId + _ibox.UserId + "headeroriginal", data.GetStringExtra(PhoneChooseImageActivity.EXTRA_RESULT_IMAGE_URI));
			settings.Set(_ibox.UniqueId + _ibox.UserId + "headerimage", data.GetStringExtra(PhoneChooseImageActivity.EXTRA_RESULT_HEADER_URI));
			StartActivity(new Intent(this, typeof(PhoneBackgroundImageActivity)));
		}

		void ShowSystemInformation()
		{
			var dialog = new PhoneSystemInfoDialog();
			_ibox.GetSystemInformationString(info => RunOnUiThread(() => dialog.Show(this, info)), Container.GetSingleton().Dep.Get<Local>("local"));
		}

		/// <summary>
		/// The wheel is being turned: polling stays paused so a reload cannot turn it back.
		/// </summary>
		public void OnDesiredTemperatureChange(float temperature)
		{
			Log.Debug(TAG, "desired temperature " + temperature);
			_ibox.PauseRefreshTimer();
		}

		/// <summary>
		/// The finger left the wheel; the room sends its value on its own, polling goes on.
		/// </summary>
		public void OnDesiredTemperatureActivated()
		{
			_ibox.ResumeRefreshTimer();
		}

		class PagesAdapter : FragmentPagerAdapter
		{
			readonly List<BasicFragment> _pages;

			public PagesAdapter(Android.Support.V4.App.FragmentManager fm, List<BasicFragment> pages) : base(fm)
			{
				_pages = pages;
			}

			public override int Count {
				get { return _pages.Count; }
			}

			public override Android.Support.V4.App.Fragment GetItem(int position)
			{
				return _pages[position];
			}
		}
	}

	/// <summary>
	/// The main screen's pager; paging by swipe is turned off while a finger turns the wheel.
	/// </summary>
	public class PhoneMainViewPager : ViewPager
	{
		bool _touchEnabled = true;

		public PhoneMainViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public void EnableTouchEvents(bool enabled)
		{
			_touchEnabled = enabled;
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			return _touchEnabled && base.OnTouchEvent(e);
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return _touchEnabled && base.OnInterceptTouchEvent(ev);
		}
	}
}

/*
 * Hosts the live views of the current ibox, taken from the GenericStore under "ibox", as pages of
 * a ViewPager with a circle indicator and an animated header. A demo ibox gets a single
 * full-screen WebView showing bundled HTML. Any other ibox queries its liveview groups and builds
 * one PhoneLiveViewWebview per group for a PhoneWebviewPagerAdapter, while a HUD and a 60-second
 * timer guard the load. The selected room ids live in RoomIDs, backed by per-box, per-user
 * settings. They change through PhoneSelectRoomsActivity's Apply event, which rebuilds all pages.
 */
using System;
using Android.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Content;
using System.Linq;
using AndroidHUD;
using System.Collections.Generic;
using Android.Webkit;
using Android.Text;
using Source.Android.Views.Settings.WebViews;
using Ibox.Model;
using System.IO;
using Privovia.Droid.Helpers;
using System.Timers;
using Source.Privovia.Helpers;
using Android.OS;
using Android.Support.V4.View;
using Ibox.Droid;
using Android.Runtime;
using Resource = Ibox.Droid.Resource;

namespace Ibox
{
    /// <summary>
    /// This activity shows the liveviews of the ibox as webviews in a pager.
    /// </summary>
    [Activity (Theme = "@style/Theme.Daldavo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]                    
    public class PhoneLiveViewWebviewActivity : Activity
    {				
        GenericIbox _ibox;
        /// <summary>
        /// Backing list for RoomIDs; an empty list counts as not loaded, so the getter rereads
        /// settings whenever it is empty.
        /// </summary>
        List<int> _roomIDs = new List<int>();
        GenericStore _store = GenericStore.Singleton;
        TextSwitcher _textSwitcher;
        ViewPager _pager;
        ImageButton _roomButton;
       	List<PhoneLiveViewWebview> _webviews = new List<PhoneLiveViewWebview>();

        /// <summary>
        /// The getter never returns null, and each read of an empty selection returns a fresh list
        /// from settings. The setter keeps the given list itself and sorts it in place, so callers
        /// pass a copy, as OnRoomsApplied does.
        /// </summary>
        public List<int> RoomIDs 
		{ 
            get {
                // If _roomIDs is empty, try to load from settings
                // else return _roomIDs
                if (_roomIDs.Count == 0)
                {
                    LoadRoomIdsFromSettings();
                }
                return _roomIDs;
            }
            set
            {
                // Set variable and write to settings
                _roomIDs = value;
                _roomIDs.Sort();
                SaveRoomIdsToSettings();
            }
		}

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate (bundle);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView (Resource.Layout.PhoneLiveViewWebview);

            // Initialize chooses between the demo and normal page from _ibox, so the ibox must be
            // read before it runs.
            _ibox = _store.Get<GenericIbox>("ibox");

            Initialize();
        }

        void SetRoomSelectButtonVisibility(bool isVisible)
        {
            ImageButton roomButton = this.FindViewById<ImageButton>(Resource.Id.changerooms_button);
            roomButton.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
        }


        void SetHeaderText (string group)
        {
            // A group name with no translation shows an empty header.
            _textSwitcher.SetText("" + TranslateLiveViewGroup(group));
        }

       
        void Initialize()
        {            
            // Find layout
            View pagerView = FindViewById(Resource.Id.liveview_viewpager);
            _roomButton = FindViewById<ImageButton>(Resource.Id.changerooms_button);


            _roomButton.Click += delegate
            {
                // Run on UI thread because HudWindow will be open
                RunOnUiThread(() => { ShowRooms(); });
            };

            // Cast
            _pager = pagerView.JavaCast <ViewPager>();

            _textSwitcher = FindViewById<TextSwitcher>(Resource.Id.textview);
            // SetText on the switcher needs the views this factory creates, so the factory is set
            // before any header text.
            _textSwitcher.SetFactory(new CustomViewFactory(this));
            
            // Load Animations
            Animation animationOut = AnimationUtils.LoadAnimation(this, Resource.Animation.slide_out);
            Animation animationIn = AnimationUtils.LoadAnimation(this, Resource.Animation.slide_in);
            // RestrictDuration caps the out animation at 300 ms, while the in animation runs for
            // 450 ms.
            animationOut.RestrictDuration(300);
            animationIn.Duration = 450;

            _textSwitcher.InAnimation = animationIn;
            _textSwitcher.OutAnimation = animationOut;

            // A demo box gets one static page; all other boxes load their groups from the box.
            if (_ibox is DemoIbox) InitializeDemoPage();
            else InitializePage();
        }

        void InitializeDemoPage ()
        {
            // The demo page replaces the pager with one WebView and creates no
            // PhoneLiveViewWebview, matching OnDestroy, which skips pager and webview cleanup for
            // demo boxes.
            RelativeLayout container = FindViewById<RelativeLayout>(Resource.Id.container);

            // Remove _pager from "container"
            container.RemoveView(_pager);
                
            // Add full screen webview
            var webView = new WebView(this);
            webView.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);

            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.DomStorageEnabled = true;
            webView.Settings.SetAppCacheEnabled(true);
            webView.Settings.CacheMode = CacheModes.NoCache;
            webView.Settings.DefaultZoom = WebSettings.ZoomDensity.Close;
            container.AddView(webView);

            string html = "";
            // The page content comes from the app's assets and is read completely before loading.
            using (StreamReader sr = new StreamReader(Resources.Assets.Open("Html/PhoneStatistics.html")))
            {
                html = sr.ReadToEnd();
            }

            var  url = "http://www.demo-portal.example?lang={lang_key}&skin={skin_key}";            
            url = url.Replace("{lang_key}",Privovia.Container.GetSingleton().Dep.Get<Privovia.Droid.Tools.AndroidLocal>("local").GetDeviceLocale());
            url = url.Replace("{skin_key}","flat_white");
			// Only the base URL carries the locale and skin; the content is the local HTML, and
			// the empty last argument is the history URL.
			webView.LoadDataWithBaseURL(url, html, "text/html", "UTF-8", "");
        }

        void ShowRooms()
        {
            // Create a list of ids to pass them to the select rooms screen
            Intent showSelectRoomsActivity = new Intent (this, typeof(PhoneSelectRoomsActivity));
			// The current selection reaches the rooms screen through the GenericStore as an int
			// array under roomid_array_key, not as an intent extra.
			int[] roomIds = RoomIDs.ToArray();
			_store.Put("roomid_array_key", roomIds);

            var bundle = new Bundle();
            // Passes 1 and 5 together with the liveviewroom_min and liveviewroom_max string
            // resource ids in a single int array.
            bundle.PutIntArray("selectionLimits", new int[] { 1, Resource.String.liveviewroom_min, 5, Resource.String.liveviewroom_max});
            showSelectRoomsActivity.PutExtra("selectionLimitsBundle", bundle);
            showSelectRoomsActivity.PutExtra("showLoadingSpinner", false);
            this.StartActivity(showSelectRoomsActivity);           
            
            // Apply is a static event, so removing the handler before adding it keeps one
            // subscription however often the rooms screen is opened.
            PhoneSelectRoomsActivity.Apply -= OnRoomsApplied;
            PhoneSelectRoomsActivity.Apply += OnRoomsApplied;
        }

        private void OnRoomsApplied(object sApply, PhoneSelectRoomsActivity.ApplyEventArgs eApply)
        {
            // A copy is stored so the setter's in-place sort leaves the event's ids untouched; the
            // setter also writes them to settings.
            RoomIDs = new List<int>(eApply.Ids);
            eApply.Activity.Finish();

            // Hide every webview at first
            HideWebViews();

            // Then reload
            InitializePage();
        }

        /// <summary>
        /// Hides the webviews. Needed to realod the page correctly
        /// </summary>
		void HideWebViews ()
		{
            // Hides the current webviews; InitializePage replaces the list only later, in its
            // query callback, so the old pages stay hidden until the new adapter takes over.
            UIThreadHelper.RunOnUIThread(this, () => {
				for (int i = 0; i < _webviews.Count; i++)
				{
					_webviews[i].Visibility = ViewStates.Invisible;
				}
            });
		}      

        string TranslateLiveViewGroup (string group)
        {
            // Matching ignores case; any other group yields an empty string.
            switch (group.ToLower()) {
                case "rooms":
                    return Resources.GetString(Resource.String.liveviewgroup_rooms);
                case "kessel":
                    return Resources.GetString(Resource.String.liveviewgroup_boiler);
                case "warmwasser":
                    return Resources.GetString(Resource.String.liveviewgroup_hotwater);
                case "energy":
                    return Resources.GetString(Resource.String.liveviewgroup_energy);
                case "energycounter":
                    return Resources.GetString(Resource.String.liveviewgroup_energycounter);
            }
            return "";
        }

        void InitializePage()
		{
            // Start the hud 
            AndHUD.Shared.Show (this,maskType:MaskType.Black);

            // Timer used to notice if stuff did not load
            var timeoutTimer = new Timer ();
            // System.Timers.Timer raises Elapsed on a thread-pool thread. After 60000 ms it checks
            // whether the HUD is still shown and, if so, shows an error whose action closes the
            // activity.
            timeoutTimer.Elapsed += (sender, e) => 
			{ 
				timeoutTimer.Enabled = false;
				timeoutTimer.Stop();

                if (AndHUD.Shared.CurrentDialog != null)
				{
					DaldavoDialogs.ShowErrorDialog (this, Resources.GetText(Resource.String.randomerror), () => 
					{ 
						AndHUD.Shared.Dismiss(this); 
						Finish();
					});	
				}
			};
			timeoutTimer.Interval = 60000;
			timeoutTimer.Enabled = true; 
			timeoutTimer.Start();
			
			// Query the registered liveviews...
			_ibox.QueryLiveviews(liveviews => 
			{
                UIThreadHelper.RunOnUIThread(this, () =>
                {
                    // A null result means the query failed: the timer is stopped and the error
                    // dialog's action closes the activity.
                    if (liveviews == null)
                    {
                        timeoutTimer.Stop();
                        DaldavoDialogs.ShowErrorDialog(this, this.Resources.GetText(Resource.String.randomerror), () =>
                        {
                            AndHUD.Shared.Dismiss(this);
                            Finish();
                        });
                        return;
                    }

                    // A new list replaces the old one, so the page listener and OnDestroy see only
                    // the pages built here.
                    _webviews = new List<PhoneLiveViewWebview>();

                    // And create the app content                        
                    foreach (var liveview in liveviews)
                    {

                        // Add pages
                        var v = new PhoneLiveViewWebview(this, _ibox, liveview);
                        _webviews.Add(v);
                    }

                    // Initialize pager
                    var pageradapter = new PhoneWebviewPagerAdapter(this, _ibox, _webviews);
                    _pager.Adapter = pageradapter;
                    var indicator = FindViewById<CirclePageIndicator>(Resource.Id.indicator);
                    indicator.SetOnPageChangeListener(new CustomPageScrolledListener(this));
                    indicator.SetViewPager(_pager);
                    // The header for page 0 is set here because the page listener reacts only when
                    // the position changes.
                    if (_webviews.Count > 0)
                    {
                        _textSwitcher.SetText(TranslateLiveViewGroup(_webviews[0].Group));
                    }
                });
			});
		}

        /// <summary>
        /// Page listener that checks when we hit page 0 ("Rooms") again and set the button visibility accordingly
        /// </summary>
        class CustomPageScrolledListener : Java.Lang.Object, Android.Support.V4.View.ViewPager.IOnPageChangeListener
        {
            /// <summary>
            /// Starts at 0, matching the page shown first, so scrolling within page 0 changes
            /// nothing.
            /// </summary>
            private int _currentPage;

            private PhoneLiveViewWebviewActivity _activity;

            public CustomPageScrolledListener (PhoneLiveViewWebviewActivity activity)
            {
                _activity = activity;
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                // OnPageScrolled fires many times during a drag; this check updates the room
                // button and header only when the reported position changes, and the button shows
                // only on page 0.
                if (_currentPage != position)
                {
                    _currentPage = position;

                    if (position == 0)
                    {
                        _activity.SetRoomSelectButtonVisibility(true);
                    }
                    else
                    {
                        _activity.SetRoomSelectButtonVisibility(false);
                    }
                    // Reads the activity's current _webviews list, which InitializePage replaces
                    // on each rebuild.
                    _activity.SetHeaderText(_activity._webviews[position].Group);
                }
            }

            public void OnPageScrollStateChanged(int state)
            {
            }

            public void OnPageSelected(int position)
            {
            }
        }

		void LoadRoomIdsFromSettings ()
		{
			// The key combines the box's UniqueId and UserId, so each user on each box keeps a
			// separate selection; a missing entry reads as "".
			string input = Privovia.Container.GetSingleton().Dep.Get<Privovia.Tools.SettingsStore>("settings").Get(_ibox.UniqueId + "." + _ibox.UserId + ".liveviewrooms","");

			// Splitting "" gives one empty entry, which the check below skips, leaving an empty
			// list; "3,7" gives [3, 7]. Convert.ToInt32 throws FormatException on a non-numeric
			// entry.
			var entries = input.Split(',');

			// Since we read the entries from settings, initialize the list anyway
			_roomIDs = new List<int>();

			foreach (var id in entries)
			{
                if (!string.IsNullOrEmpty(id))
				{                    
                    _roomIDs.Add(Convert.ToInt32(id));	
				}
			}
		}

		void SaveRoomIdsToSettings ()
		{
			string output = "";

			// If list is empty, an empty entry is stored
			if (_roomIDs.Count != 0)
			{
				// Ids [3, 7] are stored as "3,7", the format LoadRoomIdsFromSettings splits.
				output = string.Join(",", _roomIDs);
			}

			Privovia.Container.GetSingleton().Dep.Get<Privovia.Tools.SettingsStore>("settings").Set(_ibox.UniqueId + "." + _ibox.UserId + ".liveviewrooms",output);
		}

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Unsubscribing from the static Apply event stops it from keeping a reference to this
            // destroyed activity.
            PhoneSelectRoomsActivity.Apply -= OnRoomsApplied;
                    
            // If we don't destroy the pager, the views seem to stay around and somehow add their events over and over again
            if (!(_ibox is DemoIbox))
            {
                _pager.RemoveAllViews();
                if (_pager.Adapter != null) _pager.Adapter.Dispose();
                _pager.Dispose();

                // Destroy webviews
                foreach (var item in _webviews)
                {
                    // Each webview is stopped and destroyed so that its native resources are
                    // released along with the activity.
                    item.StopLoading();
                    item.RemoveAllViews();
                    item.Destroy();
                }
                _webviews.Clear();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.activity_ibox_receiver, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // The up arrow enabled in OnCreate closes this activity rather than opening a
                    // parent activity.
                    Finish();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// View builder to get a textview (Header)
        /// </summary>
        class CustomViewFactory : Java.Lang.Object , ViewSwitcher.IViewFactory
        {
            PhoneLiveViewWebviewActivity _activity;

            public CustomViewFactory (PhoneLiveViewWebviewActivity activity)
            {
                _activity = activity;
            }

            /// <summary>
            /// ViewSwitcher calls this for each of its two children, so both header views get the
            /// same centered 22sp grey style.
            /// </summary>
            public View MakeView()
            {
                TextView view = new TextView(_activity);
                view.SetTextSize(Android.Util.ComplexUnitType.Sp,22);
                view.SetTextColor(Android.Graphics.Color.Rgb(85,85,85));
                view.Gravity = GravityFlags.CenterHorizontal;
                return view;
            }
        }
    }
}

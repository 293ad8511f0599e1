/*
 * Shows statistics pages for an Ibox device. A demo device gets a single WebView filled from a
 * bundled HTML asset. Any other device is asked for its live views, and one StatisticWebView per
 * entry is placed in a ViewPager, with a TextSwitcher title that follows the current page. The
 * rooms page shows a user-chosen set of room ids kept in the static roomIds list, which is loaded
 * from and saved to the settings store. A dialog lets the user pick one to five rooms; confirming
 * it rewrites roomIds, rebuilds the pages and saves the choice. Initialize must run first, since
 * it sets MyIbox and ts, which the other methods use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

using Privovia.Droid;

using Ibox.Model;
using Android.Webkit;
using System.IO;
using Privovia.Tools;
using Privovia.Droid.Tools;
using System.Timers;
using Java.Lang;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using AndroidHUD;
using Android.Database.Sqlite;
using Source.Android.Views.Settings.Statistic;
using System.Threading;
using Privovia;
using Privovia.Droid.Helpers;
using Source.Android.Helpers;
using Source.Android.Views;
using Android.Views.Animations;

namespace Ibox.Droid
{
    public class StatisticsView : Privovia.Droid.Fragment
    {
        /// <summary>
        /// Device taken from Parameters under "ibox" in Initialize. Whether it is a DemoIbox
        /// decides between the demo and live setup, both here and in OnDestroy.
        /// </summary>
        GenericIbox MyIbox;
        

        /// <summary>
        /// Static, so it is shared by every instance. LoadRoomIdsFromSettings replaces it, the
        /// dialog's confirm button clears and refills it, and each "rooms" StatisticWebView
        /// receives it through SetRooms.
        /// </summary>
        public static List<int> roomIds = new List<int>();

        /// <summary>
        /// The progress dialog.
        /// </summary>
        private ProgressDialog pd;

        /// <summary>
        /// Pages of the live pager, in the order QueryLiveviews returned them. The list index
        /// equals the pager position, which CustomPageScrolledListener relies on to look up the
        /// title. Each refresh replaces it with a new list.
        /// </summary>
        private List<StatisticWebView> WebViews = new List<StatisticWebView>();

        /// <summary>
        /// The text switcher.
        /// </summary>
        private TextSwitcher ts;

        /// <summary>
        /// The pager.
        /// </summary>
        private ViewPager pager;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatisticsView"/> class.
        /// </summary>
        /// <param name="p">The parameter.</param>
        public StatisticsView(Privovia.Parameters p) : base(p)
        {
            // Layout holding the TitleText switcher, the mypager pager, the ChangeRoomsButton and
            // the page indicator that are looked up later through View.
            this.ViewResourceId = Resource.Layout.LiveView;
        }

        /// <summary>
		/// Initialize the specified bundle.
		/// </summary>
		/// <param name="bundle">Bundle.</param>
        protected override void Initialize(Bundle bundle)
        {
            MyIbox = Parameters.Get<GenericIbox>("ibox");
            ts = View.FindViewById<TextSwitcher>(Resource.Id.TitleText);
            // The factory builds the TextView children the switcher alternates between; ts.SetText
            // needs them to exist.
            ts.SetFactory(new CustomViewFactory(this));

            var outAnimation = AnimationUtils.LoadAnimation(Activity, Resource.Animation.slide_down_out);
            // The outgoing title is capped at 300 ms while the incoming one takes 450 ms, so the
            // new title finishes sliding in after the old one has gone.
            outAnimation.RestrictDuration(300);

            var inAnimation = AnimationUtils.LoadAnimation(Activity, Resource.Animation.slide_down_in);
            inAnimation.Duration = 450;

            ts.InAnimation = inAnimation;
            ts.OutAnimation = outAnimation;

           

            // Demo devices get one static page and no room selection; other devices get the live
            // pager.
            if (MyIbox is DemoIbox)
            {
                DemoPagerInit();
            }
            else
            {
               
                InitLivePager();
            }

            TutorialOverlay.ShowTutorialScreen(FragmentManager, TutorialOverlay.TutorialCategory.LiveView);
        }

        /// <summary>
        /// Sets the image button visibility.
        /// </summary>
        /// <param name="isVisible">If set to <c>true</c> is visible.</param>
        void SetImageButtonVisibility(bool isVisible)
        {
            // Called by CustomPageScrolledListener so the room-change button shows only on the
            // first page, the one position 0 maps to.
            View.FindViewById<ImageButton>(Resource.Id.ChangeRoomsButton).Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
        }
        
        /// <summary>
        /// Setups the demo pager.
        /// </summary>
        protected void DemoPagerInit()
        {
            // The pager is taken out of the layout and a WebView filling the RelativeLayout takes
            // its place. OnDestroy therefore skips pager and WebViews cleanup for demo devices.
            pager = View.FindViewById(Resource.Id.mypager).JavaCast<ViewPager>();
            var relativeLayout = View.FindViewById<RelativeLayout>(Resource.Id.RelativeAig);

            relativeLayout.RemoveView(pager);

            var w = new WebView(Activity);
            w.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);

            // The bundled page gets JavaScript and DOM storage, and cache mode NoCache.
            w.Settings.JavaScriptEnabled = true;
            w.Settings.DomStorageEnabled = true;
            w.Settings.SetAppCacheEnabled(true);
            w.Settings.CacheMode = CacheModes.NoCache;
            w.Settings.DefaultZoom = WebSettings.ZoomDensity.Close;

            relativeLayout.AddView(w);

            string html = "";
            // The whole asset is read into one string, which becomes the page content.
            using (StreamReader sr = new StreamReader(Resources.Assets.Open("Html/Statistics.html")))
            {
                html = sr.ReadToEnd();
            }

            // The template tokens are filled in: {lang_key} with the device locale and {skin_key}
            // with "flat_white". For a locale of "de" the query becomes
            // "?lang=de&skin=flat_white".
            var url = "http://www.portal.example?lang={lang_key}&skin={skin_key}";
            url = url.Replace("{lang_key}", Dep.Get<AndroidLocal>("local").GetDeviceLocale());
            url = url.Replace("{skin_key}", "flat_white");

            // The content comes from the asset; url serves only as the base against which the
            // page's relative references and origin are resolved.
            w.LoadDataWithBaseURL(url,
                                  html,
                                  "text/html",
                                  "UTF-8",
                                  "");
        }

        /// <summary>
        /// Setups the live pager.
        /// </summary>
        private void InitLivePager()
        {
            // roomIds must be loaded before RefreshWebViews builds the rooms page that receives
            // them.
            LoadRoomIdsFromSettings();

            var button = View.FindViewById<ImageButton>(Resource.Id.ChangeRoomsButton);

            button.Click += (sender, e) =>
            {
                Activity.RunOnUiThread(() => ShowRooms());
            };

            // Pages are hidden with Invisible, so they keep their layout space until the refresh
            // replaces them.
            HideWebViews();
            RefreshWebViews();
        }

        void HideWebViews()
        {
            UIThreadHelper.RunOnUIThread(Activity, () =>
            {
                foreach (var view in WebViews)
                {
                    view.Visibility = ViewStates.Invisible;
                }
            });
        }

        /// <summary>
        /// Refreshs the web views.
        /// </summary>
        private void RefreshWebViews()
        {
            pager = View.FindViewById(Resource.Id.mypager).JavaCast<ViewPager>();

            // Shows a blocking progress HUD with a black mask while the live views are queried.
            AndHUD.Shared.Show(Activity, maskType: MaskType.Black);

            // Timeout guard: if 60 s pass while the HUD is still showing, an error dialog appears,
            // and closing it dismisses the HUD.
            var timeoutTimer = new System.Timers.Timer();

            timeoutTimer.Elapsed += (object sender, ElapsedEventArgs e) =>
            {
                // Stops itself on the first tick, so each refresh can raise the timeout error at
                // most once.
                timeoutTimer.Enabled = false;
                timeoutTimer.Stop();

                // A null CurrentDialog means the HUD is already gone, so nothing is reported.
                if (AndHUD.Shared.CurrentDialog != null)
                {
                    DaldavoDialogs.ShowErrorDialog(Activity, Resources.GetText(Resource.String.StatisticsViewErrorBody), () => {
                        AndHUD.Shared.Dismiss(Activity);
                    });
                }
            };

            // Interval is in milliseconds: 60 * 1000 = 60000, one minute.
            timeoutTimer.Interval = 60 * 1000;
            timeoutTimer.Enabled = true;
            timeoutTimer.Start();

            // The callback receives the live view type names, or null on failure. Stopping the
            // timer first keeps the timeout error from appearing after an answer has arrived.
            MyIbox.QueryLiveviews((liveviews) =>
            {
                timeoutTimer.Stop();

                // A null answer shows the error dialog; closing it dismisses the HUD, and no pages
                // are built.
                if (liveviews == null)
                {
                    DaldavoDialogs.ShowErrorDialog(Activity, Resources.GetText(Resource.String.StatisticsViewErrorBody), () => {
                        AndHUD.Shared.Dismiss(Activity);
                    });
                        
                    return;
                }

                // A new list, so an adapter from an earlier refresh keeps its old list.
                WebViews = new List<StatisticWebView>();

                foreach (var s in liveviews)
                {                    
                    // Each page is built in its own UI-thread action. After each addition the
                    // adapter is rebuilt and the indicator rebound. All adapters share the
                    // WebViews reference, so with three live views the last adapter built shows
                    // all three.
                    UIThreadHelper.RunOnUIThread(Activity, () =>
                    {
                        // The fragment may have been detached before this queued action ran; then
                        // no page is built.
                        if (Activity == null)
                        {
                            return;
                        }

                        var webView = new StatisticWebView(Activity, MyIbox, s);

                        // Only the "rooms" page is given the selected room ids.
                        if (s == "rooms")
                        {
                            webView.SetRooms(roomIds);
                        }

                        WebViews.Add(webView);

                        var adapter = new WebviewPagerAdapter(Activity, MyIbox, Dep, WebViews);

                        pager.Adapter = adapter;
                        var indicator = View.FindViewById<CirclePageIndicator>(Resource.Id.CirclePageIndicator);

                        // Replaced on every pass; the listener keeps the title and the room button
                        // in step with the page.
                        indicator.SetOnPageChangeListener(new CustomPageScrolledListener(this));

                        indicator.SetViewPager(pager);
                    });
                }

                UIThreadHelper.RunOnUIThread(Activity, () =>
                {
                    // The title is set from the first page only once pages exist; with an empty
                    // WebViews it is left as it was.
                    if (WebViews.Count > 0)
                    {
                        ts.SetText(GetStringForType(WebViews[0].LiveViewType));
                    }

                    if (pd != null)
                    {
                        pd.Dismiss();
                    }
                });
            });
        }

        /// <summary>
        /// Maps a live view type to its title, ignoring case via ToLower. "Energy" gives
        /// StatisticsViewEnergy, "energycounter" gives StatisticsViewWater, and any unknown type
        /// gives an empty title.
        /// </summary>
        private string GetStringForType(string liveViewType)
        {
            switch (liveViewType.ToLower())
            {
                case "rooms":
                    return Resources.GetString(Resource.String.StatisticsViewTemps);

                case "kessel":
                    return Resources.GetString(Resource.String.StatisticsView);

                case "warmwasser":
                    return Resources.GetString(Resource.String.StatisticsViewWarmWater);

                case "energy":
                    return Resources.GetString(Resource.String.StatisticsViewEnergy);

                case "energycounter":
                    return Resources.GetString(Resource.String.StatisticsViewWater);

                default:
                    return "";
            }
        }

        /// <summary>
        /// Opens the room picker: a dialog with a pager of room groups whose items can be checked.
        /// RoomGroupsUpdated fills the groups when the device reports them. The confirm button
        /// copies the checked ids into roomIds and refreshes the pages.
        /// </summary>
        private void ShowRooms()
        {
            var roomDialog = new Dialog(Activity);
            roomDialog.SetCancelable(true);
            roomDialog.RequestWindowFeature(65);
            roomDialog.SetContentView(Resource.Layout.StandardView);
            roomDialog.SetCanceledOnTouchOutside(true);

            roomDialog.Show();

            Activity.RunOnUiThread(delegate
            {
                roomDialog.FindViewById<TextView>(Resource.Id.TitleText).Text = Resources.GetString(Resource.String.SelectRoomsTitle);
            });

            // One list instance shared by the adapter, RoomGroupsUpdated and the confirm handler.
            // It starts empty and is refilled in place.
            JavaList<IboxItemGroup> groups = null;
            CheckableItemGroupPagerAdapter adapter = null;

            groups = new JavaList<IboxItemGroup>();

            var roomPager = roomDialog.FindViewById(Resource.Id.mypager).JavaCast<ViewPager>();

            // Adjusts the pager margin once the dialog has been laid out.
            var listener = new ViewObserver(roomDialog, Dep);

            if (roomPager.ViewTreeObserver.IsAlive)
            {
                roomPager.ViewTreeObserver.AddOnGlobalLayoutListener(listener);
            }

            // The adapter gets a copy of roomIds, so checking and unchecking leave roomIds itself
            // unchanged until confirm.
            adapter = new CheckableItemGroupPagerAdapter(Activity, Resource.Layout.ListDlgSelectableCheckItem, Resource.Layout.GroupTitle, groups, new List<int>(roomIds), false);

            UIThreadHelper.RunOnUIThread(Activity, () =>
            {
                roomPager.Adapter = adapter;
            });

            roomDialog.FindViewById<CirclePageIndicator>(Resource.Id.CirclePageIndicator).SetViewPager(roomPager);

            adapter.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                // The id comes from the group on the pager's current page and the clicked row
                // within it.
                var id = adapter.GroupList[roomPager.CurrentItem].Item[e.Position].Id;

                if (e.View is CheckableLayout)
                {
                    var cLayout = e.View as CheckableLayout;

                    if (!cLayout.Checked)
                    {
                        // At most five rooms: a sixth check is refused with the SelectRoomsMax
                        // popup and the item stays unchecked.
                        if (adapter.CheckedIds.Count == 5)
                        {
                            var errorDialog = new Dialog(Activity);

                            errorDialog.RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);
                            errorDialog.SetContentView(Resource.Layout.CustomPopup);

                            errorDialog.FindViewById<TextView>(Resource.Id.CustumPopupMessage).Text = Resources.GetText(Resource.String.SelectRoomsMax);

                            errorDialog.FindViewById<Button>(Resource.Id.CustomPopupCancel).Click += (s2, e2) =>
                            {
                                errorDialog.Dismiss();
                            };

                            errorDialog.Show();
                            return;
                        }

                        // The visual state and CheckedIds change together, so they stay in step.
                        cLayout.Toggle();
                        adapter.CheckedIds.Add(id);
                    }
                    else
                    {
                        // At least one room: with CheckedIds {3,7}, tapping room 3 removes it;
                        // with just {3}, the SelectRoomsMin popup appears and nothing changes.
                        if (adapter.CheckedIds.Count > 1)
                        {
                            adapter.CheckedIds.Remove(id);
                            cLayout.Toggle();
                        }
                        else
                        {
                            var dialog = new Dialog(Activity);

                            dialog.RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);
                            dialog.SetContentView(Resource.Layout.CustomPopup);

                            dialog.FindViewById<TextView>(Resource.Id.Message).Text = Resources.GetString(Resource.String.ErrorRequestParameters);
                            dialog.FindViewById<TextView>(Resource.Id.CustumPopupMessage).Text = Resources.GetString(Resource.String.SelectRoomsMin);
                            dialog.FindViewById<TextView>(Resource.Id.CustumPopupMessage).MovementMethod = new ScrollingMovementMethod();

                            dialog.FindViewById<Button>(Resource.Id.CustomPopupCancel).Click += (s2, e2) =>
                                dialog.Dismiss();

                            dialog.Show();
                        }
                    }
                }
            };

            // Handler for OnRoomGroupsUpdate. It preselects a room when none is checked, then
            // rebuilds groups with only the groups that have rooms, each as a new IboxRoomGroup.
            void RoomGroupsUpdated(IboxRoomGroup[] IboxRoomGroups)
            {

                // The update can arrive after the fragment is detached; it is then ignored.
                if (Activity == null)
                {
                    return;
                }

                Activity.RunOnUiThread(delegate
                {

                    // StartUpdate and FinishUpdate bracket the change to the adapter's data, with
                    // NotifyDataSetChanged in between.
                    roomPager.Adapter.StartUpdate(roomPager);

                    // With nothing checked, as on first use when no saved setting exists, the
                    // first room of the first group that has rooms is checked. This makes the
                    // one-room minimum hold from the start.
                    if ((roomPager.Adapter as CheckableItemGroupPagerAdapter).CheckedIds.Count == 0)
                    {
                        var count = MyIbox.RoomGroupCache.Where(v => v.Item.Count() > 0).Count();

                        if (count > 0)
                        {
                            var firstGroup = IboxRoomGroups.Where(v => v.Item.Count() > 0).First();

                            if (firstGroup != null)
                            {
                                (roomPager.Adapter as CheckableItemGroupPagerAdapter).CheckedIds.Add(firstGroup.Item[0].Id);
                            }
                        }
                    }

                    // Cleared and refilled in place, because the adapter holds this same list
                    // instance.
                    groups.Clear();

                    foreach (var IboxRoomGroup in IboxRoomGroups)
                    {
                        var valueRooms = new List<IboxRoom>(IboxRoomGroup.Item as IboxRoom[]);

                        if (valueRooms.Count > 0)
                        {
                            groups.Add(new IboxRoomGroup(IboxRoomGroup.Dep, IboxRoomGroup.MyIbox, IboxRoomGroup.Title, valueRooms.ToArray()));
                        }
                    }

                    roomPager.Adapter.NotifyDataSetChanged();
                    roomPager.Adapter.FinishUpdate(roomPager);
                });
            }

            // The subscription lasts only as long as the dialog: it is removed on dismiss, so
            // later updates don't touch a closed dialog.
            MyIbox.OnRoomGroupsUpdate += RoomGroupsUpdated;

            roomDialog.DismissEvent += (s, e) =>
            {
                MyIbox.OnRoomGroupsUpdate -= RoomGroupsUpdated;
            };

            // Asks the device to report its room groups, which arrive through RoomGroupsUpdated.
            MyIbox.TriggerRoomGroupsUpdate(false);

            UIThreadHelper.RunOnUIThread(Activity, () =>
            {
                roomDialog.FindViewById<ProgressBar>(Resource.Id.RoomProgessBar).Visibility = ViewStates.Gone;
                roomDialog.FindViewById(Resource.Id.mypager).JavaCast<ViewPager>().Visibility = ViewStates.Visible;
                roomDialog.FindViewById<CirclePageIndicator>(Resource.Id.CirclePageIndicator).Visibility = ViewStates.Visible;
            });

            // Cancel closes the dialog without touching roomIds; the dismiss runs as a thread-pool
            // work item.
            roomDialog.FindViewById<Button>(Resource.Id.CustomPopupNo).Click += delegate(object a, EventArgs b)
            {
                ThreadPool.QueueUserWorkItem((s) =>
                {
                    roomDialog.Dismiss();
                });
            };

            // Confirm rebuilds roomIds by walking the groups in display order, so only checked ids
            // present in the shown groups are kept. With groups A{1,2} and B{5} and checked {5,1},
            // roomIds becomes [1,5].
            roomDialog.FindViewById<Button>(Resource.Id.gotPassword).Click += (object sender, EventArgs e) =>
            {
                roomIds.Clear();

                foreach (var groupElement in groups)
                {
                    foreach (var item in groupElement.Item)
                    {
                        if (adapter.CheckedIds.Contains(item.Id))
                        {
                            roomIds.Add(item.Id);
                        }
                    }
                }

                // The pages are hidden and rebuilt with the new selection, then it is saved and
                // the dialog closes.
                HideWebViews();

                RefreshWebViews();

                SaveRoomIdsToSettings();

                roomDialog.Dismiss();
            };
        }

        /// <summary>
        /// Reads the key "&lt;UniqueId&gt;.&lt;UserId&gt;.liveviewrooms", which holds
        /// comma-separated ids. "4,9" gives [4,9], and a missing key gives an empty list. A
        /// non-numeric entry makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        private void LoadRoomIdsFromSettings()
        {
            var storedIds = Container.Dep.Get<SettingsStore>("settings").Get(MyIbox.UniqueId + "." + MyIbox.UserId + ".liveviewrooms", "");

            var tempIds = storedIds.Split(new char[] {',' }, StringSplitOptions.RemoveEmptyEntries);

            // The static list is replaced rather than cleared, so lists handed out earlier are
            // left unchanged.
            roomIds = new List<int>();

            foreach (var s in tempIds)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    roomIds.Add(Convert.ToInt32(s));
                }
            }
        }

        /// <summary>
        /// Writes roomIds under the same key LoadRoomIdsFromSettings reads: [4,9] becomes "4,9",
        /// and an empty list is stored as an empty string.
        /// </summary>
        private void SaveRoomIdsToSettings()
        {
            string stringifiedIds = "";

            //comma seperated string from Array to String
            if( roomIds.Count != 0 )
            {
                stringifiedIds = string.Join(",", roomIds);
            }
            

            Container.Dep.Get<SettingsStore>("settings").Set(MyIbox.UniqueId + "." + MyIbox.UserId + ".liveviewrooms", stringifiedIds);
        }

        /// <summary>
        /// Raises the destroy event.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();

            // Only the live pager and its StatisticWebViews are torn down here; demo devices skip
            // this block.
            if (!(MyIbox is DemoIbox))
            {
                pager.RemoveAllViews();

                if (pager.Adapter != null)
                {
                    pager.Adapter.Dispose();
                }

                pager.Dispose();

                // Each page stops loading, drops its children and is destroyed before the list is
                // cleared.
                foreach (var w in WebViews)
                {
                    w.StopLoading();
                    w.RemoveAllViews();
                    w.Destroy();
                }

                WebViews.Clear();
            }
        }

        /// <summary>
        /// One-time layout listener for the room dialog. After the first layout pass it sets the
        /// pager's left margin to center a 549 dp wide area, then shows the pager in place of the
        /// progress bar.
        /// </summary>
        private class ViewObserver : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {

            private object _Outer;
            private Privovia.DependencyContainer Dep;
            /// <summary>
            /// Set to false after the first pass, so later layout passes leave the margin alone.
            /// </summary>
            private bool shouldApply = true;

            public ViewObserver(object outer, Privovia.DependencyContainer dep)
            {
                _Outer = outer;
                Dep = dep;
            }

            public void OnGlobalLayout()
            {
                if (shouldApply && _Outer is Dialog)
                {
                    var v = _Outer as Dialog;
                    var pager = v.FindViewById(Resource.Id.mypager).JavaCast<ViewPager>();
                    var lParams = (LinearLayout.LayoutParams)pager.LayoutParameters;

                    var offsetX = AndroidMath.DpToPxActual(v.Context, 50);

                    var width = v.FindViewById<LinearLayout>(Resource.Id.MainContainer).Width;
                    // Half of the space left beside the 549 dp area. If that width converted to
                    // 1098 px in a 1200 px container, padding would be 51.
                    var padding = (width - AndroidMath.DpToPxActual(v.Context, 549)) / 2f;

                    // The pixel padding is converted to dp and back to pixels for the margin.
                    lParams.LeftMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, AndroidMath.PxToDp(v.Context, (int)padding), v.Context.Resources.DisplayMetrics);

                    pager.LayoutParameters = lParams;

                    v.FindViewById<ProgressBar>(Resource.Id.RoomProgessBar).Visibility = ViewStates.Gone;
                    v.FindViewById<ViewPager>(Resource.Id.mypager).Visibility = ViewStates.Visible;

                    shouldApply = false;
                }
            }
        }

        /// <summary>
        /// Keeps the title and the room-change button in step with the page being scrolled to,
        /// updating only when the scroll position moves to another page.
        /// </summary>
        private class CustomPageScrolledListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {

            StatisticsView Outer;
            /// <summary>
            /// Starts at 0, so a scroll on the first page changes nothing; the first title is set
            /// in RefreshWebViews.
            /// </summary>
            int currentPage;

            public CustomPageScrolledListener(StatisticsView outer)
            {
                Outer = outer;
            }

            public void OnPageScrollStateChanged(int state)
            {
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                // OnPageScrolled fires many times during a drag; only a change of position leads
                // to an update.
                if (currentPage != position)
                {
                    // Exceptions, such as a position past the end of WebViews, are logged and
                    // swallowed, so a scroll event never throws.
                    try
                    {
                        if (position == 0)
                        {
                            Outer.SetImageButtonVisibility(true);
                        }
                        else
                        {
                            Outer.SetImageButtonVisibility(false);
                        }

                        var liveViewType = Outer.WebViews[position].LiveViewType;

                        Outer.ts.SetText(Outer.GetStringForType(liveViewType));

                        Console.WriteLine("Returned " + Outer.GetStringForType(liveViewType));
                    }
                    catch(System.Exception ex)
                    {
                        Console.WriteLine("Exception occured in StatisticsView/OnPageScrolled " + ex.Message);
                    }
                }

                currentPage = position;
            }

            public void OnPageSelected(int position)
            {
            }
        }

        /// <summary>
        /// Custom view factory.
        /// </summary>
        private class CustomViewFactory : Java.Lang.Object, ViewSwitcher.IViewFactory
        {

            /// <summary>
            /// The sv.
            /// </summary>
            StatisticsView Outer;

            /// <summary>
            /// Initializes a new instance of the
            /// <see cref="Ibox.Droid.StatisticsView+CustomViewFactory"/> class.
            /// </summary>
            /// <param name="sv">Sv.</param>
            public CustomViewFactory(StatisticsView sv)
            {
                Outer = sv;
            }

            /// <summary>
            /// Makes the view.
            /// </summary>
            /// <returns>The view.</returns>
            public View MakeView()
            {
                // Each title view the switcher alternates between is a 22 sp, fixed-colour,
                // horizontally centered TextView.
                var t = new TextView(Outer.Activity);
                t.SetTextSize(Android.Util.ComplexUnitType.Sp, 22f);
                t.SetTextColor(Color.Rgb(0x55, 0x55, 0x55));
                t.Gravity = GravityFlags.CenterHorizontal;

                return t;
            }
        }
    }
}

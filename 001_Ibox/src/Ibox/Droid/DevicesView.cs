/*
 * Fragment that lists the devices of a GenericIbox in a pager and opens a device's edit screen
 * when one is tapped. Initialize reads the GenericIbox from the parameters and builds the pager
 * over an initially empty group list. It then subscribes to user-group updates and triggers one.
 * Each update queries the device list behind a wait dialog. On success it replaces the groups with
 * a single group with an empty title on the UI thread; on failure it shows a localized error.
 * OnDestroyView drops the update subscription again.
 */
using System;

using Android.OS;
using Android.Support.V4.View;
using Android.Views;

using Ibox.Model;
using Android.Runtime;
using Android.Widget;

namespace Ibox.Droid
{
    public class DevicesView : Privovia.Droid.Fragment
    {
        private GenericIbox MyIbox;
        private ViewPager DevicePager;
        private readonly String TAG = typeof(DevicesView).Name;

        /// <summary>
        /// The same list instance is handed to the pager adapter, so clearing and refilling it here
        /// changes what the adapter shows.
        /// </summary>
        private JavaList<IboxItemGroup> Groups;

        public DevicesView(Privovia.Parameters p) : base(p)
        {
            ViewResourceId = Resource.Layout.View_Devices;
        }

        protected override void Initialize (Bundle bundle)
        {
            MyIbox = Parameters.Get<GenericIbox>("ibox");

            Groups = new JavaList<IboxItemGroup>();

            // PagerInit subscribes the update handler, so it runs before the trigger on the next
            // line.
            PagerInit ();
            MyIbox.TriggerUserGroupsUpdate(false);
            TutorialOverlay.ShowTutorialScreen(Activity.SupportFragmentManager, TutorialOverlay.TutorialCategory.Devices);
        }

        protected void PagerInit()
        {
            this.DevicePager = View.FindViewById<ViewPager>(Resource.Id.pager);
            var devicesAdapter = new ItemGroupPagerAdapter(Activity, Resource.Layout.Grouplist, Resource.Layout.DeviceListItem, Groups);

            devicesAdapter.ItemClick += (sender, e) => 
            {
                // The pager's current page picks the group and the clicked row's position picks
                // the item within it. With the single group built by OnUserGroupsUpdated, the page
                // is 0.
                OnDeviceSelected(devicesAdapter.GroupList[DevicePager.CurrentItem].Item[e.Position]);
            };

            this.DevicePager.Adapter = devicesAdapter;
			// Left margin from the parent's width: half of what remains beside a 550 dp block,
			// minus half the difference between the 0.30 percentage value and 176 dp. Example: a
			// 1200 px parent with 550 dp = 825 px gives (1200-825)/2 = 187. A percentage of 360 px
			// with 176 dp = 264 px gives ArrowWidth 96/2 = 48, so the margin is 139.
			int barwidth = ((View.Parent as View).Width  - global::Source.Android.Helpers.AndroidMath.DpToPx(Activity, 550)) / 2;
			int ArrowWidth = global::Source.Android.Helpers.AndroidMath.PercentToPx (Activity, 0.30f) - global::Source.Android.Helpers.AndroidMath.DpToPx (Activity, 176);
			ArrowWidth /= 2;
			(DevicePager.LayoutParameters as Android.Widget.LinearLayout.LayoutParams).LeftMargin = barwidth - ArrowWidth;

            // The subscription is removed again when the view is destroyed.
            MyIbox.OnUserGroupsUpdate -= OnUserGroupsUpdated;
            // Removing before adding keeps a repeated PagerInit from subscribing the handler
            // twice.
            MyIbox.OnUserGroupsUpdate += OnUserGroupsUpdated;
        }

        /// <summary>
        /// Every update, whatever group it carries, reloads the complete device list from MyIbox.
        /// </summary>
        private void OnUserGroupsUpdated(IboxUserGroup userGroup)
            {
                //Sometimes the callback does not abide by my fragment lifecycle and still calls the method
                if (Activity == null)
                {
                    return;
                }

                ShowWaitDialog();
                // The callback hides the wait dialog first, whatever the outcome.
                MyIbox.QueryDeviceList( delegate (bool success, string msg, IboxDevice[] devices) {

                    HideWaitDialog();
                    if(!success)
                    {
                        ShowErrorDialog(msg);
                    }

                    // Activity is read once into a local, because the fragment may be detached by
                    // the time the query answers.
                    var activity = Activity;
                    if (success && activity != null)
                    {
                        activity.RunOnUiThread(
                            () => {
                                // StartUpdate and FinishUpdate bracket the change. The adapter's
                                // NotifyDataSetChanged override points each live page's list
                                // adapter at the new group before the pager refreshes.
                                DevicePager.Adapter.StartUpdate(DevicePager);
                                Groups.Clear();
                                Groups.Add(new IboxItemGroup(Dep, MyIbox, "", devices));
                                DevicePager.Adapter.NotifyDataSetChanged();
                                DevicePager.Adapter.FinishUpdate(DevicePager);
                            });
                    }
                });
            }

        public override void OnDestroyView()
        {
            // MyIbox is only set in Initialize, so the guard covers a view destroyed before
            // initialization.
            if (MyIbox != null)
            {
                MyIbox.OnUserGroupsUpdate -= OnUserGroupsUpdated;
            }
            base.OnDestroyView();
        }

        private void ShowWaitDialog()
        {
            var prog = Dep.Get<Privovia.Tools.ProgressIndicator> ("progressindicator");
            var loc = Dep.Get<Privovia.Tools.Local>("local");

            prog.ShowIndicator(Activity as Privovia.IView, "", loc.GetTxt ("general_wait"), false);
        }

        private void HideWaitDialog()
        {
            var prog = Dep.Get<Privovia.Tools.ProgressIndicator> ("progressindicator");

            prog.HideIndicator();
        }

        private void ShowErrorDialog(string message)
        {
            HideWaitDialog();

            // Fixes the crash during push reception
            var loc = Dep.Get<Privovia.Tools.Local> ("local");
            // Without an activity or a message there is nothing to show, so the case is only
            // logged.
            if (Activity == null || String.IsNullOrEmpty(message))
            {
                Android.Util.Log.Error(TAG, "Activity is null or message is empty, nothing to do here. Message: " + message);
                return;
            }


            Activity.RunOnUiThread( () => {
                // The message is passed through GetTxt like the title, so callers supply a text
                // key rather than final text.
                new global::Android.App.AlertDialog.Builder(Activity)
                    .SetTitle(loc.GetTxt ("general_error"))
                    .SetMessage(loc.GetTxt(message))
                    .Show();
            });
        }

        public void OnDeviceSelected (IboxItem item)
        {
            var p = new Privovia.Parameters ();
            // The item is cast with as, so a non-device item is put as null.
            p.Put ("Device", item as IboxDevice);
            p.Put ("ibox", MyIbox);
            this.Container.Process ("editDevice/display", p);
        }
    }
}

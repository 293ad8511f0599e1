/*
 * A fragment that pages the ibox's room groups in a ViewPager with a circle indicator, a sort
 * button and a cooling button. Initialize wires the buttons, then RoomPagerInit builds an empty
 * adapter and subscribes to OnRoomGroupsUpdate before the groups are requested, so an answer fills
 * the pager and hides the wait indicator. Each update replaces the group list and adapter on the
 * UI thread and restores the current page and scroll position. Tapping a room loads its user list
 * and then hands the room to the editRoom/display route.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Widget;
using Android.Support.V4.View;
using Android.Runtime;
using Privovia;
using Source.Android.Helpers;
using Privovia.Tools;
using Ibox.Model;
using Android.Views;
using Syvavio.Droid;

namespace Ibox.Droid
{
	/// <summary>
	/// The rooms view shows the paged room groups with a page indicator, the cooling button
	/// and a button to sort the rooms.
	/// </summary>
	public class RoomsView : Privovia.Droid.Fragment
	{
		protected ViewPager RoomPager;
		/// <summary>
		/// Keeps track of the current list of groups, which can be updated in the background.
		/// </summary>
		protected Android.Runtime.JavaList<IboxItemGroup> Groups;

		CirclePageIndicator _CirclePageIndicator = null;

		public GenericIbox MyIbox { get; protected set; }

		public RoomsView(Parameters p) : base(p)
		{
			ViewResourceId = Resource.Layout.rooms_main_multiple;
		}

		protected override void Initialize(Android.OS.Bundle bundle)
		{
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			Groups = new Android.Runtime.JavaList<IboxItemGroup>();

			var edittools = View.FindViewById<ImageButton>(Resource.Id.edittools);
			edittools.Click += (sender, e) =>
			{
				// The page is captured before sorting so the callback can return to it after the
				// groups are requested again.
				int index = this.RoomPager.CurrentItem;
				var dia = new SortDialog(Activity, new Android.Views.ContextThemeWrapper(Activity, Android.Resource.Style.ThemeHoloLight), MyIbox, () =>
				{
					MyIbox.TriggerRoomGroupsUpdate();
					this.RoomPager.CurrentItem = index;
				});
				dia.Show();
			};

			var btnCooling = View.FindViewById<ImageButton>(Resource.Id.cooling_btn);
			// Only iboxes with the cooling feature show the button, and only technicians and
			// owners can press it.
			if (MyIbox.FeatureExists("cooling"))
			{
				btnCooling.Visibility = ViewStates.Visible;
				btnCooling.Enabled = MyIbox.User.Role == IboxUser.Roles.Technician || MyIbox.User.Role == IboxUser.Roles.Owner;
				btnCooling.Click += (a,b) =>
				{
					new EditCoolingDialog(MyIbox).Show(Activity);
				};
			}
			else
			{
				btnCooling.Visibility = ViewStates.Gone;
			}

			RoomPagerInit();

			MyIbox.TriggerRoomGroupsUpdate();
			TutorialOverlay.ShowTutorialScreen(Activity.SupportFragmentManager, TutorialOverlay.TutorialCategory.Rooms);
		}

		#region Room Stuff

		protected void RoomPagerInit()
		{
			RoomPager = View.FindViewById(Resource.Id.roomPager).JavaCast<ViewPager>();
			// Starts with the empty Groups list; the real groups come from the update handler.
			var roomsAdapter = new ItemGroupPagerAdapter(Activity, Resource.Layout.item, Resource.Layout.grouppaging, Groups);
			RoomPager.Adapter = roomsAdapter;
			roomsAdapter.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
			{
				// The current page picks the group and the list position picks the room in it.
				OnRoomSelected(roomsAdapter.GroupList[RoomPager.CurrentItem].Item[e.Position]);
			};

			// move center the RoomPager horizontally
			int gap = AndroidMath.DpToPx(Activity, 550);
			int width = ((View)View.Parent).Width;
			int leftMargin = (width - gap) / 2;
			int adjust = AndroidMath.PercentToPx(Activity, 0.30f) - AndroidMath.DpToPx(Activity, 176);
			adjust /= 2;
			((LinearLayout.LayoutParams)RoomPager.LayoutParameters).LeftMargin = leftMargin - adjust;

			_CirclePageIndicator = View.FindViewById<CirclePageIndicator>(Resource.Id.pagerindicator);
			_CirclePageIndicator.SetViewPager(RoomPager);
			((LinearLayout.LayoutParams)_CirclePageIndicator.LayoutParameters).LeftMargin = AndroidMath.PercentToPx(Activity, 0.223f);

			var pi = Dep.Get<ProgressIndicator>("progressindicator");
			// The wait indicator stays until the room groups update handler hides it.
			pi.ShowIndicator(Activity as IView, "", Dep.Get<Local>("local").GetTxt("general_wait"), true);

			MyIbox.OnRoomGroupsUpdate += (IboxRoomGroup[] groups) =>
			{
				Privovia.Droid.Helpers.UIThreadHelper.RunOnUIThread(Activity, () =>
				{
					int currentPage = RoomPager.CurrentItem;
					//find first visible position to restore after update
					int selectedPos = -1;
					if (RoomPager.Adapter != null && RoomPager.Adapter is ItemGroupPagerAdapter)
					{
						ItemGroupPagerAdapter localAdapter = RoomPager.Adapter as ItemGroupPagerAdapter;
						if (localAdapter.PagedViews.Count() > 0)
						{
							AbsListView localCurrentItem = localAdapter.PagedViews[currentPage];
							selectedPos = localCurrentItem.FirstVisiblePosition;
						}
					}


					// A fresh list and adapter are built for each update, and the click handler is
					// attached again since it belongs to the adapter.
					Groups.Dispose();
					Groups = new Android.Runtime.JavaList<IboxItemGroup>(groups);

					var adapter = new ItemGroupPagerAdapter(Activity, Resource.Layout.item, Resource.Layout.grouppaging, Groups);
					adapter.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
					{
						OnRoomSelected(adapter.GroupList[RoomPager.CurrentItem].Item[e.Position]);
					};
					RoomPager.Adapter = adapter;

					// we have to set it manually after refreshing the adapter to preserve its state
					if (adapter.GroupList.Count > currentPage)
					{
						RoomPager.SetCurrentItem(currentPage, false);
						//update list position to match the  old list
						if (selectedPos > 0)
						{
							// Position 0 is already the top, so only a later row is scrolled to
							// and selected.
							adapter.PagedViews[currentPage].SmoothScrollToPosition(selectedPos);
							adapter.PagedViews[currentPage].SetSelection(selectedPos);
							adapter.PagedViews[currentPage].Invalidate();
						}
					}
					else
					{
						// When the new list has no page at the old index, the indicator goes back
						// to the first page.
						_CirclePageIndicator.SetCurrentItem(0);
					}
					_CirclePageIndicator.NotifyDataSetChanged();
					
					pi.HideIndicator();
				});
			};
		}

		public void OnRoomSelected(IboxItem item)
		{
			var pi = Dep.Get<ProgressIndicator>("progressindicator");
			pi.ShowIndicator(Activity as Privovia.IView, "", Dep.Get<Local>("local").GetTxt("general_wait"), true);

			// The item must be a room; the cast yields null for other items.
			IboxRoom room = item as IboxRoom;

			room.QueryUserList((bool success, string msg, int[] users) =>
			{
				//open edit room view
				if (success)
				{
					var p = new Parameters();
					// The fetched user ids are stored on the room before it is passed with the
					// ibox to the edit room view.
					room.Users = users;
					p.Put("room", room);
					p.Put("ibox", MyIbox);
					Container.Process("editRoom/display", p);
				}
				else
				{
					// Only a failure with a non-empty message hides the indicator, and the dialog
					// shows the unsupported ibox text rather than the message itself.
					if (msg.Length > 0)
					{
						pi.HideIndicator();
						Privovia.Droid.Helpers.UIThreadHelper.RunOnUIThread(Activity, () =>
							new Android.App.AlertDialog.Builder(View.Context).SetMessage(Resources.GetText(Resource.String.unsupported_ibox)).Show());
					}
				}
			});
		}

		#endregion
	}
}

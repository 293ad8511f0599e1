/*
 * Lists the ibox's room groups in a pager with a circle indicator and opens the schedule screen
 * for a tapped room. The adapter is bound to the Groups list, which starts empty. Initialize
 * attaches OnSubsystemsUpdate in RoomPagerInit before it calls TriggerRoomGroupsUpdate. Each
 * update then refills Groups on the UI thread with only the non-empty groups and refreshes the
 * indicator's page count.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Privovia;
using Privovia.Droid;
using Android.Content;
using Privovia.Tools;
using Ibox.Model;
using Source.Android;
using Source.Android.Helpers;
using Debug = System.Diagnostics.Debug;

namespace Ibox.Droid
{
	using static Math;

	public class ScheduleRoomsView : Fragment
	{
		public GenericIbox MyIbox { get; protected set; }
		protected Android.Support.V4.View.ViewPager RoomPager;
		protected JavaList<IboxItemGroup> Groups;

		public ScheduleRoomsView(Parameters p)
			: base(p)
		{
			ViewResourceId = Resource.Layout.LytSchedule;
		}

		protected override void Initialize(Bundle bundle)
		{
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			// Groups must exist before the adapter is built, because the adapter shares this list
			// and later updates change it in place.
			Groups = new JavaList<IboxItemGroup>();
			RoomPagerInit();
			// This comes after RoomPagerInit so the update handler is attached before any room
			// groups arrive.
			MyIbox.TriggerRoomGroupsUpdate();
			TutorialOverlay.ShowTutorialScreen(Activity.SupportFragmentManager, TutorialOverlay.TutorialCategory.CycleTimes);
		}

		protected void RoomPagerInit()
		{
			RoomPager = View.FindViewById(Resource.Id.PagRooms).JavaCast<Android.Support.V4.View.ViewPager>();
			var roomsAdapter = new ItemGroupPagerAdapter(Activity, Resource.Layout.LytRoomPageItem, Resource.Layout.LytPagerItemGroup, Groups);
			RoomPager.Adapter = roomsAdapter;

			var parentWidth = ((View)View.Parent).Width;


			var widthWithoutArrows = parentWidth - AndroidMath.DpToPx(Activity, 550);
			var left = widthWithoutArrows / 2;
			var maxitemwidth = AndroidMath.PercentToPx(Activity, 0.3f);
			maxitemwidth -= AndroidMath.DpToPx(Activity, 176);
			maxitemwidth /= 2;
			left = left - maxitemwidth;

			((LinearLayout.LayoutParams) RoomPager.LayoutParameters).LeftMargin = left;

			var indicator = View.FindViewById<CirclePageIndicator>(Resource.Id.PagRoomsIndicator);

			var rightmar = AndroidMath.PercentToPx(Activity, 0.223f);
			((LinearLayout.LayoutParams)indicator.LayoutParameters).LeftMargin = rightmar;
			indicator.SetViewPager(RoomPager);
			indicator.Visibility = ViewStates.Visible;

			roomsAdapter.ItemClick += (sender, e) =>
			{
				OnRoomSelected(roomsAdapter.GroupList[RoomPager.CurrentItem].Item[e.Position]);
			};


			// Removing the handler before adding it keeps one subscription for this instance if
			// RoomPagerInit runs again.
			MyIbox.OnSubsystemsUpdate -= OnSubsystemsUpdate;
			MyIbox.OnSubsystemsUpdate += OnSubsystemsUpdate;
		}

		public void OnSubsystemsUpdate(IboxRoomGroup[] IboxRoomGroups)
		{
			// Once the fragment has no activity, there is nothing to post the UI work to, so the
			// update is dropped.
			if (Activity == null)
				return;
			Activity.RunOnUiThread(() =>
			{
				RoomPager.Adapter.StartUpdate(RoomPager);

				// The refill sits between StartUpdate and FinishUpdate, with NotifyDataSetChanged,
				// so the adapter sees the whole new list at once.
				Groups.Clear();

				foreach (var group in IboxRoomGroups)
				{
					// Empty groups are skipped so they get no page. Groups with 3, 0 and 2 items
					// give two pages.
					if (group.Item.Length == 0)
						continue;
					Groups.Add(group);
				}

			RoomPager.Adapter.NotifyDataSetChanged();
				RoomPager.Adapter.FinishUpdate(RoomPager);
				var indicator = View.FindViewById<CirclePageIndicator>(Resource.Id.PagRoomsIndicator);
				indicator.UpdatePageSize();

			});
		}

		public void OnRoomSelected(IboxItem item)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);
			param.Put("room", item);

			Container.Process("schedule/display", param);
		}
	}
}

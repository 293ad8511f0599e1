/*
 * Shows rooms under their room-group headers in one drag-sortable list, and moves a room to
 * another group or position when it is dropped. The adapter rows mix section rows, which carry a
 * room group, with room rows. A drop is applied locally first. The target group and the room's
 * index inside it are then worked out from the rows above the drop point and sent to the ibox.
 * Room-group updates are listened for only while resumed, and each one refills the adapter.
 */
using System;
using Android.OS;
using Source.Privovia.Helpers;
using Ibox.Model;
using Com.Selvanor.Android.Dslv;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Util;
using System.Collections.Generic;
using AndroidHUD;
using Android.Support.V4.App;

namespace Ibox.Droid
{
	public class PhoneSmRoomsEditFragment : BasicFragment
	{
		protected static readonly string TAG = typeof(PhoneSmRoomsEditFragment).Name;
		
		GenericStore store = GenericStore.Singleton;
		GenericIbox ibox;
		
		PhoneRoomAdapter roomAdapter;
		DragSortListView roomListView;


		public PhoneSmRoomsEditFragment (Context context, string title) : base (title)
		{
			this.ibox = store.Get<GenericIbox>("ibox");
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}
		
		public override void OnResume ()
		{
			base.OnResume ();

			AndroidHUD.AndHUD.Shared.Show (Activity);

			ibox.OnRoomGroupsUpdate += HandleRoomGroupsUpdate;
			ibox.TriggerRoomGroupsUpdate (true);
		}
		
		public override void OnPause ()
		{
			base.OnPause ();
			ibox.OnRoomGroupsUpdate -= HandleRoomGroupsUpdate;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View v = inflater.Inflate(Resource.Layout.RoomGroupEdit, container, false);
			
			LinearLayout l = v.FindViewById<LinearLayout>(Resource.Id.linearLayout);
			
			roomAdapter = new PhoneRoomAdapter (Activity, ibox, Resource.Layout.room_group_row);
			roomAdapter.dragAndDropMode = true;
			
			roomListView = new DragSortListView (Activity, null);
			roomListView.Adapter = roomAdapter;
			roomListView.Activated = true;
			roomListView.SetDragScrollStart(0.77f);
			roomListView.FloatAlpha = 0.4f;
			roomListView.ChoiceMode = ChoiceMode.Single;
			roomListView.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			
			DragSortController controller = new DragSortController (roomListView);
			controller.SetDragHandleId(Resource.Id.drag_handle);
			controller.DragInitMode = DragSortController.OnDrag;
			controller.SortEnabled = true;
			controller.RemoveEnabled = false;
			
			roomListView.SetFloatViewManager(controller);
			roomListView.SetOnTouchListener(controller);
			
			roomListView.Drag += delegate (object sender, DragSortListView.DragEventArgs e) {
				roomListView.FloatAlpha = 0.4f;
			};
			
			roomListView.Clickable = true;
			roomListView.DragEnabled = true;
			
			l.AddView (roomListView, 0);

			roomListView.SetDropListener (new RoomDropListener (this));
			
			return v;
		}
		
		
		public void HandleRoomGroupsUpdate (IboxRoomGroup[] roomGroups)
		{
			Activity.RunOnUiThread (()=>{
				roomAdapter.Refresh(roomGroups);
				AndroidHUD.AndHUD.Shared.Dismiss(Activity);
			});
		}

		public void UpdateRoom (int from, int to)
		{
			// Position 0 and an unchanged position are ignored; a target above Count is dropped
			// too, while Count itself places the room last.
			if (to > 0 && from != to) {
				if (to > roomAdapter.Count)
					return;
				
				RoomItem itemFrom = roomAdapter.GetItemAtPosition(from);
				RoomItem itemTo   = roomAdapter.GetItemAtPosition (to);
				
				if (itemFrom == null && itemTo == null) {
					Log.Error (TAG, "dragged or dropped null. srsly?");			
					return;
				}
				
				// The room is moved in the adapter before the scan below, so the scan sees the
				// rows as they are after the drop.
				roomAdapter.Remove(itemFrom);			
				roomAdapter.Add(itemFrom, to);
				roomAdapter.NotifyDataSetChanged();

				// first determine the real roomIndex and lastRoomGroup based on the visual position
				int roomIndex = 0;
				int lastRoomGroupIndex = 0;
				// Keeps the last section row above the target. Example: rows [G1, r, r, G2, r]
				// with to 4 find G2 at 3, so roomIndex is 4 - 3 - 1 = 0, the first room of G2.
				for (int i = 0; i < to; i++) {
					RoomItem itemAtIndex = roomAdapter.GetItemAtPosition (i);

					if (itemAtIndex != null && itemAtIndex.Section) {
						lastRoomGroupIndex = i;
					} 
				}

				// If no section row lies above the target, lastRoomGroupIndex stays 0 and row 0's
				// group is used.
				IboxRoomGroup newRoomGroup = roomAdapter.GetItemAtPosition (lastRoomGroupIndex).RoomGroup;
				roomIndex = to - lastRoomGroupIndex - 1;

				Log.Debug (TAG, "dragged room: " + itemFrom.Title + " (id=" + itemFrom.Room.Id + ")");
				Log.Debug (TAG, "dropped group: " + newRoomGroup.Title + " (id=" + newRoomGroup.Id + ")");
				Log.Debug (TAG, "lastRoomGroupIndex: " + lastRoomGroupIndex);
				Log.Debug (TAG, "roomIndex: " + roomIndex);

				AndroidHUD.AndHUD.Shared.Show (Activity);

				// On failure the HUD is closed and the rows keep the dropped order until the next
				// update; success requests an update whose handler refills the list and closes the
				// HUD. The rooms array passed to the callback is not read.
				ibox.SetRoomGroup(delegate(bool success, string msg, int[] rooms) {
					Activity.RunOnUiThread(()=>{
						if (!success) {
							AndroidHUD.AndHUD.Shared.Dismiss();
							
							Log.Error (TAG, "unable to update room group: " + msg);				
						} else {				
							ibox.TriggerRoomGroupsUpdate(true);
						}
					});
				}, itemFrom.Room.Id, newRoomGroup.Id, roomIndex);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base lets it implement the Java drop interface; each drop is logged
		/// and passed to UpdateRoom.
		/// </summary>
		class RoomDropListener : Java.Lang.Object, DragSortListView.IDropListener
		{
			PhoneSmRoomsEditFragment parent;

			public RoomDropListener(PhoneSmRoomsEditFragment parent)
			{
				this.parent = parent;
			}

			public void Drop (int from, int to) {
				Log.Debug (TAG, "dropped: " + from + "->" + to);
				parent.UpdateRoom (from, to);
			}
		}
	}
}

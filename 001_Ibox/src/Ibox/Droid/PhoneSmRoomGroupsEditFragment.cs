/*
 * Shows the room groups in a drag-sortable list and sends each new order to the ibox. The fragment
 * listens for room-group updates only while resumed, and the HUD it shows on resume is dismissed
 * by the next update. A drop reorders the adapter at once and then calls OrderRoomGroup. A
 * successful call requests a fresh update, which replaces the local order with the ibox's.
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
using Android.Support.V4.App;
using System.Collections.Generic;
using AndroidHUD;

namespace Ibox.Droid
{
	public class PhoneSmRoomGroupsEditFragment : BasicFragment
	{
		protected static readonly string TAG = typeof(PhoneSmRoomGroupsEditFragment).Name;
		
		GenericStore store = GenericStore.Singleton;
		GenericIbox ibox;
		
		PhoneRoomGroupAdapter groupAdapter;
		DragSortListView groupListView;

		public PhoneSmRoomGroupsEditFragment (Context context, string title) : base (title)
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

			// Subscribing here and unsubscribing in OnPause keeps one handler while the fragment
			// is visible; the HUD shown here is closed by HandleRoomGroupsUpdate.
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
			
			groupAdapter = new PhoneRoomGroupAdapter (Activity, ibox);
			
			// The list is built in code and inserted at index 0 of the layout's linear layout,
			// ahead of anything declared there.
			groupListView = new DragSortListView (Activity, null);
			groupListView.Adapter = groupAdapter;
			groupListView.Activated = true;
			groupListView.SetDragScrollStart(0.77f);
			groupListView.FloatAlpha = 0.4f;
			groupListView.ChoiceMode = ChoiceMode.Single;
			groupListView.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			
			// Drags start from the drag_handle view; sorting is on and removal is off, so rows can
			// only be reordered.
			DragSortController controller = new DragSortController (groupListView);
			controller.SetDragHandleId(Resource.Id.drag_handle);
			controller.DragInitMode = DragSortController.OnDrag;
			controller.SortEnabled = true;
			controller.RemoveEnabled = false;
			
			groupListView.SetFloatViewManager(controller);
			groupListView.SetOnTouchListener(controller);
			
			groupListView.Drag += delegate (object sender, DragSortListView.DragEventArgs e) {
				groupListView.FloatAlpha = 0.4f;
			};
			
			groupListView.Clickable = true;
			groupListView.DragEnabled = true;
			
			l.AddView (groupListView, 0);
			groupListView.SetDropListener (new RoomGroupDropListener (this));
			
			return v;
		}
		
		public void HandleRoomGroupsUpdate (IboxRoomGroup[] roomGroups)
		{
			Activity.RunOnUiThread (()=>{
				groupAdapter.Refresh(roomGroups);
				AndroidHUD.AndHUD.Shared.Dismiss(Activity);
			});
		}

		public void UpdateRoomGroup (int from, int to)
		{
			// Negative targets and drops back onto the same row are ignored.
			if (to >= 0 && from != to) {
				IboxRoomGroup item = groupAdapter.GetItemAtPosition (from);

				if (item == null) {
					Log.Error (TAG, "dragged or dropped null. srsly?");			
					return;
				}

				// Example: [A, B, C] with from 0 and to 2 removes A to give [B, C], then inserts
				// it at 2, giving [B, C, A].
				groupAdapter.Remove (item);
				groupAdapter.Add (to, item);
				groupAdapter.NotifyDataSetChanged ();

				AndroidHUD.AndHUD.Shared.Show (Activity);
				ibox.OrderRoomGroup (delegate (bool success, string msg) {
					Activity.RunOnUiThread(()=>{
						// On failure the HUD is closed here and the local order stays as dropped
						// until the next update; on success the update triggered below closes it.
						if (!success) {
							AndroidHUD.AndHUD.Shared.Dismiss();
							
							Log.Error (TAG, "unable to update room group order: " + msg);				
						} else {				
							ibox.TriggerRoomGroupsUpdate(true);
						}
					});
				}, item, to);
				}
		}

		/// <summary>
		/// Extends Java.Lang.Object so it can implement the Java drop interface, and forwards each
		/// drop to UpdateRoomGroup.
		/// </summary>
		class RoomGroupDropListener : Java.Lang.Object, DragSortListView.IDropListener
		{
			PhoneSmRoomGroupsEditFragment parent;

			public RoomGroupDropListener(PhoneSmRoomGroupsEditFragment parent)
			{
				this.parent = parent;
			}

			public void Drop (int from, int to) {
				Log.Debug (TAG, "dropped: " + from + "->" + to);
				parent.UpdateRoomGroup (from, to);
			}
		}
	}
}

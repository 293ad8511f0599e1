/*
 * Feeds a list view with one row per room group, each row showing the group name plus edit and
 * delete icons. The adapter keeps its own copy of the groups. That copy is filled from the ibox's
 * room-group cache at construction and replaced by Refresh. Clicking edit opens a text dialog
 * whose OK calls HandleRoomGroupRename, and clicking delete asks for confirmation first; a success
 * in either case asks the ibox for a room-group update so that subscribed screens reload. Remove
 * and Add change the copy without notifying, so callers follow them with NotifyDataSetChanged.
 */
using System;
using Android.Views;
using System.Collections.Generic;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Text;
using Ibox.Model;
using Android.Runtime;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{

	public class PhoneRoomGroupAdapter : BaseAdapter
	{
		readonly string TAG = typeof(PhoneRoomAdapter).Name;

		LayoutInflater inflater;
		Context context;

		List<IboxRoomGroup> roomGroups;
		
		GenericIbox ibox;
		
		DaldavoDialog renameDialog;
		
		/// <summary>
		/// Row index stored by HandleEdit and read when the dialog confirms; -1 means no row was
		/// picked and fails the range check in HandleRoomGroupRename.
		/// </summary>
		int renamePos = -1;
		int deletePos = -1;
		
		public PhoneRoomGroupAdapter(Context context, GenericIbox ibox)
		{
			this.inflater = LayoutInflater.From(context);
			this.context = context;
			this.roomGroups = new List<IboxRoomGroup> ();
			this.ibox = ibox;
			Refresh(ibox.RoomGroupCache);
		}
		
		/// <summary>
		/// A null argument keeps the current list and only redraws it; a non-null array, even an
		/// empty one, replaces the whole list in the array's order.
		/// </summary>
		public void Refresh(IboxRoomGroup[] roomGroups = null)
		{
			if (roomGroups != null) {
				this.roomGroups.Clear ();
			
				foreach (IboxRoomGroup rg in roomGroups) {
					this.roomGroups.Add (rg);
				}
			}
			
			NotifyDataSetChanged ();
		}

		/// <summary>
		/// Typed, bounds-checked access used in place of GetItem; an index outside 0..Count-1, such
		/// as -1 or Count, gives null.
		/// </summary>
		public IboxRoomGroup GetItemAtPosition (int position)
		{
			if (position >= 0 && position < roomGroups.Count)
				return roomGroups[position];
			else
				return null;			
		}
		
		public override int Count {
			get {
				return roomGroups.Count;
			}
		}
		
		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}
		
		/// <summary>
		/// The id is the row index, so it changes when rows are reordered.
		/// </summary>
		public override long GetItemId (int position)
		{
			return position;
		}
		
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			if (convertView == null) {
				convertView = inflater.Inflate (Resource.Layout.room_group_row, null);
			} else {
				// A recycled row still carries the handlers from its previous binding; removing
				// them first keeps one handler per icon, otherwise each reuse would add another
				// and one click would open several dialogs.
				convertView.FindViewById<ImageView>(Resource.Id.edit).Click -= HandleEdit;
				convertView.FindViewById<ImageView>(Resource.Id.delete).Click -= HandleDelete;
			}

			IboxRoomGroup roomGroup = roomGroups[position];
			
			TextView title = convertView.FindViewById<TextView>(Resource.Id.title);
			title.Text = roomGroup.Name;
			
			ImageView edit = convertView.FindViewById<ImageView>(Resource.Id.edit);
			edit.Visibility = ViewStates.Visible;
			// The row index travels in Tag and is read back by HandleEdit and HandleDelete to find
			// the group.
			edit.Tag = position;
			edit.Click += HandleEdit;
			
			ImageView delete = convertView.FindViewById<ImageView>(Resource.Id.delete);
			delete.Visibility = ViewStates.Visible;
			delete.Tag = position;
			delete.Click += HandleDelete;
			
			return convertView;
		}
		
		
		void HandleEdit (object sender, EventArgs e)
		{
			renamePos = (int)((ImageView) sender).Tag;

			Log.Debug (TAG, "handle edit: " + renamePos);

			renameDialog = DaldavoDialogs.CreateEditDialog(context, 
			                                               HandleRoomGroupRename, 
			                                               null, 
			                                               Resource.String.room_edit_roomname_hint, 
				Resource.String.generic_ok,
				Resource.String.generic_cancel,
			                                               Resource.String.room_edit_roomgroup_hint, 
			                                               (int) InputTypes.TextVariationEmailAddress
			                                               );
			
			((EditText) renameDialog.GetView()).Text = roomGroups[renamePos].Name;
			renameDialog.Show();
		}
		
		/// <summary>
		/// Runs on the dialog's OK: reads the typed name and sends a rename for the group at
		/// renamePos, showing a HUD that the callback dismisses whatever the outcome.
		/// </summary>
		public void HandleRoomGroupRename()
		{
			if (renameDialog != null && renamePos >= 0 && renamePos < roomGroups.Count) {
				AndroidHUD.AndHUD.Shared.Show (context);
				EditText et = (EditText) renameDialog.GetView();
				string roomGroupName = et.Text;
				
				ibox.RenameRoomGroup(delegate (bool success, string msg) {
					if (success) {					
						ibox.TriggerRoomGroupsUpdate(true);
					} else {
						Android.Util.Log.Error (TAG, "Error renaming roomgroup: " + msg);				

						// An empty message is only logged, with no dialog.
						if (msg != "")
						  DaldavoDialogs.ShowErrorDialog(context, msg);
					}

					AndroidHUD.AndHUD.Shared.Dismiss (context);
				}, roomGroups[renamePos].Id, roomGroupName);			
			}
		}
		
		
		void HandleDelete (object sender, EventArgs e)
		{
			deletePos = (int)((ImageView) sender).Tag;

			Android.Util.Log.Debug (TAG, "handle delete: " + deletePos);
			
			// The group is taken when the row is clicked, so later list changes or clicks on other
			// rows do not change which group is deleted.
			IboxRoomGroup roomGroupToDelete = roomGroups[deletePos];
			// Nothing is deleted until the user confirms; a success requests a fresh group list
			// rather than removing the row here.
			DaldavoDialogs.ShowConfirmationDialog(context, context.GetString(Resource.String.room_edit_remove_roomgroup_body), delegate {
				ibox.DeleteRoomGroup(delegate(bool success, string msg) {
					if (success) {					
						ibox.TriggerRoomGroupsUpdate(true);
					} else {
						Android.Util.Log.Error (TAG, "Error deleting roomgroup: " + msg);				

						if (msg != "")
						  	DaldavoDialogs.ShowErrorDialog(context, msg);
					}
				}, roomGroupToDelete);
			});
		}
		
		
		public void Remove (IboxRoomGroup roomGroupToRemove)
		{
			roomGroups.Remove (roomGroupToRemove);
		}
		
		public void Add (int position, IboxRoomGroup roomGroup)
		{
			roomGroups.Insert (position, roomGroup);
		}
	}
}

/*
 * Shows a two-tab dialog for reordering rooms and room groups by drag and drop, and for creating,
 * renaming and deleting groups. Both lists come from the OnRoomGroupsUpdate event of the
 * GenericIbox object, whose handler flattens the groups into roomList and groupList and builds
 * fresh adapters and drop listeners. A drop reorders the local list at once and sends the new
 * position through UpdateRooms or UpdateGroups. Each request callback then calls
 * TriggerRoomGroupsUpdate(true), whose event rebuilds the lists and hides the progress dialog.
 * setupTabs subscribes before its first trigger so the initial data is caught.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;

using Syvavio.Droid;
using Com.Selvanor.Android.Dslv;
using Ibox.Droid;

using Ibox.Model;

namespace Syvavio.Droid
{
	public class SortDialog : Dialog
	{
		/// <summary>
		/// Holds IboxRoomGroup headers, each followed by its IboxRoom items, so a row's
		/// position decides its group.
		/// </summary>
		List<Object> roomList;
		List<IboxRoomGroup> groupList;
		CustomRoomAdapter adapter;
		CustomGroupAdapter groupAdapter;
		GenericIbox MySyvavio;

		DragSortListView roomListView;
		DragSortListView groupListView;
		Activity _Activity;
		ProgressDialog progressDialog;

		private Action _DismissAction;

		/// <summary>
		/// Set while a delete request is pending, so a second tap on the delete button sends
		/// nothing; the request callback clears it.
		/// </summary>
		bool LOCK = false;

		public SortDialog(Activity activity, ContextWrapper wrapper, GenericIbox syvavio, Action dismissAction):base(wrapper)
		{
			MySyvavio = syvavio;

			_Activity = activity;
			_DismissAction = dismissAction;
			RequestWindowFeature((int)WindowFeatures.NoTitle);

			SetCanceledOnTouchOutside (true);

			progressDialog = new ProgressDialog(activity);
			progressDialog.SetMessage (activity.Resources.GetString(Resource.String.GenericText_PleaseWait));

			// The layout must be set before setupTabs, which looks up the tab host and scroller
			// views in it.
			SetContentView (Resource.Layout.sortdialog);

			setupTabs ();
		}

		/// <summary>
		/// which is an index into groupList as shown in the groups tab; the confirmation text is
		/// used as a format string filled with that group's title.
		/// </summary>
		void DeleteRoomGroup (int which)
		{
			var dialog = new Dialog (_Activity);
			dialog.RequestWindowFeature ((int) WindowFeatures.NoTitle);
			dialog.SetContentView (Resource.Layout.dialog_deleteroomgroup);
			var txt = dialog.FindViewById<TextView> (Resource.Id.sortDialogDeleteRoomGroupText);

			txt.Text = string.Format (txt.Text, groupList [which].Title);

			var buttonCancel = dialog.FindViewById<Button> (Resource.Id.genericButton1);
			buttonCancel.Click += (object sender, EventArgs e) => {
				dialog.Dismiss();
			};

			var buttonDelete = dialog.FindViewById<Button> (Resource.Id.genericButton2);
			buttonDelete.Click += (object sender, EventArgs e) => {

				if(!LOCK) {
					LOCK = true;
					progressDialog.Show ();
					// The group is fetched before the request so the callback removes that same
					// object from the adapter.
					var grp = groupAdapter.GetItem (which);
					// View changes in the callback are posted with RunOnUiThread; on failure the
					// error is shown and the whole sort dialog is dismissed, which also runs the
					// dismiss action.
					MySyvavio.DeleteRoomGroup((success, msg) => {
						LOCK = false;
						dialog.Dismiss();
						if (success) {
							_Activity.RunOnUiThread (() => {
								// this will only remove the visible part of the
								// group. to all rooms without room group, the sortDialog
								// must be reopened for a refresh of the displayed list
								groupAdapter.Remove(grp);
							});
							MySyvavio.TriggerRoomGroupsUpdate(true);
						} else {
							_Activity.RunOnUiThread(() => {
								var error = new AlertDialog.Builder(Context).Create();
								error.SetMessage(msg);
								error.SetButton(Context.Resources.GetString(Resource.String.GenericText_OK), (s2,e2) => {error.Dismiss();});
								error.Show();
								Dismiss();
							});
						}
						_Activity.RunOnUiThread(() => {
							progressDialog.Hide();
						});
					},groupList[which]);
				}
			};

			dialog.Show ();
		}

		private void setupTabs() {
			var tabs = FindViewById<TabHost>(Resource.Id.sortDialogTabHost);
			tabs.Setup();

			var tabRooms = tabs.NewTabSpec("rooms");
			var tabRoomsLayout = FindViewById<LinearLayout> (Resource.Id.sortDialogRoomScroller);

			roomList = new List<Object>();
			roomListView = new DragSortListView (_Activity, null);

			roomListView.Activated = true;
			// adapter and groupAdapter are still null here; the first OnRoomGroupsUpdate assigns
			// real adapters to both list views.
			roomListView.Adapter = adapter;
			roomListView.SetDragScrollStart(0.77f);
			roomListView.FloatAlpha = 0.5f;
			roomListView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			roomListView.ChoiceMode = ChoiceMode.Single;
			roomListView.SetBackgroundColor (Android.Graphics.Color.ParseColor ("#cccccc"));
			DragSortController controller = new DragSortController (roomListView);
			controller.SetDragHandleId (Resource.Id.roomRowDraghandle);
			controller.DragInitMode = DragSortController.OnDrag;
			controller.SortEnabled = true;
			// Rows in the rooms list can be reordered but not removed by the controller.
			controller.RemoveEnabled = false;
			roomListView.SetFloatViewManager (controller);
			roomListView.SetOnTouchListener (controller);
			// Resets the float view's transparency while a row is dragged; the drop listeners do
			// the same after each drop.
			roomListView.Drag += delegate(object sender, DragSortListView.DragEventArgs e) {
				roomListView.FloatAlpha = 0.5f;
			};

			roomListView.Clickable = true;

			roomListView.DragEnabled = true;
			tabRoomsLayout.AddView (roomListView, 0);

			groupList = new List<IboxRoomGroup>();
			groupListView = new DragSortListView (_Activity, null);

			groupListView.Activated = true;
			groupListView.Adapter = groupAdapter;
			groupListView.SetDragScrollStart(0.77f);
			groupListView.FloatAlpha = 0.5f;
			groupListView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			groupListView.ChoiceMode = ChoiceMode.Single;
			groupListView.SetBackgroundColor (Android.Graphics.Color.ParseColor ("#cccccc"));
			DragSortController groupController = new DragSortController (groupListView);
			groupController.SetDragHandleId (Resource.Id.roomRowDraghandle);
			groupController.DragInitMode = DragSortController.OnDrag;
			groupController.SortEnabled = true;
			groupListView.SetFloatViewManager (groupController);
			groupListView.SetOnTouchListener (groupController);
			groupListView.Clickable = true;
			groupListView.Drag += delegate(object sender, DragSortListView.DragEventArgs e) {
				groupListView.FloatAlpha = 0.5f;
			};
			groupListView.Selector = _Activity.Resources.GetDrawable (Resource.Drawable.list_selector);
			groupListView.DragEnabled = true;
			var tabGroupsLayout = FindViewById<LinearLayout> (Resource.Id.sortDialogGroupsScroller);
			tabGroupsLayout.AddView (groupListView, 0);

			var buttonCreateGroup = tabGroupsLayout.FindViewById<Button> (Resource.Id.sortDialogCreateRoomGroup);
			buttonCreateGroup.Click += (sender, e) => {
				ShowDialog(null);
			};

			// Rebuilds both lists from scratch on each update. For groups A (rooms r1, r2) and B
			// (room r3), roomList becomes [A, r1, r2, B, r3] and groupList becomes [A, B]. The
			// first visible positions are read before the adapters are replaced and are restored
			// with SetSelection afterwards.
			MySyvavio.OnRoomGroupsUpdate += (obj) => {
				_Activity.RunOnUiThread (() => {

					// cache cursor position of room drag list
					var roomIndex = roomListView.FirstVisiblePosition;
					var groupIndex = groupListView.FirstVisiblePosition;

					roomList.Clear();
					groupList.Clear();
					foreach(var o in obj) {
						roomList.Add (o);
						groupList.Add (o);
						foreach(var r in o.Item) {
							roomList.Add (r);
						}
					}

					// try to preseve the scrolling position
					adapter = new CustomRoomAdapter (_Activity, roomList);
					roomListView.SetDropListener(new RoomDropListener(this));
					roomListView.Adapter = adapter;
					roomListView.SetSelection (roomIndex);

					groupAdapter = new CustomGroupAdapter(_Activity, groupList, ShowDialog, DeleteRoomGroup);
					groupListView.SetDropListener (new GroupDropListener (this));
					groupListView.Adapter = groupAdapter;
					groupListView.SetSelection(groupIndex);

					// The drop updates show the progress dialog and leave it to this refresh to
					// hide it.
					if (progressDialog.IsShowing) {
						progressDialog.Hide ();
					}

				});
			};

			// Subscribing first and then triggering with false loads the initial lists; the drag
			// and edit paths trigger with true.
			MySyvavio.TriggerRoomGroupsUpdate (false);

			tabRooms.SetContent (Resource.Id.sortDialogRoomScroller);
			tabRooms.SetIndicator (Context.GetString(Resource.String.TabHost_Room));
			tabs.AddTab (tabRooms);

			var tabRoomGroups = tabs.NewTabSpec (Context.GetString(Resource.String.TabHost_Groups));
			tabRoomGroups.SetContent (Resource.Id.sortDialogGroupsScroller);
			tabRoomGroups.SetIndicator (Context.GetString(Resource.String.TabHost_Groups));
			tabs.AddTab (tabRoomGroups);

			tabs.CurrentTab = 0;

			// Applies the custom tab background only to tab views that contain the standard title
			// TextView.
			for (int i = 0; i < tabs.TabWidget.ChildCount; i++)
			{
				View v = tabs.TabWidget.GetChildAt(i);
				var tv = (TextView) v.FindViewById(Android.Resource.Id.Title);
				if(tv != null) {
					v.SetBackgroundResource (Resource.Drawable.tabwidget_indicator);
				}
			}


		}

		/// <summary>
		/// A null pos opens the create-group form; a value renames groupList[pos] and prefills its
		/// current title. In both cases the list is refreshed and the form closed, whatever the
		/// callback's success flag says.
		/// </summary>
		void ShowDialog(int? pos) {
			var d = new Dialog(_Activity);
			d.RequestWindowFeature((int) WindowFeatures.NoTitle);
			d.SetContentView(Resource.Layout.dialog_addremove);

			var et = d.FindViewById<EditText>(Resource.Id.addRemoveEditText);

			if (pos.HasValue) {
				var grp = groupList[pos.Value];
				et.Text = grp.Title;
				d.FindViewById<TextView>(Resource.Id.genericText).Text = Context.GetString(Resource.String.SortDialog_Renamegroup);
				d.FindViewById<Button>(Resource.Id.genericButton1).Click += delegate {
					MySyvavio.RenameRoomGroup((success, msg) => {
						MySyvavio.TriggerRoomGroupsUpdate(true);
						d.Dismiss();
					}, grp.Id, et.Text);
				};
			} else {
				d.FindViewById<TextView>(Resource.Id.genericText).Text = Context.GetString(Resource.String.SortDialog_Addgroup);
				d.FindViewById<Button>(Resource.Id.genericButton1).Click += delegate{
					// An empty name sends no request; a toast is shown and the form stays open.
					if(et.Text.Length > 0) {
						MySyvavio.CreateRoomGroup((success, msg) => {
							Console.WriteLine("Create Grp: " + success);
							MySyvavio.TriggerRoomGroupsUpdate(true);
							d.Dismiss();
						}, et.Text);
					}else{
						var t = Toast.MakeText(Context, Resource.String.SortDialog_Emptyname, ToastLength.Short);
						var view = t.View;
						view.SetBackgroundResource(Resource.Drawable.toast_shapeless_background);
						t.Show();
					}
				};
			}
			d.FindViewById<Button>(Resource.Id.genericButton2).Click += delegate {
				d.Dismiss();
			};
			d.Show();
		}

		/// <summary>
		/// Finds the group a moved room now belongs to by walking roomList up to index and keeping
		/// the last header seen; index2 is the room's offset inside that group. With roomList [A,
		/// r1, r2, B, r3], a room dropped at index 2 gets group A (i = 0) and index2 = 2 - 1 = 1.
		/// At index 4 it gets B (i = 3) and index2 = 4 - 4 = 0. If no header comes before index, no
		/// request is sent.
		/// </summary>
		void UpdateRooms(int index)
		{
			IboxRoomGroup lastGroup = null;
			int index2 = 0;

			progressDialog.Show ();

			for (int i = 0; i < index; i++)
			{
				Object o = roomList[i];
				if (o is IboxRoomGroup)
				{
					lastGroup = o as IboxRoomGroup;
					index2 = index - (i + 1);
				}
			}
			if (lastGroup != null)
			{
				MySyvavio.SetRoomGroup((success, msg, rooms) => {
					Console.WriteLine("Room Update Success: " + success);
					MySyvavio.TriggerRoomGroupsUpdate(true);

				}, ((IboxRoom)roomList[index]).Id, lastGroup.Id, index2);
			}
			else
			{
				Console.WriteLine("LastRoomGroup is Null !");
			}
		}
		/// <summary>
		/// Sends the moved group and its new index; a failure is only logged, and the refresh runs
		/// either way.
		/// </summary>
		void UpdateGroups(int index)
		{
			progressDialog.Show ();
			MySyvavio.OrderRoomGroup ((success,msg) => {
				if(!success) {
					Log.Error ("SORT_DIALOG", "Rooms order not upgraded: " + msg);
				}
				MySyvavio.TriggerRoomGroupsUpdate(true);
			}, groupList [index], index);

		}

		/// <summary>
		/// The caller's dismiss action runs before the dialog closes, on every dismissal path
		/// including the delete-failure branch.
		/// </summary>
		public override void Dismiss ()
		{
			if (_DismissAction != null) {
				_DismissAction();
			}
			base.Dismiss ();
		}

		private class RoomDropListener: Java.Lang.Object, DragSortListView.IDropListener
		{
			SortDialog OuterClass;

			public RoomDropListener (SortDialog sd)
			{
				OuterClass = sd;
			}

			/// <summary>
			/// Ignores drops onto position 0, which holds the first group header, so every room
			/// stays below a header. The list is reordered locally before the server call, so the
			/// row stays where it was dropped until the refresh arrives.
			/// </summary>
			public void Drop (int from, int to)
			{
				Log.Debug ("SortDialog", "dropped: " + from + "->" + to);
				if (from != to && to > 0) {
					var selected = OuterClass.roomList [from];
					OuterClass.roomList.RemoveAt (from);
					OuterClass.roomList.Insert (to, selected);

					OuterClass.adapter.NotifyDataSetChanged ();
					OuterClass.UpdateRooms (to);
					OuterClass.roomListView.FloatAlpha = 0.5f;
				}
			}
		}

		private class GroupDropListener: Java.Lang.Object, DragSortListView.IDropListener
		{
			SortDialog OuterClass;

			public GroupDropListener (SortDialog sd)
			{
				OuterClass = sd;
			}

			/// <summary>
			/// Any move is accepted, including one to the top; the local list is reordered first,
			/// then UpdateGroups sends the new index.
			/// </summary>
			public void Drop (int from, int to)
			{
				Log.Debug ("SortDialog", "dropped: " + from + "->" + to);
				if (from != to) {
					var selected = OuterClass.groupList [from];
					OuterClass.groupList.RemoveAt (from);
					OuterClass.groupList.Insert (to, selected);

					OuterClass.groupAdapter.NotifyDataSetChanged ();
					OuterClass.UpdateGroups (to);
					OuterClass.groupListView.FloatAlpha = 0.5f;
				}
			}
		}
	}
}

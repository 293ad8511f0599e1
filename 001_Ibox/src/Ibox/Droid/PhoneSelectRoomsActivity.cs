using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	/// <summary>
	/// Lets the user check rooms, starting from the ids under "roomid_array_key" in the store, and
	/// hands the checked ids to the Apply handlers, which finish the screen. Extras: "TITLE",
	/// "EXCLUDE_ROOM_ID" (a room not offered) and "selectionLimitsBundle" (min, its message, max,
	/// its message).
	/// </summary>
	[Activity]
	public class PhoneSelectRoomsActivity : BaseActivity
	{
		public static event ApplyEventHandler Apply;

		protected GenericIbox _ibox;
		protected PhoneRoomAdapter _adapter;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			_ibox = GenericStore.Singleton.Get<GenericIbox>("ibox");
			InitView();

			if (Intent.GetStringExtra("TITLE") != null)
				Title = Intent.GetStringExtra("TITLE");

			var checkedIds = GenericStore.Singleton.Contains("roomid_array_key") ? GenericStore.Singleton.Get<int[]>("roomid_array_key") : null;
			_adapter = new PhoneRoomAdapter(this, _ibox, Resource.Layout.roomlist_row, checkedIds, Intent.GetIntExtra("EXCLUDE_ROOM_ID", int.MinValue), false, true);

			var list = FindViewById<ListView>(Resource.Id.roomsListView);
			list.Adapter = _adapter;
			list.ItemClick += HandleRoomClick;
		}

		/// <summary>
		/// Each opener adds its handler for this one use; they go with the screen, as PhoneChangePasswordActivity's do.
		/// </summary>
		protected override void OnDestroy()
		{
			Apply = null;
			base.OnDestroy();
		}

		protected virtual void InitView()
		{
			SetContentView(Resource.Layout.activity_uniroomsselect_phone);
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			FindViewById(Resource.Id.tablerow_assign_permanently).Visibility = ViewStates.Gone;
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.PhoneApplyActionBarMenu, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Resource.Id.action_apply)
				HandleApply();
			return base.OnOptionsItemSelected(item);
		}

		void HandleRoomClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var item = _adapter.GetItemAtPosition(e.Position);
			if (item == null || item.Section)
				return;

			if (!_adapter.CheckedIds.Remove(item.Room.Id))
				_adapter.CheckedIds.Add(item.Room.Id);
			_adapter.NotifyDataSetChanged();
		}

		void HandleApply()
		{
			var ids = _adapter.CheckedIds.ToArray();

			var limits = Intent.GetBundleExtra("selectionLimitsBundle")?.GetIntArray("selectionLimits");
			if (limits != null && (ids.Length < limits[0] || ids.Length > limits[2])) {
				DaldavoDialogs.ShowErrorDialog(this, GetString(ids.Length < limits[0] ? limits[1] : limits[3]));
				return;
			}

			if (Apply != null)
				Apply(this, new ApplyEventArgs(this, ids, _adapter));
		}

		public class ApplyEventArgs : EventArgs
		{
			public Activity Activity;
			public int[] Ids;
			public PhoneRoomAdapter Adapter;

			public ApplyEventArgs(Activity activity, int[] ids, PhoneRoomAdapter adapter)
			{
				this.Activity = activity;
				this.Ids = ids;
				this.Adapter = adapter;
			}
		}

		public delegate void ApplyEventHandler(object source, ApplyEventArgs e);
	}
}

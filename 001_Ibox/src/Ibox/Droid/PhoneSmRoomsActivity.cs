/*
 * Lists the room groups of the shared ibox object and, for a tapped room, opens either the
 * switching screen or the single-room screen, depending on the caller type read from the intent
 * extras. OnResume subscribes to either the room-groups or the subsystems update event and then
 * requests an update. The handler redraws the adapter. The chosen room goes to the next activity
 * through the GenericStore singleton rather than through intent extras.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Java.IO;
using Source.Privovia.Helpers;
using Android.Util;
using Ibox.Model;
using Privovia;
using Android.Views;
using Android.Widget;
using AndroidHUD;

namespace Ibox.Droid
{
	[Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]			
	public class PhoneSmRoomsActivity : BaseActivity
	{
		private readonly string TAG = typeof(PhoneSmRoomsActivity).Name;
        private GenericStore _store = GenericStore.Singleton;
		private Privovia.Tools.SettingsStore _settings;
        private GenericIbox _ibox;
		private ListView roomGroupsList;
		private PhoneRoomAdapter adapter;

		/// <summary>
		/// CALLER_SWITCHING and CALLER_ROOMS equal the ordinals of CallerType, because OnCreate
		/// casts the int extra straight to the enum. If the extras have no such key, GetInt returns
		/// 0, which gives Switching.
		/// </summary>
		public static string CALLER_KEY = "caller_key";
		public static int CALLER_SWITCHING = 0;
		public static int CALLER_ROOMS = 1;

		private enum CallerType
		{
			Switching,
			Rooms
		}
		private CallerType _callerType;

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);

			_ibox = _store.Get<GenericIbox>("ibox");

			_callerType = (CallerType)this.Intent.Extras.GetInt(CALLER_KEY);

            SetContentView (Resource.Layout.room_groups);

			ActionBar.SetDisplayHomeAsUpEnabled (true);
			_settings = Container.GetSingleton().Dep.Get<Privovia.Tools.SettingsStore> ("settings");

            roomGroupsList = FindViewById<ListView>(Resource.Id.list);

			// The two adapters differ only in the sixth constructor argument: false for Rooms,
			// true otherwise.
			switch (_callerType) {
				case CallerType.Rooms:
					adapter = new PhoneRoomAdapter (this, _ibox, Resource.Layout.room_item, null, int.MinValue, false, false);
					break;
				default:
					adapter = new PhoneRoomAdapter(this, _ibox, Resource.Layout.room_item, null, int.MinValue, true, false);
					break;
			}
            roomGroupsList.Adapter = adapter;

			roomGroupsList.ItemClick += HandleRoomItemClick;
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			// Both events are removed here, so whichever one OnResume subscribed is undone.
			_ibox.OnRoomGroupsUpdate -= HandleOnRoomGroupsUpdate;
			_ibox.OnSubsystemsUpdate -= HandleOnRoomGroupsUpdate;
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();

			_ibox.OnRoomGroupsUpdate -= HandleOnRoomGroupsUpdate;
		}

		protected override void OnResume ()
		{
			base.OnResume ();


			// The subscription is made on every resume and undone in OnPause, so a paused screen
			// gets no updates.
			switch (_callerType) {
				case CallerType.Rooms:
					_ibox.OnRoomGroupsUpdate += HandleOnRoomGroupsUpdate;
					break;
				default:
					_ibox.OnSubsystemsUpdate += HandleOnRoomGroupsUpdate;
					break;
			}

			_ibox.TriggerRoomGroupsUpdate (true);		
		}

		void HandleOnRoomGroupsUpdate (IboxRoomGroup[] roomGroups)
		{
            // The update event may be raised off the UI thread, so the adapter is refreshed
            // through RunOnUiThread.
            RunOnUiThread (() => {
				try {
					AndHUD.Shared.Show(this);
                    adapter.Refresh (roomGroups);
					AndHUD.Shared.Dismiss(this);
                    // Only the room-groups subscription is dropped after the first refresh. A
                    // subsystems subscription stays until OnPause.
                    _ibox.OnRoomGroupsUpdate -= HandleOnRoomGroupsUpdate;
				} catch (Exception) {
					
				}		
			});
		}

		void HandleRoomItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{		
			var listView = sender as ListView;
			var roomAdapter = listView.Adapter as PhoneRoomAdapter;
			var roomItem = roomAdapter.GetItemAtPosition(e.Position);

			// Section header rows cannot be opened, so taps on them are ignored.
			if (roomItem.Section) {
				return;
			}

			Intent roomIntent = null;

			switch (_callerType) {
				case CallerType.Switching:
					// Switching mode clears the paused-times setting and stores only the Room,
					// under PhoneSwitchingActivity's key.
					_settings.Set (PhoneSwitchingActivity.SETTINGS_SCHEDULE_PAUSED_TIMES, null);
					_store.Put (PhoneSwitchingActivity.IBOX_ROOM_KEY, roomItem.Room);
					roomIntent = new Intent (this, typeof (PhoneSwitchingActivity));
					break;

				case CallerType.Rooms:
					// Rooms mode stores the whole list item, not just its Room.
					_store.Put ("room_item_key", roomItem);
					roomIntent = new Intent (this, typeof (PhoneRoomActivity));
					break;
            }		

			if (roomIntent != null) {				
				StartActivity (roomIntent);
			}		
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			// The menu is inflated only in Rooms mode. In Switching mode FindItem returns null,
			// and the null-conditional call skips it.
			if(_callerType == CallerType.Rooms){
				MenuInflater.Inflate(Resource.Menu.room_list_menu, menu);
			}

			if(!_ibox.FeatureExists("cooling")){
				IMenuItem gcMenu = menu.FindItem(Resource.Id.action_global_cooling);
				gcMenu?.SetVisible(false);
			} 

			return base.OnCreateOptionsMenu (menu);	
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
				case Android.Resource.Id.Home:
					Finish();
					break;
				case Resource.Id.action_edit:
					Log.Debug(TAG, "edit");

					var editIntent = new Intent(this, typeof(PhoneSmRoomsEditActivity));
					StartActivity(editIntent);

					break;
				case Resource.Id.action_global_cooling:
					Log.Debug(TAG, "switchGlobalCooling");

					PhoneGlobalCoolingDialog dialog = new PhoneGlobalCoolingDialog();
					dialog.Show(FragmentManager, "switchGlobalCooling");
					break;
				default:
					break;
			}

			return base.OnOptionsItemSelected (item);
		}
	}
}

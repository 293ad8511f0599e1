/*
 * Shows and saves one room's settings. OnCreate reads the box and the room from the shared
 * GenericStore and fills in the name fields. The save menu item copies the edited name into the
 * room and calls its asynchronous Save. Save's callback asks the box to refresh its room groups,
 * then closes the screen on success or shows the returned message.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	/// <summary>
	/// Settings of the room PhoneSmRoomsActivity put under "room_item_key": its name, saved through the
	/// room (which refuses forbidden characters), and its users, chosen on PhoneSelectUsersActivity.
	/// </summary>
	[Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PhoneRoomActivity : BaseActivity
	{
		GenericIbox _ibox;
		IboxRoom _room;
		EditText _name;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.PhoneRoomLayout);
			ActionBar.SetDisplayHomeAsUpEnabled(true);

			_ibox = GenericStore.Singleton.Get<GenericIbox>("ibox");
			// The store must already hold a RoomItem under this key; its Room object is the one
			// whose Name Save later changes.
			_room = GenericStore.Singleton.Get<RoomItem>("room_item_key").Room;

			_name = FindViewById<EditText>(Resource.Id.PhoneRoom_name);
			_name.Text = _room.Name;
			FindViewById<TextView>(Resource.Id.PhoneRoom_standardName).Text = _room.OriginalName;

			FindViewById(Resource.Id.PhoneRoom_assignUser).Click += (sender, e) => {
				// The chooser reads the room from the store under ROOM_KEY, so this Put must come
				// before StartActivity.
				GenericStore.Singleton.Put(PhoneSelectUsersActivity.ROOM_KEY, _room);
				var intent = new Intent(this, typeof(PhoneSelectUsersActivity));
				intent.PutExtra(PhoneSelectUsersActivity.CALLER_KEY, (int)PhoneSelectUsersActivity.CallerType.RoomAssign);
				StartActivity(intent);
			};
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.PhoneSmSaveActionBarMenu, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Resource.Id.PhoneSmActionBar_save)
				Save();
			return base.OnOptionsItemSelected(item);
		}

		void Save()
		{
			AndHUD.Shared.Show(this);
			_room.Name = _name.Text;
			_room.Save((success, msg) => {
				// Room groups are refreshed whether or not the save succeeded; the callback may
				// run off the UI thread, hence RunOnUiThread for the HUD and the dialog.
				_ibox.TriggerRoomGroupsUpdate(true);
				RunOnUiThread(() => {
					AndHUD.Shared.Dismiss(this);
					// A failure with an empty message only dismisses the HUD and keeps the screen
					// open.
					if (success)
						Finish();
					else if (msg != "")
						DaldavoDialogs.ShowErrorDialog(this, msg);
				});
			});
		}
	}
}

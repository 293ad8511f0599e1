/*
 * Lets the user tick users for one room and saves the ticked ids as that room's user list. The
 * room comes from the shared store under ROOM_KEY. Its users are loaded asynchronously into a
 * checkable adapter, and only then is the list bound and a one-time user-group update requested.
 * The apply menu item writes the selection back through the ibox and closes the screen when the
 * save succeeds.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Source.Privovia.Helpers;
using Ibox.Model;
using Android.Content;
using Android.Support.V4.View;
using Android.Support.V4.App;
using Java.Interop;
using Com.Selvanor.Android.Dslv;
using Android.Text;
using Android.Util;
using Android.Text.Method;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Android.Net;

namespace Ibox.Droid
{
	[Activity (Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]			
	public class PhoneSelectUsersActivity : BaseActivity
	{
		public const string CALLER_KEY = "caller_key";
		public const string ROOM_KEY = "room_key";

		public enum CallerType {
			RoomAssign,
			DeleteUsers,
		};

		readonly string TAG = typeof(PhoneSelectUsersActivity).Name;
		
		GenericStore store;
		GenericIbox ibox;
		IboxRoom room;
		
		ListView list;
		PhoneUserAdapter adapter;

		CallerType caller;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			SetContentView (Resource.Layout.UserList);
			
			ActionBar.SetDisplayHomeAsUpEnabled (true);
			
			store = GenericStore.Singleton;
			ibox  = store.Get<GenericIbox>("ibox");
			
			caller = (CallerType) Intent.Extras.GetInt(CALLER_KEY);
			room = store.Get<IboxRoom>(ROOM_KEY);

			// Clears any HUD still showing before showing a fresh one for the user query.
			AndroidHUD.AndHUD.Shared.Dismiss();
			AndroidHUD.AndHUD.Shared.Show(this);

			room.QueryUserList((success, msg, users) => {
				adapter = new PhoneUserAdapter(
					this, 
					true, 
					users, 
					true, 
					false
				);

				initList();

				AndroidHUD.AndHUD.Shared.Dismiss();
			});
		}

		protected override void OnResume()
		{
			base.OnResume ();

			ibox.TriggerUserGroupsUpdate(false);
		}

		void initList()
		{
			// The list is bound on the UI thread because initList is reached from the query
			// callback.
			RunOnUiThread(()=>{
				list = FindViewById<ListView>(Resource.Id.list);
				list.Adapter = adapter;
				list.Invalidate();

				ibox.OnUserGroupsUpdate += HandleOnUserGroupsUpdate;
				ibox.TriggerUserGroupsUpdate(false);
			});
		}

		void HandleOnUserGroupsUpdate (IboxUserGroup userGroup)
		{
			RunOnUiThread(() => {
				adapter.Refresh(userGroup);
			});

			// The handler unsubscribes itself, so only the first update after initList reaches the
			// adapter.
			ibox.OnUserGroupsUpdate -= HandleOnUserGroupsUpdate;
		}

		void ApplyUserSelection()
		{
			AndroidHUD.AndHUD.Shared.Show(this);

			// Replaces the room's users with exactly the checked ids; unchecked users are dropped.
			room.Users = adapter.CheckedIds.ToArray();

			ibox.SaveRoom(room, (success, msg) => {

				// A room-group update is requested whether or not the save succeeded.
				ibox.TriggerRoomGroupsUpdate(true);

				RunOnUiThread(() => {
					AndroidHUD.AndHUD.Shared.Dismiss(this);

					if (success) {
						Finish();
					}
					else {
						Log.Error (TAG, "Error saving room " + this.room + ": " + msg);

						if (msg != "")
							DaldavoDialogs.ShowErrorDialog(this, msg);	
					}
				});
			});
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.phone_userselect, menu);

			return base.OnCreateOptionsMenu (menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Android.Resource.Id.Home:
				Finish();
				break;

			case Resource.Id.menu_apply:
				ApplyUserSelection();
				break;
			}

			return base.OnOptionsItemSelected (item);
		}
	}
}

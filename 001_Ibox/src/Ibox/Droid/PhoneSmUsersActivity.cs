/*
 * Shows the box's users and opens the editing or invitation screens. OnCreate reads the box from
 * the shared store and binds a PhoneUserAdapter to the list. OnResume subscribes to the box's user
 * group updates and requests one, and OnPause unsubscribes. This way the list is reloaded every
 * time the screen comes back to the front, including after returning from the editor.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	/// <summary>
	/// The phone's user list: a tap edits the user, the menu creates one or invites one. The user
	/// to edit goes to PhoneSmUserEditActivity through the shared store (none: a new one).
	/// </summary>
	[Activity (Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PhoneSmUsersActivity : BaseActivity
	{
		GenericStore _store = GenericStore.Singleton;
		GenericIbox _ibox;
		PhoneUserAdapter _adapter;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.UserList);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			_ibox = _store.Get<GenericIbox> ("ibox");
			_adapter = new PhoneUserAdapter (this);
			var list = FindViewById<ListView> (Resource.Id.list);
			list.Adapter = _adapter;
			// The tapped row's user, as GetUserAtPosition gives it, becomes the user to edit.
			list.ItemClick += (sender, e) => EditUser (_adapter.GetUserAtPosition (e.Position));
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			_ibox.OnUserGroupsUpdate += HandleOnUserGroupsUpdate;
			// Subscribing before triggering lets the handler receive the very update this call
			// requests.
			_ibox.TriggerUserGroupsUpdate (true);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			_ibox.OnUserGroupsUpdate -= HandleOnUserGroupsUpdate;
		}

		void HandleOnUserGroupsUpdate (IboxUserGroup userGroup)
		{
			// Updates may come off the UI thread, so the adapter is refreshed on it.
			RunOnUiThread (() => _adapter.Refresh (userGroup));
		}

		void EditUser (IboxUser user)
		{
			// The key is overwritten on every call, so the null put by the New item replaces a
			// user stored by an earlier tap.
			_store.Put (PhoneSmUserEditActivity.USER_ITEM_KEY, user);
			StartActivity (new Intent (this, typeof(PhoneSmUserEditActivity)));
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.PhoneNewActionBarMenu, menu);
			return base.OnCreateOptionsMenu (menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Android.Resource.Id.Home:
				Finish ();
				break;
			case Resource.Id.New:
				EditUser (null);
				break;
			case Resource.Id.PhoneSmUsers_invite:
				StartActivity (new Intent (this, typeof(PhoneSmUserInviteActivity)));
				break;
			}
			return base.OnOptionsItemSelected (item);
		}
	}
}

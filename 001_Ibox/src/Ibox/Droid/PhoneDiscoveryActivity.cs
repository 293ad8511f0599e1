/*
 * Wires a PhoneDiscoveryManager to the box list and the demo button. The manager scans while the
 * screen is in front, pushes the boxes it finds into the adapter, and reports through events
 * whether to ask for a login, go straight to the daily view, or show an error. Those events can
 * come from other threads, so each handler moves to the UI thread. Logging in shows a progress
 * overlay until the box answers.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidHUD;

using Ibox.Model;

using Privovia;
using Privovia.Droid;
using Privovia.Helpers;

using Source.Privovia.Helpers;

using Syvavio.Droid;

namespace Ibox.Droid
{
	/// <summary>
	/// The phone's start screen: lists the boxes found on the network and the known remote ones,
	/// opens the chosen box or the demo, and asks for the login where the box needs one.
	/// </summary>
	[Activity]
	public class PhoneDiscoveryActivity : BaseActivity
	{
		PhoneDiscoveryManager _manager;
		PhoneIboxAdapter _adapter;
		DependencyContainer _dep;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.PhoneDiscoveryLayout);

			// Set here and again in OnResume, so the container points at this activity after
			// coming back from another one.
			var container = (AndroidContainer)Container.GetSingleton ();
			container.SetCurrentView (this);
			_dep = container.Dep;
			// The discovery controller keeps the list manager that the rows ask for their state.
			var listManager = container.Redirect (IboxRouting.IboxDiscovery).Model.Get<IboxDiscoveryManager> ("discoverymanager");

			_manager = new PhoneDiscoveryManager (this);
			// At the app's start the last box is opened again when it is found on the same Wi-Fi.
			_manager.AutoConnectEnabled = Intent.GetBooleanExtra ("appstart", false);
			// Starts empty; the rows read their state from the discovery controller's list
			// manager.
			_adapter = new PhoneIboxAdapter (this, new List<KeyValuePair<int>> (), listManager);
			var list = FindViewById<ListView> (Resource.Id.iboxListView);
			list.Adapter = _adapter;
			// Only the row position is passed; the manager picks the box.
			list.ItemClick += (sender, e) => _manager.ChooseIbox (e.Position);

			_manager.OnListUpdate += boxes => RunOnUiThread (() => {
				// The progress bar stays visible while the list is empty, so it keeps turning
				// until a box is found.
				FindViewById<ProgressBar> (Resource.Id.iboxListProgressIndicator).Visibility = boxes.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
				_adapter.Refresh (boxes);
			});
			_manager.OnShowLogin += () => RunOnUiThread (ShowLoginDialog);
			// Dismisses any overlay still showing before leaving for the daily view.
			_manager.OnAlreadyLoggedIn += () => RunOnUiThread (() => {
				AndHUD.Shared.Dismiss (this);
				RedirectFacade.GoDailyTouch (this);
			});
			_manager.OnError += message => RunOnUiThread (() => DaldavoDialogs.ShowErrorDialog (this, message));

			// Each tap creates a new demo box and opens it the same way as a found box.
			FindViewById<Button> (Resource.Id.demoButton).Click += (sender, e) => _manager.OpenIbox (new DemoIbox (_dep));
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			((AndroidContainer)Container.GetSingleton ()).SetCurrentView (this);
			// Scanning runs only while the screen is in front; OnPause stops it.
			_manager.StartScan ();
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			_manager.StopScan ();
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.PhoneActionBarMenu, menu);
			return base.OnCreateOptionsMenu (menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Resource.Id.PhoneActionBarMenu_tutorial)
				StartActivity (new Intent (this, typeof(PhoneTutorialActivity)).PutExtra (PhoneTutorialActivity.EXTRA_TUTORIAL_START, PhoneTutorialActivity.PhoneTutorialCategory.Discovery.ToString ()));
			return base.OnOptionsItemSelected (item);
		}

		void ShowLoginDialog ()
		{
			// The login is for the box kept in the shared store under "ibox".
			var ibox = GenericStore.Singleton.Get<GenericIbox> ("ibox");
			var view = LayoutInflater.Inflate (Resource.Layout.PhoneLoginDialogLayout, null);
			var name = view.FindViewById<EditText> (Resource.Id.PhoneLoginDialog_name);
			var password = view.FindViewById<EditText> (Resource.Id.PhoneLoginDialog_password);
			new AlertDialog.Builder (this)
				.SetTitle (ibox.Name)
				.SetView (view)
				.SetPositiveButton (Resource.String.ok, (sender, e) => Login (ibox, name.Text, password.Text))
				.SetNegativeButton (Resource.String.cancel, (sender, e) => { })
				.Show ();
		}

		void Login (GenericIbox ibox, string login, string password)
		{
			AndHUD.Shared.Show (this);
			// The answer comes off the UI thread; the overlay is dismissed in both cases, and a
			// failure leaves the user on the list to try again.
			ibox.Login (login, password, (success, message) => RunOnUiThread (() => {
				AndHUD.Shared.Dismiss (this);
				if (success)
					RedirectFacade.GoDailyTouch (this);
				else
					DaldavoDialogs.ShowErrorDialog (this, message);
			}));
		}
	}
}

/*
 * Lists the control boxes found by the shared discovery manager on a tablet and lets the user log
 * in, log out, forget a box, connect by IP address or open a demo box. Initialize takes the
 * manager from the dependency container and either logs straight into the box named by the
 * "showLogin" parameter or shows an autoconnect screen. That screen stays until the manager's
 * OnIboxAutoconnect event reports false, and then the list layout replaces it. InitList subscribes
 * to list updates once, and each update swaps the adapter's items on the UI thread and drives the
 * progress bar through shouldHideProgress and a polling timer. OnResume starts a timed scan and
 * subscribes the error handler, and OnPause undoes both; slow work runs on the thread pool and
 * every UI change goes through RunOnUiThread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Ibox.Model;

using Privovia;
using Privovia.Droid;
using Privovia.Droid.Tools;
using Privovia.Tools;
using Privovia.Helpers;

using Source.Privovia.Helpers;
using Android.Util;
using Syvavio.Droid;

namespace Ibox.Droid
{
	/// <summary>
	/// Tablet view listing the discovered boxes.
	/// Offers login, logout and forgetting of boxes, manual connection by IP address and a demo box.
	/// </summary>
	public class DiscoveryListTabletView : AndroidView
	{
		private readonly string TAG = typeof(DiscoveryListTabletView).Name;

		/// <summary>
		/// Reference to the managing logic.
		/// </summary>
		private IboxDiscoveryManager manager;

		/// <summary>
		/// Set true at the end of InitList; InitLayout builds the list and subscribes its manager
		/// events only while this is false. Login and the demo button reset it so that the next
		/// layout rebuilds the list.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Set by the list-update handler once at least one box arrives, and polled by the timer
		/// that InitializeTimer starts.
		/// </summary>
		private bool shouldHideProgress;

		private IboxListAdapter serversAdapter;

		private string RevisionUrl;

		private ImageButton showTutorialButton;

		/// <summary>
		/// Limits the relayout that OnResume does after a successful autoconnect to the first
		/// resume of this instance.
		/// </summary>
		private bool IsFirstVisit = true;

		/// <summary>
		/// The setter installs a fallback feature-missing callback only when the manager has none,
		/// so a callback set elsewhere is kept.
		/// </summary>
		private IboxDiscoveryManager Manager {
			get { return manager; }
			set {
				manager = value;
				if (manager.RequiredFeatureMissingCallback == null)
				{
					manager.RequiredFeatureMissingCallback = obj => ShowRequiredFeatureMissingDialog ();
				}
			}
		}

		public DiscoveryListTabletView()
		{
		}

		/// <summary>
		/// Asks for confirmation before removing a box. On confirm the dialog closes, the manager
		/// forgets the id and a fresh list is requested; the list is also refreshed once when the
		/// dialog opens.
		/// </summary>
		private void Forget(int id)
		{
			Dialog dialog = new Dialog(this);
			dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
			dialog.SetContentView(Resource.Layout.DefaultConfirm);
			TextView txtTitle = dialog.FindViewById<TextView>(Resource.Id.txtTitle);
			txtTitle.Text = Resources.GetString(Resource.String.confirmation);
			TextView txtMessage = dialog.FindViewById<TextView>(Resource.Id.txtMessage);
			txtMessage.Text = Resources.GetString(Resource.String.forget_box_message);
			txtMessage.MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
			Button buttonConfirm = dialog.FindViewById<Button>(Resource.Id.ButtonConfirm);
			buttonConfirm.Click += delegate {
				dialog.Dismiss();
				Manager.ForgetIbox(id);
				RefreshList();
			};
			Button buttonCancel = dialog.FindViewById<Button>(Resource.Id.ButtonCancel);
			buttonCancel.Click += delegate {
				dialog.Dismiss();
			};
			dialog.SetCanceledOnTouchOutside(true);
			dialog.SetCancelable(true);
			dialog.Show();
			RefreshList();
		}

		/// <summary>
		/// ChooseIbox runs on a pool thread so the UI thread does not wait on the connection. Its
		/// failure callback may arrive off the UI thread, which is why the dialog method marshals
		/// itself.
		/// </summary>
		private void Login(int id)
		{
			initialized = false; // this should be unnecessary but it is not
			ThreadPool.QueueUserWorkItem(
				state => Manager.ChooseIbox(
					id, 
					obj => ShowRequiredFeatureMissingDialog(),
					null));
		}

		/// <summary>
		/// Can be called from any thread, because building and showing the dialog happen inside
		/// RunOnUiThread.
		/// </summary>
		private void ShowRequiredFeatureMissingDialog ()
		{
			RunOnUiThread (() => {
				Dialog errorDialog = new Dialog (this);
				errorDialog.RequestWindowFeature ((int)WindowFeatures.NoTitle);
				errorDialog.SetContentView (Resource.Layout.DefaultError);
				errorDialog.FindViewById<TextView> (Resource.Id.txtMessage).Text = Dep.Get<Local> ("local").GetTxt ("required_feature_missing");
				errorDialog.FindViewById<TextView> (Resource.Id.txtMessage).MovementMethod = new Android.Text.Method.ScrollingMovementMethod ();
				Button buttonConfirm = errorDialog.FindViewById<Button> (Resource.Id.ButtonConfirm);
				buttonConfirm.Click += (s2, e2) => {
					errorDialog.Dismiss ();
				};
				errorDialog.Show ();
			});
		}
		/// <summary>
		/// The confirmation cannot be dismissed by back or an outside touch. On confirm,
		/// RefreshList is passed as both of LogoutUser's last two callbacks and also runs once
		/// directly.
		/// </summary>
		private void Logout(int id)
		{
			Dialog dialog = new Dialog(this);
			dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
			dialog.SetContentView(Resource.Layout.DefaultError);
			TextView txtTitle = dialog.FindViewById<TextView>(Resource.Id.txtTitle);
			txtTitle.Text = Resources.GetString(Resource.String.confirmation);
			TextView txtMessage = dialog.FindViewById<TextView>(Resource.Id.txtMessage);
			txtMessage.Text = Resources.GetString(Resource.String.logout_message);
			txtMessage.MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
			Button buttonConfirm = dialog.FindViewById<Button>(Resource.Id.ButtonConfirm);
			buttonConfirm.Click += delegate {
				Manager.LogoutUser(id, null, RefreshList, RefreshList);
				dialog.Dismiss();
				RefreshList();
			};
			dialog.SetCanceledOnTouchOutside(false);
			dialog.SetCancelable(false);
			dialog.Show();
		}

		/// <summary>
		/// Hides the list behind the progress bar and starts a timer that fires every 2000 ms until
		/// stopped. Each tick checks shouldHideProgress and, once it is true, shows the list and
		/// stops and disposes the timer. The bar therefore shows for at least one tick: boxes
		/// arriving at 0.5 s appear at 2 s, and boxes arriving at 3 s appear at 4 s.
		/// </summary>
		private void InitializeTimer()
		{
            // timer which does not hide the too soon appearing loading animation
            System.Timers.Timer hideProgressTimer = new System.Timers.Timer (2000);
            shouldHideProgress = false;
			FindViewById<ListView>(Resource.Id.iboxes).Visibility = ViewStates.Invisible;
			FindViewById<ProgressBar>(Resource.Id.progressBarTablet).Visibility = ViewStates.Visible;
			hideProgressTimer.Elapsed += delegate(object sender, System.Timers.ElapsedEventArgs e) {
                if (shouldHideProgress) {
                    RunOnUiThread (() => {
                        FindViewById<ListView>(Resource.Id.iboxes).Visibility = ViewStates.Visible; 
                        FindViewById<ProgressBar>(Resource.Id.progressBarTablet).Visibility = ViewStates.Gone;
                    });


                    hideProgressTimer.Stop();
                    hideProgressTimer.Dispose();
				}
            };
            hideProgressTimer.Start ();
		}


		protected override void Initialize (Bundle bundle)
		{
			// Without parameters the view cannot decide between the login and the discovery path,
			// so the app restarts.
			if (Parameters == null)
			{
				Log.Error (TAG, "Parameters expected. Illegal State. Restarting.");
				RedirectFacadeTablet.Restart (this);
				return;
			}

			// handle login url
			if (Parameters.Get<string>("showLogin") != null)
			{
				// Login path: the parameter holds the box id as text. The early return skips the
				// autoconnect setup and also the Parameters.Put of the manager at the end of this
				// method.
				Manager = Dep.Get<IboxDiscoveryManager>("discoverymanager");
				Login(Java.Lang.Integer.ParseInt(Parameters.Get<string>("showLogin")));
				return;
			} else 
			{

				// The terms version is the full text of the bundled asset and is compared exactly
				// with the stored value. On a mismatch the About dialog opens, and the new version
				// is stored only through its callback.
				AndroidSettingsStore settingStore = new AndroidSettingsStore("Settings", this, false);
				string latestTosVersion = "";
				using (var reader = new System.IO.StreamReader (Resources.Assets.Open ("Html/AboutVersion.txt")))
				{
					latestTosVersion = reader.ReadToEnd ();
				}

				String v = settingStore.Get ("tos_accepted");

				if (!v.Equals (latestTosVersion))
				{
					ShowAboutDialog (() => {
						settingStore.Set ("tos_accepted", latestTosVersion);
					});
				}

				Manager = Dep.Get<IboxDiscoveryManager>("discoverymanager");
				// Enables autoconnect and clears its finished flag before the handler is attached.
				// TableMain serves as the autoconnect waiting screen until the manager reports an
				// outcome.
				Manager.AutoconnectEnabled = true;
				SetContentView (Resource.Layout.TableMain);
				Manager.AutoconnectFinised = false;
				Manager.OnIboxAutoconnect += delegate(bool show, IboxDiscoveryManager.FoundIbox box) {
					Log.Debug (TAG, "onIboxAutoconnect: " + (box != null? box.Name : "null"));

					RunOnUiThread(() => {
						if (!show) 
						{
							// false means autoconnect is over, so the list layout and its progress
							// timer replace the waiting screen and a fresh list is requested.
							SetContentView (Resource.Layout.DiscoveryListTable);
							InitLayout();

							InitializeTimer();
							RefreshList();
						} else {
							TextView status = FindViewById<TextView> (Resource.Id.autoconnectProgressText);
							// The status view exists only on the waiting screen. After the switch
							// to the list layout it is not found, and the update is dropped.
							if (status == null)
							{
								return;
							}

							string msg = this.Resources.GetString (Resource.String.trying_to_connect);
							// The box name is filled into the localized pattern and "..." is
							// appended to it.
							msg = String.Format (msg, box.Name) + "...";
							status.Text = msg;
						}
					});
				};

			}

			// Makes the manager available to whatever reads these parameters later.
			Parameters.Put ("manager", Manager);

			TutorialOverlay.ShowTutorialScreen (SupportFragmentManager, TutorialOverlay.TutorialCategory.Discovery);
		}
			
		/// <summary>
		/// The connectivity check runs on a pool thread. The hint is shown when there is no
		/// internet and hidden otherwise, and exceptions are only logged.
		/// </summary>
		private void CheckConnection()
		{
			AndroidConnectivity ac = new AndroidConnectivity (this);

			TextView tv = FindViewById<TextView> (Resource.Id.connectionIsNotOkayHint);
			ThreadPool.QueueUserWorkItem(delegate(object state) {

				bool hasInternet = ac.HasInternetConnectivity ();
				System.Console.WriteLine ("Internet connectivity ? " + hasInternet);
				try {
					if (!hasInternet) {
						// no internet now
						RunOnUiThread (() => tv.Visibility = ViewStates.Visible);
					} else 
					{
						// has internet now
						RunOnUiThread (() => tv.Visibility = ViewStates.Gone);
					}
				} catch (Exception e)
				{
					System.Console.WriteLine ("Throwed Exception " + e.Message + " in CheckConnection");
				}
			});
		}

		/// <summary>
		/// Initializes the layout, its buttons and the box list.
		/// </summary>
		private void InitLayout()
		{
			// Runs right after the DiscoveryListTable layout is set, both from the autoconnect
			// handler and from OnResume, so click handlers go onto the views of the fresh layout.
			FindViewById<ListView>(Resource.Id.iboxes).Visibility = ViewStates.Visible;
			FindViewById<ProgressBar>(Resource.Id.progressBarTablet).Visibility = ViewStates.Gone;

			ImageButton aboutView = FindViewById <ImageButton> (Resource.Id.AboutButtonTablet);
			if (aboutView != null) {
				aboutView.Click += (sender, e) =>
					ShowAboutDialog (null);
			}
				
			ImageButton ButtonEdit = FindViewById<ImageButton>(Resource.Id.edit_button);
			// Opens the manual-IP dialog. The search button and the Enter key share one handler
			// that closes the dialog and passes the raw text to ChooseIboxManual.
			ButtonEdit.Click += (sender, e) =>
			{
				ButtonEdit.Selected = true;
				Dialog d = new Dialog(this);
				d.RequestWindowFeature((int)WindowFeatures.NoTitle);
				d.SetContentView(Resource.Layout.SearchIp);
				Button close_button = d.FindViewById<Button>(Resource.Id.close_button);
				close_button.Click += (a,b) => {
					d.Dismiss();
				};

				EditText EditIp = d.FindViewById<EditText>(Resource.Id.ip_input);
				EventHandler handler = (a,b) =>
				{
					d.Dismiss();
					Manager.ChooseIboxManual(EditIp.Text, null);
				};

				Button search_button = d.FindViewById<Button>(Resource.Id.search_button);

				search_button.Click += handler;
				EditIp.KeyPress += (s2, e2) => {
					// Only an Enter key-down is consumed. Every other key event stays unhandled so
					// that typing in the field keeps working.
					if (e2.Event.Action == KeyEventActions.Down && e2.KeyCode == Keycode.Enter) {
						handler (s2, e2);
						e2.Handled = true;
					} else {
						e2.Handled = false;
					}
				};
				d.Show();
			};

			if (!initialized)
			{ 
				InitList();
			}

			Button DemoButton = FindViewById<Button>(Resource.Id.demo_button);
			// Builds a demo box on the demo transport, requests its feature set and hands it to
			// the container's display route. Resetting initialized makes the list rebuild on
			// return.
			DemoButton.Click += (sender, e) =>
			{
				initialized = false;
				Console.WriteLine("Demo Button pressed");
				Parameters extra = new Parameters();
				DemoIbox box = new DemoIbox(Dep, typeof(IboxApiDemoTransport), "ControlBox Demo");
				extra.Put("ibox", box);
				box.TriggerFeaturesetUpdate();
				Container.Process("dailyTouchBase/display", extra);
			};

			showTutorialButton = FindViewById<ImageButton> (Resource.Id.showTutorialButton);
			if (showTutorialButton != null) {
				showTutorialButton.Click += (sender, e) => {
					TutorialOverlay.ShowTutorialScreen (SupportFragmentManager);
				};
			}
		}

		private void ShowAboutDialog(Action callback)
		{
			AboutDialog aboutDialog = new AboutDialog (this, Dep, callback, false);
			aboutDialog.Show ();
		}

		private ListView iboxList;

		/// <summary>
		/// Inits the list. Called from InitLayout() while the list is not initialized.
		/// </summary>
		private void InitList()
		{
			// The adapter starts with an empty array, and items arrive later through OnListUpdate.
			// The row actions route back to Login, Logout and Forget by box id.
			iboxList = FindViewById<ListView>(Resource.Id.iboxes);
			iboxList.Focusable = false;
            iboxList.ScrollbarFadingEnabled = false;
			serversAdapter = new IboxListAdapter(this, new KeyValuePair<int>[0], Manager);
			iboxList.Adapter = serversAdapter;
			serversAdapter.LogoutAction = Logout;
			serversAdapter.LoginAction = Login;
			serversAdapter.ForgetAction = Forget;
			Manager.OnListUpdate += delegate(List<KeyValuePair<int>> args)
			{

				CheckConnection();
				try {
					// The scroll state is captured before the UI-thread swap and restored after
					// it, so the visible position survives the refresh.
					int index = iboxList.FirstVisiblePosition;
					var state = iboxList.OnSaveInstanceState ();

					RunOnUiThread(() =>
						{
							// A non-empty list releases the progress timer. An empty list starts a
							// new timer that hides the list behind the progress bar again.
							if (args.Count > 0)
							{
								shouldHideProgress = true;
							} else {
								InitializeTimer();
							}
                            


							// The adapter is detached while its items are replaced and then
							// reattached, and only then is the change notified.
							iboxList.Adapter = null;
							serversAdapter.Items = args.ToArray();
							iboxList.Adapter = serversAdapter;
							serversAdapter.NotifyDataSetChanged();
							iboxList.OnRestoreInstanceState(state);
						});
				}
				catch (Java.Lang.Exception e)
				{
					System.Console.WriteLine (e.Message);
				}
			};
			Manager.OnError += delegate (string args)
			{
				// The error argument is a text key that is turned into a localized message before
				// it is shown.
				string msg = Dep.Get<Local>("local").GetTxt(args);
				System.Console.WriteLine(msg);
				RunOnUiThread(() => new AlertDialog.Builder(this).SetMessage(msg).Show());
			};
			initialized = true;
		}

		/// <summary>
		/// Refreshes the server list.
		/// </summary>
		private void RefreshList()
		{
			// Only asks the manager for an update. The new list arrives through the OnListUpdate
			// handler.
			Manager.TriggerUpdateList();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy ();
			Log.Verbose (TAG, "onDestroy");
		}

		/// <summary>
		/// Shows a stored notification if either its title or its description is set. Both keys are
		/// then cleared, so the dialog appears only once.
		/// </summary>
		private void ShowPushNotification()
		{
			try {
				var title = GenericStore.Singleton.Get<String>("notificationTitle");
				var description = GenericStore.Singleton.Get<String>("notificationDescription");

				if (title != null|| description != null) {

					AlertDialog.Builder builder = new AlertDialog.Builder (this);
					builder.SetTitle (title);
					builder.SetMessage (description);
					builder.Create ().Show ();
					GenericStore.Singleton.Put<String> ("notificationTitle", null);
					GenericStore.Singleton.Put<String> ("notificationDescription", null);

				}
			} catch (Exception e) {
				Log.Error (TAG, e.Message);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			Log.Verbose (TAG, "onResume");

			// Manager is null when Initialize did not assign it, and the app is restarted.
			if (Manager == null) {
				// restarting whole app
				RedirectFacadeTablet.Restart (this);
				Finish ();
				return;
			}

			ShowPushNotification ();

			// Paired with the unsubscribe in OnPause, so each resume adds exactly one
			// subscription.
			Manager.OnError += HandleOnError;

			if (Parameters != null && Parameters.Get<string> ("showLogin") != null) {
				Login (Java.Lang.Integer.ParseInt (Parameters.Get<string> ("showLogin")));
			} else {
				try {
					// Scan duration in milliseconds.
					long scanDuration = 5000;
					Manager.StartScan (scanDuration);

					// One-shot flag set elsewhere after a box is added via URL. It is cleared
					// right after the message is shown.
					if (GenericStore.Singleton.GetValueType<bool> ("showAddedBoxMessage", false) ) {

						var local = Dep.Get<Local> ("local");

						AlertDialog.Builder builder = new AlertDialog.Builder (this);
						builder.SetTitle (Resource.String.success_adding_box);
						builder.SetMessage (local.GetTxt ("box_added_via_url_message", GenericStore.Singleton.GetValueType<string> ("iboxName", "")))
							;
						builder.Create ().Show ();
						GenericStore.Singleton.PutValueType<bool> ("showAddedBoxMessage", false);
					}

					// After a successful autoconnect the list layout is built here, once, using
					// the same steps as the autoconnect handler.
					if (Manager.AutoconnectEnabled && Manager.AutoconnectSuccess && IsFirstVisit) {
						SetContentView (Resource.Layout.DiscoveryListTable);
						Container.SetCurrentView (this);
						InitLayout ();
						InitializeTimer ();
						RefreshList ();
						IsFirstVisit = false;
					}
				} catch (Exception e) {
					System.Console.WriteLine ("Exception: " + e.Message); 
				}
			}

			TutorialOverlay.ShowTutorialScreen (SupportFragmentManager, TutorialOverlay.TutorialCategory.Discovery);	
		}


		private void HandleOnError(string msg)
		{
			Log.Error (TAG, "onError: " + msg);
			DaldavoDialogs.ShowErrorDialog (this, msg, null);
		}

		protected override void OnPause()
		{
			base.OnPause();
			Log.Verbose (TAG, "onPause");
			// fast mentod to check if the manager is existing
			if (Manager != null) {
				Manager.OnError -= HandleOnError;
			
				try {
					Manager.StopScan();

				} catch (Exception e) {
					System.Console.WriteLine ("Catched Exception " + e.Message + " in discoverylist");
				}
			}
		}

		/// <summary>
		/// Reads REVISION_URL from the app manifest metadata and compares the installed version
		/// name with the one found there. If an update is needed, a dialog offers to open
		/// UPDATE_URL in a browser. If the browser cannot be opened, a toast reports it.
		/// </summary>
		private void CheckForUpdate()
		{
			Local local = Dep.Get<Local> ("local");

			PackageManager pm = this.PackageManager;
			ApplicationInfo ai = pm.GetApplicationInfo (this.PackageName, Android.Content.PM.PackageInfoFlags.MetaData);
			RevisionUrl = (string)ai.MetaData.Get ("REVISION_URL");

			try {
				IboxApi.CheckIfAppUpdateIsNecessary (
					PackageManager.GetPackageInfo (PackageName, 0).VersionName,
					RevisionUrl, (updateIsNecessary, localVersion, webVersion) => {
						if (updateIsNecessary) {
							RunOnUiThread (delegate {

								var ad = new AlertDialog.Builder (this).Create ();

								ad.SetButton (Resources.GetText (Resource.String.label_button_update), delegate(object sender, DialogClickEventArgs e) {
									string updateUrl = (string)ai.MetaData.Get ("UPDATE_URL");
									try {
										var browse = new Intent(Intent.ActionView, Android.Net.Uri.Parse(updateUrl));
										StartActivity(browse);
									} catch (Exception ee) {
										Toast toast = Toast.MakeText (this, "Error while opening the update Site " + updateUrl, ToastLength.Short);
										View view = toast.View;
										view.SetBackgroundResource(Resource.Drawable.background);
										toast.Show();
										System.Console.WriteLine (ee.Message);
									}
								});
								ad.SetButton2(Resources.GetString(Resource.String.label_cancel), delegate(object sender, DialogClickEventArgs e) {
									ad.Dismiss();
								});
								ad.SetMessage (local.GetTxt ("not_newest_version", localVersion, webVersion));

								ad.Show ();
							});
						}
					});
			} catch (Exception ex) {
				System.Console.WriteLine ("Exception occured in CheckForUpdate " + ex.Message);
			}
		}

		/// <summary>
		/// Opens the tutorial without a category, the same way the tutorial button in InitLayout
		/// does.
		/// </summary>
		private void HandleShowTutorialClick(object sender, EventArgs e)
		{
			TutorialOverlay.ShowTutorialScreen (SupportFragmentManager);
		}
	}
}

/*
 * Screen that creates a new box user or edits an existing one, chosen by whether a user was placed
 * in the shared store under USER_ITEM_KEY before it starts. OnCreate reads the box and user from
 * the store and builds the form through UpdateUI. The save menu item and the unsaved-changes
 * prompt go through ValidateUserInput and OnSave. OnSave copies the form into the user, creates it
 * or saves it on the box, and then uploads a newly picked image if there is one. Password change
 * and room selection run in separate activities that report back through static Apply events,
 * which this screen subscribes to before starting them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Privovia.Droid;
using Privovia.Tools;
using Android.Graphics;
using Privovia;
using AndroidHUD;
using Ibox.Model;
using Syvavio.Droid;

namespace Ibox.Droid
{
	[Activity(Theme="@style/Theme.Daldavo", ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode=SoftInput.StateHidden)]
	public partial class PhoneSmUserEditActivity: BaseActivity
	{
		/// <summary>
		/// Store key under which the caller puts the user to edit; when nothing is stored there,
		/// the screen is in create mode.
		/// </summary>
		public const String USER_ITEM_KEY = "user_item_key";
		/// <summary>
		/// Request code that lets OnActivityResult recognise the image picker's result.
		/// </summary>
		public const int RQ_CODE_CHOOSE_IMAGE = 7001;
		
		private GenericIbox Ibox;
		private IboxUser User;
		private AndroidIboxImageCache _imageCache;
		/// <summary>
		/// Cache id of an image picked during this visit; null until the picker returns. Once set,
		/// it counts as an unsaved change in OnBackPressed and makes OnSave upload the image after
		/// the user is saved.
		/// </summary>
		private String _changedUserIconId;
		/// <summary>
		/// True when no user came from the store; it selects the create layout and menu, the
		/// password checks, and Create instead of SaveUser.
		/// </summary>
		private bool _creating;
		private IMenu _menu;
		
		private TextView _firstName;
		private TextView _lastName;
		private TextView _email;
		private Spinner _salutation;
		private Spinner _userRole;
		private TextView _password;
		private TextView _password2;
		private ImageView _image;
		
		private readonly string TAG = typeof(PhoneSmUserEditActivity).Name;
		
		global::Source.Privovia.Helpers.GenericStore Store = global::Source.Privovia.Helpers.GenericStore.Singleton;
		
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			// The store must already hold the box under "ibox"; the user entry may be absent.
			this.Ibox = this.Store.Get<GenericIbox>("ibox");
			this.User = this.Store.Get<IboxUser>(USER_ITEM_KEY);
			
			_imageCache = Privovia.Container.GetSingleton().Dep.Get<AndroidIboxImageCache>("imagecache");

			// Create new user if no existing user was loaded.
			// Else, use already loaded user.
			if (this.User == null) {
				
				_creating = true;
				this.User = new IboxUser (Privovia.Container.GetSingleton().Dep, this.Ibox);
			} else {
				
				_creating = false;
			}

			UpdateUI ();
		}
		
		/// <summary>
		/// Checks run in order and stop at the first failure, so at most one error dialog appears.
		/// Names are trimmed before checking, while the email is checked as typed against the
		/// username rules. Passwords are checked only in create mode, where both fields must also
		/// match exactly.
		/// </summary>
		protected bool ValidateUserInput ()
		{
			if(!IboxUser.IsValidFirstname(_firstName.Text.Trim())) {
				ShowError(Resources.GetText(Resource.String.edituser_error_incorrectFirstname));
				return false;
			}
			if(!IboxUser.IsValidLastname(_lastName.Text.Trim()))  {
				ShowError(Resources.GetText(Resource.String.edituser_error_incorrectFirstname));
				return false;
			}
			if(_email.Text == null || !IboxUser.IsValidUsername(_email.Text))  {
				ShowError(Resources.GetText(Resource.String.edituser_error_incorrectEmail));
				return false;
			}
			
			if(_creating) {
				if(!IboxUser.IsValidPassword(_password.Text)) {
					ShowError(Resources.GetText(Resource.String.edituser_error_incorrectPassword));
					return false;
				}
				if(_password.Text != _password2.Text) {
					ShowError(Resources.GetText(Resource.String.edituser_error_incorrectPassword));
					return false;
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Form values are written into the user object before the box call. The picked icon id is
		/// copied only when one was picked and the box is not a demo box.
		/// </summary>
		public void OnSave (Action callbackSave)
		{
			this.User.Firstname = _firstName.Text;
			this.User.Lastname = _lastName.Text;
			this.User.Email = _email.Text;
			this.User.Salutation = GetSalutationUI();
			this.User.Role = GetRoleUI();
			if(!string.IsNullOrEmpty(_changedUserIconId) && !(this.Ibox is DemoIbox))
			   this.User.IconId = _changedUserIconId;

			AndHUD.Shared.Show (this);

			// On success with no new image, the overlay closes, the box refreshes its user groups
			// and callbackSave runs. On success with a new image, the image at its cache path is
			// uploaded and SetAndUploadImageCallback ends the screen, so callbackSave is not run.
			// On failure, the overlay closes and the box's message is shown.
			Action<bool,string> callbackAfterSave = delegate(bool success, string message) {
				Android.Util.Log.Debug (TAG, "save callback success: " + success);

				if(success) {
					// If user image changed
					if(!string.IsNullOrEmpty(_changedUserIconId)) {

						// The overlay is shown again through the UI thread because this callback
						// may arrive on another thread.
						this.RunOnUiThread (() => AndHUD.Shared.Show (this));
						string path = _imageCache.PathForCacheID(_changedUserIconId);
						Android.Util.Log.Debug(TAG, "uploading image: "+path);

						this.User.SetAndUploadImage(path, SetAndUploadImageCallback);
					}
					else {
						AndHUD.Shared.Dismiss (this);
						this.Ibox.TriggerUserGroupsUpdate();
						callbackSave();
					}
				} 
				else {
					AndHUD.Shared.Dismiss (this);

					ShowError(message);
				}
			};

			// Create mode sends the typed password along with the new user; edit mode goes through
			// the box's SaveUser and sets no password.
			if (_creating){
				TextView password = FindViewById<TextView>(Resource.Id.editUserPasswordEditText);
				this.User.Password = password.Text;
				User.Create(callbackAfterSave);
			}
			else 
				this.Ibox.SaveUser(this.User, callbackAfterSave);
		}

		// Callback after uploading user image
		private void SetAndUploadImageCallback (bool success, string msg)
		{

			// User groups are refreshed whatever the upload result; the screen closes only on
			// success and otherwise stays open with the error.
			this.Ibox.TriggerUserGroupsUpdate();
			RunOnUiThread(() => {
				AndHUD.Shared.Dismiss(this);
				Android.Util.Log.Debug(TAG, "upload image success: "+success);
				if (success) {
					this.Finish ();
				} else {
					DaldavoDialogs.ShowErrorDialog(this, msg);
				}
			});
		}

		/// <summary>
		/// The save action (the menu's, or the answer to the unsaved-changes prompt): the input is
		/// checked, saved, and the screen closes once the box has it.
		/// </summary>
		void HandleApplyAction ()
		{
			// Invalid input shows its error and nothing is sent to the box.
			if (ValidateUserInput ())
				OnSave (() => RunOnUiThread (Finish));
		}

		// Show error in Dialog
		public void ShowError (string error)
		{
			DaldavoDialogs.ShowErrorDialog(this, error);
		}

		// Refresh UI with user data
		private void UpdateUI ()
		{
			// Each call rebuilds the layout and looks every view up again; invalidating the menu
			// lets OnCreateOptionsMenu pick create or edit items from _creating.
			this.InvalidateOptionsMenu ();
			this.RunOnUiThread (() => {
				
				SetContentView (Resource.Layout.smuseredit_screen);
				this.ActionBar.SetDisplayHomeAsUpEnabled(true);
				
				_firstName = this.FindViewById<TextView>(Resource.Id.editUserFirstNameEditText);
				_lastName = this.FindViewById<TextView>(Resource.Id.editUserLastNameEditText);
				_email = this.FindViewById<TextView>(Resource.Id.editUserEmailEditText);
				_salutation = this.FindViewById<Spinner>(Resource.Id.editUserSalutationSpinner);
				_userRole = this.FindViewById<Spinner>(Resource.Id.editUserRoleSpinner);
				_password = this.FindViewById<TextView>(Resource.Id.editUserPasswordEditText);
				_password2 = this.FindViewById<TextView>(Resource.Id.editUserRepeatPasswordEditText);
				
				// Setup Salutation spinner
				SetupSalutationSpinner ();
				
				// Setup userRole Spinner
				SetupUserRoleSpinner ();


				// Image for the user
				_image = FindViewById<ImageView>(Resource.Id.editUserProfileImage);
				var changePasswordButton = this.FindViewById(Resource.Id.editUserChangePasswordButton);
				var selectRoomsButton = this.FindViewById(Resource.Id.editUserSelectRoomsButton);
				// Click action on image
				_image.Click += HandleImageClick;
				
				// Define behaviors for creating mode
				if (_creating) {
					// Create mode shows both password fields and hides the password-change and
					// room buttons, since the user does not exist on the box yet.
					_password.Visibility = ViewStates.Visible;
					_password2.Visibility = ViewStates.Visible;
					
					changePasswordButton.Visibility = ViewStates.Gone;
					selectRoomsButton.Visibility = ViewStates.Gone;
				}
				
				// Define behaviors for editing mode
				else {
					_password.Visibility = ViewStates.Gone;
					_password2.Visibility = ViewStates.Gone;
					
					this.FindViewById<ImageView>(Resource.Id.imageViewUserPassword).Visibility = ViewStates.Gone;
					this.FindViewById<ImageView>(Resource.Id.imageViewUserPassword2).Visibility = ViewStates.Gone;
					
					changePasswordButton.Visibility = ViewStates.Visible;
					selectRoomsButton.Visibility = ViewStates.Visible;
					
					changePasswordButton.Click += HandleChangePasswordClick;
					selectRoomsButton.Click += HandleSelectRoomsClick;

					_firstName.Text = User.Firstname;
					_lastName.Text = User.Lastname;
					_email.Text = User.Email;

					// The salutation enum value is used directly as the spinner position, so it
					// relies on the Mr, Mrs order built by SetupSalutationSpinner.
					_salutation.SetSelection((int)this.User.Salutation);
					
					SetRoleUI (this.User.Role);

					// The current icon comes from the image cache by the user's icon id, drawn
					// rounded, with the given fallback bitmap source.
					_image.SetImageBitmap(_imageCache.ImageForCacheID(User.IconId, ImageHelper.GetDaldavoIconBitmap, "rounded", 1));
				}
			});
		}
		
		/// <summary>
		/// After the prompt is confirmed, the delete runs behind the overlay; success refreshes
		/// user groups and closes the screen, and failure shows the error and keeps it open.
		/// </summary>
		private void HandleDeleteButtonClick (object sender, EventArgs eArgs)
		{
			
			var callbackPositive = new Action(() => {
				
				var callbackAfterDelete = new Action<bool, string>((bool success, string msg) => {
					AndHUD.Shared.Dismiss(this);
					if(!success) {
						DaldavoDialogs.ShowErrorDialog(this, msg); 
					}else {
						this.Ibox.TriggerUserGroupsUpdate();
						this.Finish();
					}
				});

				AndHUD.Shared.Show (this);
				this.Ibox.DeleteUser(User, callbackAfterDelete);
			});
			
			DaldavoDialogs.ShowConfirmationDialog(this,
			                                      Privovia.Container.GetSingleton().Dep.Get<Local>("local").GetTxt("edituser_delete_message", new object[] { User.Title }),
			                                      callbackPositive: callbackPositive,
			                                      positiveText: Resource.String.ok,
			                                      negativeText: Resource.String.cancel
			                                      );
		}
		
		private void HandleChangePasswordClick (object sender, EventArgs eClick)
		{
			// The handler is attached before the password screen starts. It sends the new and old
			// passwords with the user id to the box, and closes the password screen with a toast
			// on success. Errors are shown on the password screen itself.
			PhoneChangePasswordActivity.Apply += delegate(object sApply, PhoneChangePasswordActivity.ApplyEventArgs eApply) {
				
				AndHUD.Shared.Show (this);
				this.Ibox.ChangeUserPassword (eApply.NewPassword, eApply.OldPassword, this.User.Id, delegate (bool success, string msg) {
					Android.Util.Log.Debug(TAG, "change user password success: " + success);
					AndHUD.Shared.Dismiss (this);
					if (!success) {
						DaldavoDialogs.ShowErrorDialog(eApply.Activity, msg);
						
					} else {
						RunOnUiThread (() => {
							Toast toast = Toast.MakeText (eApply.Activity, GetString (Resource.String.changepassword_toast), ToastLength.Short);
							View view = toast.View;
							view.SetBackgroundResource (Resource.Drawable.roundtitlebg);
							toast.Show ();
						});
						
						eApply.Activity.Finish ();
					}
				});
			};
			
			// Open ChangePasswordActivity
			var intent = new Intent (this, typeof (PhoneChangePasswordActivity));
			intent.PutExtra("hidePassword", true);
			this.StartActivity (intent);
		}
		
		private void HandleSelectRoomsClick(object sender, EventArgs eClick) {
			// Owners and technicians get a toast instead of the room picker.
			if(this.User.Role == IboxUser.Roles.Technician || this.User.Role == IboxUser.Roles.Owner)  {
				var dToast = Toast.MakeText(this, GetString(Resource.String.cannot_select_specific_items), ToastLength.Short);
				var view = dToast.View;
				view.SetBackgroundResource (Resource.Drawable.roundtitlebg);
				dToast.Show();
				return;
			}
			// The current rooms are handed to the selection screen through the shared store, and
			// the save handler is attached before that screen starts.
			Store.Put("roomid_array_key", this.User.Rooms);
			
			PhoneSelectRoomsActivity.Apply += OnSaveSelectedRooms;
			var intent = new Intent(this, typeof(PhoneSelectRoomsActivity));
			StartActivity(intent);
		}
		
		/// <summary>
		/// Chosen room ids are assigned and saved at once, apart from the main save; the room
		/// screen closes on success and shows the error otherwise.
		/// </summary>
		private void OnSaveSelectedRooms (object sApply, PhoneSelectRoomsActivity.ApplyEventArgs eApply)
		{
			
			Android.Util.Log.Debug(TAG, "Saving "+eApply.Ids.Length + " rooms to user");
			this.User.Rooms = eApply.Ids;
			this.RunOnUiThread (() => {
				DaldavoDialogs.ShowLoadingSpinner(eApply.Activity);
				this.User.Save(delegate(bool success, string msg) {
					AndHUD.Shared.Dismiss(eApply.Activity);
					if (!success) {
						DaldavoDialogs.ShowErrorDialog(eApply.Activity, msg);
						
					} 
					else {
						eApply.Activity.Finish ();
					}
				});
			});
		}
		
		private void HandleImageClick (object sender, EventArgs e)
		{
			// Blocked when the edited user's image is hidden or when the box's own signed-in user
			// is a technician.
			if (this.User.ImageHidden || this.Ibox.User.Role == IboxUser.Roles.Technician)
			{
				DaldavoDialogs.ShowErrorDialog(this, GetString(Resource.String.no_permission_to_selectimage));
				return;
			}
			var intent = new Intent(this, typeof(PhoneChooseImageActivity));
			// The picker gets the desired size from integer resources and returns through
			// OnActivityResult under RQ_CODE_CHOOSE_IMAGE.
			int width = this.Resources.GetInteger(Resource.Integer.defaultUserImage_desiredWidthPx);
			int height = this.Resources.GetInteger(Resource.Integer.defaultUserImage_desiredHeightPx);
			intent.PutExtra("extra_desired_width", width);
			intent.PutExtra("extra_desired_height", height);
			this.StartActivityForResult (intent, RQ_CODE_CHOOSE_IMAGE);
		}

		public override void OnBackPressed ()
		{
			// Create mode leaves without a prompt.
			if (_creating) {
				// Just finish, don't ask anything.
				this.Finish ();
				return;

			} else {
				// Compares the names, email, role and salutation with the user, and counts any
				// picked image as a change; passwords are not compared. Any difference opens a
				// prompt: yes validates, saves and then closes, while no closes without saving.
				if (_firstName.Text != User.Firstname || _lastName.Text != User.Lastname ||
				    _email.Text != User.Email || GetRoleUI () != User.Role ||
				    GetSalutationUI () != User.Salutation ||
				    	_changedUserIconId != null) {

					var callbackPositive = new Action (() => HandleApplyAction());
					var callbackNegative = new Action (() => {
						this.Finish ();});

					DaldavoDialogs.ShowConfirmationDialog (this, Resources.GetString (Resource.String.edituser_exit_message),
					                                       callbackPositive: callbackPositive,
					                                       callbackNegative: callbackNegative
					                                       );
				} else {

					this.Finish ();
				}
			}
		}

	
		protected override void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			
			// When user image selected
			if (resultCode == Result.Ok && requestCode == RQ_CODE_CHOOSE_IMAGE) {
				_changedUserIconId = data.GetStringExtra("extra_result_image_uri");
				Android.Util.Log.Verbose(TAG, "file uri: "+_changedUserIconId);
				SetSelectedImageIcon();
			}
		}
		
		// Set selected image User
		private void SetSelectedImageIcon ()
		{
			// Does nothing before the layout exists or before an image is picked; a null bitmap
			// from the cache leaves the current picture.
			if(_changedUserIconId!=null && _image!=null) {
				Bitmap bmp = _imageCache.ImageForCacheID(_changedUserIconId, ImageHelper.GetDaldavoIconBitmap, "rounded", 1);
				if(bmp!=null) _image.SetImageBitmap(bmp);
			}
		}

		// Initial setup for salutation spinner
		private void SetupSalutationSpinner ()
		{
			var spinner = FindViewById<Spinner>(Resource.Id.editUserSalutationSpinner);
			// Order matters: Mr is position 0 and Mrs position 1, which the salutation selection
			// in UpdateUI relies on.
			string[] salutationArray = new String[]
			{ 
				Resources.GetString(Resource.String.edituser_mr), //? MR Salutation
				Resources.GetString(Resource.String.edituser_mrs) //? MRS Salutation
			};
			
			var adapter = new ArrayAdapter<String>(this, Resource.Layout.smuser_spinner_item, salutationArray);
			adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			spinner.Adapter = adapter;
		}
		
		// Initial setup for User type spinner
		private void SetupUserRoleSpinner ()
		{
			var list = new List<String>();
			list.Add(Resources.GetString(Resource.String.edituser_user));
			// Only an owner or technician signed in to the box is offered those two roles; any
			// other signed-in user sees the user role alone.
			if(this.Ibox.User.Role == IboxUser.Roles.Owner || this.Ibox.User.Role == IboxUser.Roles.Technician) {
				list.Add(Resources.GetString(Resource.String.edituser_owner));
				list.Add(Resources.GetString(Resource.String.edituser_technician));
			}
			var adapter = new ArrayAdapter<String>(this, Resource.Layout.smuser_spinner_item, list);
			adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			_userRole.Adapter = adapter;
		}
		
		// Refresh the salutation list
		private void UpdateSalutationSpinner ()
		{
			// Builds the same two entries as SetupSalutationSpinner but sets them on the stored
			// salutation field.
			string[] salutationArray = new String[]
			{ 
				Resources.GetString(Resource.String.edituser_mr), //? MR Salutation
				Resources.GetString(Resource.String.edituser_mrs) //? MRS Salutation
			};
			
			var adapter = new ArrayAdapter<String>(this, Resource.Layout.smuser_spinner_item, salutationArray);
			adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			_salutation.Adapter = adapter;
		}
		
		// Returns the user role currently selected
		private IboxUser.Roles GetRoleUI ()
		{
			// Maps the selected text back by comparing it with the same resource strings; text
			// that matches none gives the enum's default value.
			var role = _userRole.SelectedItem.ToString();
			if (role == Resources.GetString (Resource.String.edituser_user))
				return IboxUser.Roles.User;
			if (role == Resources.GetString (Resource.String.edituser_owner))
				return IboxUser.Roles.Owner;
			if (role == Resources.GetString (Resource.String.edituser_technician))
				return IboxUser.Roles.Technician;
			return default(IboxUser.Roles);
		}
		
		// Returns the user type currently selected
		private IboxUser.Salutations GetSalutationUI ()
		{
			var salutation = FindViewById<Spinner>(Resource.Id.editUserSalutationSpinner).SelectedItem.ToString();
			// Any text other than the Mr string counts as Mrs.
			if (salutation == GetString (Resource.String.edituser_mr))
				return IboxUser.Salutations.Mr;
			else
				return IboxUser.Salutations.Mrs;
		}
		
		// Select the user Role corresponding to the user received
		private void SetRoleUI (IboxUser.Roles role)
		{
				
			string roleText;
			switch (role) {
				case IboxUser.Roles.User:
					roleText = GetString (Resource.String.edituser_user);
					break;
				case IboxUser.Roles.Owner:
					roleText = GetString (Resource.String.edituser_owner);
					break;
				case IboxUser.Roles.Technician:
					roleText = GetString (Resource.String.edituser_technician);
					break;
				default:
					Android.Util.Log.Error(TAG, "Unknown role! "+role);
					roleText = role.ToString();
					break;
			}

			
			// The role text is looked up in the adapter, so it has to match an entry added by
			// SetupUserRoleSpinner; ArrayAdapter.GetPosition gives -1 when it is absent.
			_userRole.SetSelection(((ArrayAdapter<string>) _userRole.Adapter)
				.GetPosition(roleText));
		}
		
		// Creates the top menu
		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			// Create mode offers save only; edit mode adds delete, which is removed unless the
			// box's signed-in user is an owner.
			if(_creating) {
				MenuInflater.Inflate(Resource.Menu.actionbar_arrowback_and_save, menu);
			} else {
				MenuInflater.Inflate (Resource.Menu.actionbar_arrowback_and_save_delete, menu);
				
				if(this.Ibox.User.Role != IboxUser.Roles.Owner) {
					menu.RemoveItem(Resource.Id.action_delete);
				}
			}
			return base.OnCreateOptionsMenu (menu);
		}
		
		// Handle top menu clicks
		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			// Home behaves like back, including the unsaved-changes prompt, and is consumed here;
			// apply and delete also pass through to the base handler.
			case Android.Resource.Id.Home:
				OnBackPressed();
				return true;
			case Resource.Id.action_apply:
				HandleApplyAction();
				break;
			case Resource.Id.action_delete:
				HandleDeleteButtonClick (item, null);
				break;
			}
			return base.OnOptionsItemSelected(item);
		}
		
		
	}
}

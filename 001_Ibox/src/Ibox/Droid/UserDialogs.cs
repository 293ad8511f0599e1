/*
 * Holds two dialogs: one changes a user's password and one shows a device and lets it be deleted.
 * EditPasswordDialog checks the new password locally (not a demo box, confirmation matches, at
 * least five characters). Only then does it ask the box to change it, with a wait indicator shown
 * until the callback. EditDeviceDialog fills its views from the device passed in and, after a
 * confirmation alert, deletes it on the box and triggers a user-group refresh. Failures appear as
 * an alert posted to the UI thread.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using RestSharp;
using Privovia;
using Privovia.Droid;
using Syvavio.Droid;
using Privovia.Tools;
using Android.Net;

namespace Ibox.Droid
{
	public class EditPasswordDialog : Privovia.Droid.DialogFragment
	{
		/// <summary>
		/// Static, so it is shared by every instance; OnSave reloads it from Parameters before
		/// using it.
		/// </summary>
		private static IboxUser ActualUser ;
		bool RequireOld;
		GenericIbox MyIbox;
		public EditPasswordDialog (Privovia.Parameters p) : base (p)
		{
			ViewResourceId = Resource.Layout.EditPasswordDialog;
			// Read in the constructor, so OnSave can test it without relying on Initialize.
			MyIbox = p.Get<GenericIbox> ("ibox");
		}

		protected override void Initialize (Android.OS.Bundle bundle)
		{
			ActualUser = Parameters.Get<IboxUser> ("User");
			RequireOld = Parameters.Get<bool> ("RequireOld");

			if (!RequireOld) {
				// The hidden field still exists, and OnSave passes its text as the old password.
				InnerView.FindViewById (Resource.Id.OldPWtextFieldDialog).Visibility = ViewStates.Gone;
			}

			InnerView.FindViewById<Button> (Resource.Id.EditUserCancelButton).Click += delegate(object a, EventArgs b) {
				Dismiss ();
			};

			InnerView.FindViewById<Button> (Resource.Id.EditUserSaveButton).Click += delegate(object a, EventArgs b) {
				OnSave ();
			};
		}

		public override Android.App.Dialog OnCreateDialog (Android.OS.Bundle Bundle)
		{
			var dialog = base.OnCreateDialog (Bundle);
			// The no-title feature is requested before the dialog content is set, which Android
			// requires.
			dialog.RequestWindowFeature ((int)WindowFeatures.NoTitle);
			return dialog;
		}
		
		public void OnSave ()
		{
			ActualUser = Parameters.Get<IboxUser> ("User");
			// A demo box is refused before any input is checked.
			if (MyIbox != null && MyIbox is DemoIbox) {
				ShowErrorDialog (Resources.GetString (Resource.String.demo_ibox_error_text));
				return;
			}

			var pwTF = InnerView.FindViewById<EditText> (Resource.Id.PwTextFieldDialog);
			var pwConfirmTF = InnerView.FindViewById<EditText> (Resource.Id.confirmPwTextFieldDialog);
			
			// Matching is checked before length, so "abcd" twice fails on length (4 < 5), while
			// "abcde" twice passes.
			if (pwTF.Text != pwConfirmTF.Text) {
				ShowErrorDialog (Resources.GetString (Resource.String.password_different_error));
				return;

			} else if (pwTF.Text.Length < 5) {
				ShowErrorDialog (Resources.GetString (Resource.String.password_length_error));
				return;
			}

			
			this.ShowWaitDialog ();
			// On success the toast is posted to the UI thread and the dialog closes. On failure
			// ShowErrorDialog also hides the wait indicator.
			var callback = new Action<bool, string> (delegate(bool success, string message) {				
				if (success) {
					this.Activity.RunOnUiThread (delegate {
						var toast = Toast.MakeText (this.Activity, GetString (Resource.String.general_setting_change), ToastLength.Short);
						var toastView = toast.View;
                        toastView.SetBackgroundResource(Resource.Drawable.customtoast);
						toast.Show ();
					});
					HideWaitDialog ();	
					Dismiss ();
					return;
				}
				ShowErrorDialog (message);
			});
            // Arguments are the new password, the old one (empty when its field is hidden), then
            // the user id and the callback.
            MyIbox.ChangeUserPassword (pwTF.Text, InnerView.FindViewById<EditText> (Resource.Id.OldPWtextFieldDialog).Text,ActualUser.Id, callback);
		}
		
		private void ShowWaitDialog ()
		{
			var indicator = Dep.Get<ProgressIndicator> ("progressindicator");
			var local = Dep.Get<Local> ("local");
			indicator.ShowIndicator (this.Activity as IView, "", local.GetTxt ("edit_user_iboxWaitMessage"), false);
		}
		
		private void HideWaitDialog ()
		{
			var indicator = Dep.Get<ProgressIndicator> ("progressindicator");
			indicator.HideIndicator ();
		}
		
		private void ShowErrorDialog (string message)
		{
			HideWaitDialog ();			
			this.Activity.RunOnUiThread (delegate {
				new AlertDialog.Builder (InnerView.Context).
					SetTitle (Dep.Get<Local> ("local").GetTxt ("general_error")).SetMessage (message).Show ();
			});
		}	
	}	

	public class EditDeviceDialog : Privovia.Droid.DialogFragment
	{
		private GenericIbox MyIbox;
		/// <summary>
		/// Static, so it is shared by every instance and reset from Parameters in each Initialize.
		/// </summary>
		private static IboxDevice ActualDevice;

		public EditDeviceDialog (Privovia.Parameters p) : base (p)
		{
			ViewResourceId = Resource.Layout.EditDeviceDialog;
		}

		protected override void Initialize (Android.OS.Bundle bundle)
		{
			this.MyIbox = Parameters.Get<GenericIbox> ("ibox");
			
			ActualDevice = Parameters.Get<IboxDevice> ("Device");
			FillWithUserData ();
			
			InnerView.FindViewById<Button> (Resource.Id.EditDeviceDeleteButton).Click += delegate(object a, EventArgs b) {
				OnDelete ();
			};
		}
		
		
		private void FillWithUserData ()
		{
			var editUserNameTF = InnerView.FindViewById<TextView> (Resource.Id.EditDeviceNameTextFieldDialog);
			var deviceNameTF = InnerView.FindViewById<TextView> (Resource.Id.EditDevicePhonenumberTextFieldDialog);
			var editUserPhotoView = InnerView.FindViewById<ImageView> (Resource.Id.EditDevicePhotoView);

			// The name field shows the device owner's first and last name, not a device name.
			editUserNameTF.Text = ActualDevice.user.Firstname + " " + ActualDevice.user.Lastname;
			deviceNameTF.Text = ActualDevice.DeviceName;
			var cache = Dep.Get<AndroidIboxImageCache> ("imagecache");
			editUserPhotoView.SetImageBitmap (cache.ImageForCacheID (ActualDevice.IconId, ImageHelper.GetDaldavoIconBitmap, "icon", 1f));
		}

		public void OnDelete ()
		{
			var localH = Dep.Get<Local> ("local");
			// The abort button has a null listener and only closes the alert; the yes button
			// starts the deletion.
			new AlertDialog.Builder (InnerView.Context).SetTitle (localH.GetTxt ("editdevice_header")).SetMessage (localH.GetTxt ("editdevice_deletedevice")).SetNegativeButton (Resource.String.general_button_abort, (EventHandler<DialogClickEventArgs>)null).SetPositiveButton (Resource.String.general_button_yes, delegate(object a, DialogClickEventArgs b) {
				this.MyIbox.DeleteDevice (new Action<bool, string> (delegate(bool success, string message) {
					if (success) {
						Dismiss ();
						// The refresh is requested after dismissing, so user and device lists
						// elsewhere pick up the deletion.
						MyIbox.TriggerUserGroupsUpdate(false);
						return;
					}
					ShowErrorDialog (message);
				}), ActualDevice.Id);
			}).Show ();
		}


		private void ShowWaitDialog ()
		{			
		}
		
		private void HideWaitDialog ()
		{
		}
		
		private void ShowErrorDialog (string message)
		{
			// Posts to the UI thread so the AlertDialog can be built from a network callback.
			this.Activity.RunOnUiThread (delegate {
				new AlertDialog.Builder (InnerView.Context).SetTitle (Dep.Get<Local> ("local").GetTxt ("general_error")).SetMessage (message).Show ();
			});
		}
	}


}

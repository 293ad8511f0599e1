/*
 * Shows the QR code for portal access to the current ibox, and lets the user invite someone by
 * email from the menu. OnCreate shows a progress indicator, requests the QR code asynchronously
 * and sets the layout. The response is decoded into a bitmap and shown on the UI thread, or an
 * error dialog appears when no data came back. The menu's invite item opens an edit dialog whose
 * send action calls HandleInviteByMail, which refuses in demo mode and otherwise sends the address
 * and reports the outcome.
 */
using Android.App;
using Android.Views;
using Android.Content;

using Ibox.Model;
using Source.Privovia.Helpers;
using Android.OS;
using AndroidHUD;

namespace Ibox.Droid
{
	[Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
	public class PhoneSmUserInviteActivity : BaseActivity
	{
		private readonly string TAG = typeof(PhoneSmUserInviteActivity).Name;

		private GenericStore _store = GenericStore.Singleton;

		private GenericIbox _ibox;
		private IMenu _menu;
		private DaldavoDialog _inviteByMailDialog;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			AndHUD.Shared.Show (this);

			_ibox = _store.Get<GenericIbox> ("ibox");

			_ibox.PortalAccessQRCode (obj => {
				if (obj != null && obj.Data != null) {
                    // Only the text after the first comma is base64-decoded; for "head,payload",
                    // the part "payload" is decoded. The bytes are then turned into a bitmap off
                    // the UI thread.
                    var imageBytes = Android.Util.Base64.Decode(obj.Data.Split(',')[1], Android.Util.Base64Flags.Default);
                    var qrBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);

					// View updates are moved onto the UI thread because the callback may run on
					// another thread.
					RunOnUiThread(() => {
						FindViewById<Android.Widget.ImageView>(Resource.Id.qrcode).SetImageBitmap(qrBitmap);
						FindViewById(Resource.Id.linearlayout).Invalidate();
						AndHUD.Shared.Dismiss(this);
					});
				} else {
					RunOnUiThread(() => {
						AndHUD.Shared.Dismiss(this);
						DaldavoDialogs.ShowErrorDialog(this, GetString (Resource.String.error_connecting_failed), null);
					});
				}
			});

			// From the UI thread, as here in OnCreate, RunOnUiThread runs its action at once, so
			// the layout is set during OnCreate.
			UpdateUI();
		}

		void UpdateUI()
		{
			RunOnUiThread(() => {
				SetContentView (Resource.Layout.PhoneSmUserInviteActivity);
				ActionBar.SetDisplayHomeAsUpEnabled (true);
			});
		}

		void InviteByMail()
		{
			_inviteByMailDialog = DaldavoDialogs.CreateEditDialog(this,
			                                                      new System.Action(HandleInviteByMail),
			                                                      null,
			                                                      Resource.String.add_access_by_mail,
			                                                      Resource.String.description_email_to_add_access,
			                                                      Resource.String.send,
			                                                      -1);
			_inviteByMailDialog.Show();
		}

		public void HandleInviteByMail() {
			// Returns when the dialog was never created.
			if (_inviteByMailDialog == null) {
				return;
			}

			// Takes the edit dialog's view to be the text field.
			var mailTextView = (Android.Widget.EditText)_inviteByMailDialog.GetView ();

			AndHUD.Shared.Show (this);

			// Demo mode
			if (_ibox is DemoIbox) {
				// With a demo ibox, the dialog closes and an error is shown without sending
				// anything.
				AndHUD.Shared.Dismiss (this);
				_inviteByMailDialog.Dismiss ();
				DaldavoDialogs.ShowErrorDialog (this, Resources.GetString (Resource.String.error_in_demo_mode), null);
				return;
			}

			// Remove whitespace from user input before using it
			var email = mailTextView.Text.Replace (" ", string.Empty);

			_ibox.PortalAccessInvite (email, obj => {
				if (obj.Success) {
					AndHUD.Shared.Dismiss (this);
					_inviteByMailDialog.Dismiss ();
					DaldavoDialogs.ShowInfoDialog(this, Resources.GetString(Resource.String.email_to_add_access_sent), Resource.String.ok);
				} else {
					AndHUD.Shared.Dismiss (this);
					_inviteByMailDialog.Dismiss ();
					DaldavoDialogs.ShowErrorDialog (this, obj.Message, null);
				}
			});
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			// Adds this screen's menu items before the base class handles the menu.
			MenuInflater.Inflate (Resource.Menu.gtwmenu, menu);
			return base.OnCreateOptionsMenu (menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Android.Resource.Id.Home:
				this.Finish ();
				break;
			// Opens the invite-by-email dialog.
			case Resource.Id.addAccessByMail:
				InviteByMail ();
				break;
			}

			return base.OnOptionsItemSelected (item);
		}
	}
}

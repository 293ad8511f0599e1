/*
 * Shows a dialog for granting another user access. On creation it requests a QR code from the
 * device and shows it as an image, or reveals an error text if the request fails. A button opens a
 * second dialog where an email address is entered. Submitting sends an invite and then shows a
 * result dialog with a success text or the server's message. QR results and the result dialog are
 * posted to the UI thread.
 */
using System;
using Android.Graphics;
using Ibox.Model;
using Ibox.Droid;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using static Ibox.IboxApi;

namespace Source.Android.Views.Settings.Users
{
	public class UserInviteDialog : Dialog
	{
		GenericIbox MyIbox;
		Activity _Activity;
		ProgressDialog _Pd;

		public UserInviteDialog(Activity act, GenericIbox ibox) : base(act)
		{
			_Activity = act;
			MyIbox = ibox;

			Initialize();
		}


		private void Initialize()
		{
			RequestWindowFeature((int)WindowFeatures.NoTitle);
			SetContentView(Resource.Layout.UserInviteDialogLayout);

			MyIbox.PortalAccessQRCode((PortalAccessQRCodeResponse obj) =>
			{
				if (obj.Success)
				{
					// Only the second comma-separated part of Data is treated as Base64 image
					// bytes and decoded.
					var newBase = obj.Data.Split(',')[1];
					var imageBytes = Base64.Decode(newBase, Base64Flags.Default);
					// DecodeByteArray returns null for bytes that are not an image, which leaves
					// the ImageView empty.
					var decodedByte = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
					_Activity.RunOnUiThread(() =>
					{
                        this.FindViewById<ImageView>(Resource.Id.ivQrCode).SetImageBitmap(decodedByte);
					});
				}
				else
				{
					_Activity.RunOnUiThread(() =>
					{
                        this.FindViewById<TextView>(Resource.Id.iBoxErrorTextView).Visibility = global::Android.Views.ViewStates.Visible;
					});
				}
			});

			this.FindViewById<Button>(Resource.Id.withEmail).Click += (object sender, EventArgs e) =>
			{
				//Dialog
				var emailDialog = new Dialog(_Activity);
				emailDialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
				emailDialog.SetContentView(Resource.Layout.InviteUserEmailLayout);

				emailDialog.FindViewById<Button>(Resource.Id.backButton).Click += (object s2, EventArgs e2) =>
				{
					emailDialog.Dismiss();
				};

				//EditText for email
				var et = emailDialog.FindViewById<EditText>(Resource.Id.email);
				//submit button
				var submit = emailDialog.FindViewById<Button>(Resource.Id.okButton);
				// Submit starts disabled and is enabled whenever the field holds at least one
				// character, so an empty address can't be sent; the text is not otherwise checked.
				submit.Enabled = false;

				et.AfterTextChanged += (object s, global::Android.Text.AfterTextChangedEventArgs ea) =>
				{
					submit.Enabled = et.Text.Length > 0;
				};

				//click to doit
				submit.Click += (s2, e2) =>
				{
					// The progress dialog is kept in a field so the invite callback can close it.
					_Pd = ProgressDialog.Show(_Activity, "", _Activity.Resources.GetText(Resource.String.ProgressDialogBitteWarten));
						MyIbox.PortalAccessInvite(et.Text, (BasicResponse obj) =>
					{
						if (_Pd != null)
						{
							_Pd.Dismiss();
						}
						emailDialog.Dismiss();

							// The localized sent message is the default, and a failed response
							// replaces it with the server's message. The header likewise switches
							// between the success and error titles.
							string msg = _Activity.GetString(Resource.String.email_to_add_access_sent);
							if (obj.Success == false)
							{
								msg = obj.Message;
							}

							_Activity.RunOnUiThread(() => {
								Dialog resultDialog = new Dialog(_Activity);
								resultDialog.RequestWindowFeature((int) WindowFeatures.NoTitle);
								resultDialog.SetContentView(Resource.Layout.BasicMessageDialog);
								resultDialog.FindViewById<TextView>(Resource.Id.dialogText).Text=  msg;
								resultDialog.FindViewById<TextView>(Resource.Id.dialogHeader).Text = obj.Success ? _Activity.Resources.GetString(Resource.String.SuccessTextAlertView) : _Activity.Resources.GetString(Resource.String.ErrorTextAlertView);

								resultDialog.FindViewById<Button>(Resource.Id.okButton).Click += (object s3, EventArgs e3) =>
								{
									resultDialog.Dismiss();
								};
								resultDialog.Show();
							});
					});
				};

				//show it
				emailDialog.Show();
			};

		}
	}
}

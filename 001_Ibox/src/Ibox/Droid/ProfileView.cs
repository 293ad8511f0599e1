/*
 * Shows the profile of the user whose Id equals MyIbox.UserId (salutation and name, email, role
 * and photo) and opens editors for the profile, the password and the photo. Initialize wires the
 * buttons, subscribes to the box's user-group updates and then triggers one. The update handler
 * stores the matching user in User and fills the views. User stays null until that first update
 * arrives, so a photo click before it does nothing, and the edit actions pass whatever User holds
 * when clicked. A chosen photo is shown at once and then uploaded while the box's refresh timer is
 * paused.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Privovia;
using Privovia.Droid;
using Syvavio.Droid;
using Privovia.Tools;
using Ibox.Model;

namespace Ibox.Droid
{
	public class ProfileView : Privovia.Droid.Fragment
	{
		public GenericIbox MyIbox { get; protected set; }
		/// <summary>
		/// Progress dialog shown during a photo upload and dismissed in the upload callback.
		/// </summary>
		private ProgressDialog pd;
		private IboxUser User;

		public ProfileView ()
		{
			ViewResourceId = Resource.Layout.ProfileView;
		}

		protected override void Initialize (Android.OS.Bundle bundle)
		{
			MyIbox = Parameters.Get<GenericIbox> ("ibox");

			Button editUserBtn = View.FindViewById<Button> (Resource.Id.button1);
			editUserBtn.Click += editUserProfile;

			Button editPasswordBtn = View.FindViewById<Button> (Resource.Id.buttonPw);
			editPasswordBtn.Click += editUserPassword;

			var changePhotoBtn = View.FindViewById<ImageView> (Resource.Id.userPhotoView);
			changePhotoBtn.Click += delegate(object sender, EventArgs eventArgs) {
				if (User == null) {
					return;
				}

				// The role check uses MyIbox.User, not the User shown on this screen.
				if (MyIbox.User.Role == IboxUser.Roles.Technician) {
					ShowErrorDialog (Resources.GetString (Resource.String.general_notifications_not_for_technician));
					return;
				}

				var that = this;
				var dialog = new ImageChooseDialog (
					null,
					delegate(string key, string newIconId) {
						var cache = Dep.Get<AndroidIboxImageCache> ("imagecache");
						// The new image replaces the shown photo before the upload result is
						// known.
						var image = cache.ImageForCacheID (newIconId, ImageHelper.ResizeLandscapeIcon, "resize");
						changePhotoBtn.SetImageBitmap (ImageHelper.GetDaldavoIconBitmap (image));

						that.pd = ProgressDialog.Show (this.Activity, "", Activity.Resources.GetString (Resource.String.newBully_profile_uploading_description_iboxlist));
						// The timer is resumed in the upload callback whether or not the upload
						// succeeded.
						MyIbox.PauseRefreshTimer ();
						User.SetAndUploadImage (
							cache.PathForCacheID (newIconId),
							delegate(bool success, string message) {
								MyIbox.ResumeRefreshTimer ();
								if (pd != null) {
									pd.Dismiss ();
								}
								if (!success) {
									ShowErrorDialog (message);
								}
							}
						);
					}
				);

				var imageAspect = 0.6f;
				// The crop size matches the 320 by 200 resize used when the update handler loads
				// the stored photo.
				var res = new Tuple<int, int> (320, 200);

				dialog.SetAspect (imageAspect)
					.SetCropResolution (res.Item1, res.Item2)
					.Show (Activity);				
			};

			MyIbox.OnUserGroupsUpdate += delegate(IboxUserGroup userGroup) {
				// Updates can arrive after the fragment is detached, and the handler then ignores
				// them.
				if (this.Activity == null || !IsAdded) {
					return;
				}

				Activity.RunOnUiThread (delegate {
					foreach (IboxUser item in userGroup.Item) {
						if (item.Id == MyIbox.UserId) {							
							User = item;

							var salutation = "";
							// Salutations other than Mr and Mrs leave an empty string, so the
							// shown name starts with a space.
							switch (item.Salutation) {
								case IboxUser.Salutations.Mr:
									salutation = Resources.GetString (Resource.String.profileview_salutation_male);
									break;
								case IboxUser.Salutations.Mrs:
									salutation = Resources.GetString (Resource.String.profileview_salutation_female);
									break;
							}

							Func<Bitmap, Bitmap> resizeBitmapTo320x200 = delegate(Bitmap arg) {
								var width = 320;
								var height = 200;

								// A bitmap already 320 by 200 is returned as is, so no scaled copy
								// is made.
								if (arg.Width == width && arg.Height == height) {
									return arg;
								}

								return Bitmap.CreateScaledBitmap (arg, width, height, true);
							};
							View.FindViewById<TextView> (Resource.Id.userNameView).Text = salutation + " " + item.Title;
							View.FindViewById<TextView> (Resource.Id.userMailView).Text = item.Email;
							var image = Dep.Get<AndroidIboxImageCache> ("imagecache").ImageForCacheID (item.IconId, resizeBitmapTo320x200, "resize");
							changePhotoBtn.SetImageBitmap (ImageHelper.GetDaldavoIconBitmap (image));
							TextView userStatusView = View.FindViewById<TextView> (Resource.Id.userStatusView);
							// Roles not listed here leave the status text as it was.
							switch (item.Role) {
								case IboxUser.Roles.Owner:
									userStatusView.Text = Resources.GetString (Resource.String.profile_menu_owner);
									break;
								case IboxUser.Roles.Technician:
									userStatusView.Text = Resources.GetString (Resource.String.profile_menu_technican);
									break;
								case IboxUser.Roles.User:
									userStatusView.Text = Resources.GetString (Resource.String.profile_menu_user);
									break;
							}
						}
					}
				});
			};
			
			// Triggered after subscribing, so this first update fills the view and sets User.
			MyIbox.TriggerUserGroupsUpdate (false);

			TutorialOverlay.ShowTutorialScreen(Activity.SupportFragmentManager, Ibox.Droid.TutorialOverlay.TutorialCategory.Profile);
		}

		private void editUserProfile (object sender, EventArgs eventarg)
		{
			var p = new Parameters ();
			p.Put ("User", User);
			p.Put ("ProfileEdit", true);
			p.Put ("ibox", MyIbox);
			Container.Process ("editUser/display", p);
		}

		private void editUserPassword (object sender, EventArgs eventarg)
		{
			var p = new Parameters ();
			p.Put ("User", User);
			p.Put ("ibox", MyIbox);
			p.Put ("RequireOld", true);
			// RequireOld makes the password dialog keep its old-password field visible.
			new EditPasswordDialog (p).Show ((View.Context as AndroidView));
		}

		private void ShowErrorDialog (string message)
		{
			Activity.RunOnUiThread (delegate {
				var dialog = new Dialog (this.Activity);
				dialog.RequestWindowFeature ((int)WindowFeatures.NoTitle);
				dialog.SetContentView (Resource.Layout.ErrorIboxDialog);
				dialog.FindViewById<TextView> (Resource.Id.ErrorDialogText).Text = message;
				dialog.FindViewById<Button> (Resource.Id.EditUserOkButton).Click += delegate(object sender, EventArgs e) {
					dialog.Dismiss ();
				};
				dialog.Show ();
			});
		}
	}
}

/*
 * Edits, creates or deletes a user of the box in a dialog fragment; the ProfileEdit parameter
 * picks the profile layout and skips the room, picture and delete wiring. Initialize reads the box
 * and the user from the parameters, fills the role and salutation spinners before copying user
 * data into them, and wires the buttons. For other users a paged list of room groups lets rooms be
 * checked, and it is refilled whenever the box raises OnRoomGroupsUpdate. Saving validates the
 * fields, copies them into the user, then creates or saves it. Only on success does it upload a
 * newly chosen picture and close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Android.Text;
using Privovia.Droid;
using Syvavio.Droid;
using Privovia.Tools;
using Privovia;
using Android.Support.V4.View;
using Source.Android.Helpers;
using Android.Util;
using Java.Lang;
using System.Runtime.CompilerServices;
using Android.Graphics.Drawables;
using Java.IO;
using Ibox.Model;
using Android.Support.V4.App;
using Javax.Microedition.Khronos.Opengles;

namespace Ibox.Droid
{
	public class EditUserDialog : global::Privovia.Droid.DialogFragment
	{
		ProgressDialog pd;
		private GenericIbox MyIbox;
		/// <summary>
		/// Static, so one value is shared by every instance of the dialog; each Initialize
		/// overwrites it.
		/// </summary>
		static IboxUser ActualUser;
		ViewPager pager;
		int layoutChangedCounter;

		bool CreateUserMode;

		public EditUserDialog(Parameters p) : base(p)
		{
			if (Parameters.Get<bool>("ProfileEdit"))
				ViewResourceId = Resource.Layout.editprofile;
			else
				ViewResourceId = Resource.Layout.edituser;
		}

		/// <summary>
		/// Cache id of a picture chosen in this dialog. It is null until one is chosen and is
		/// uploaded only after a successful save.
		/// </summary>
		private string ChangedUserIconId;
		/// <summary>
		/// Room ids for the pager. It stays null when RoomPagerInit does not run, and OnSave then
		/// leaves the user's rooms unchanged.
		/// </summary>
		private List<int> SelectedRooms;

		protected override void Initialize(Bundle bundle)
		{
			this.MyIbox = Parameters.Get<GenericIbox>("ibox");
			EditUserDialog.ActualUser = Parameters.Get<IboxUser>("User");
			Activity.Window.AddFlags(WindowManagerFlags.HardwareAccelerated);
			TextView HeaderTitle = InnerView.FindViewById<TextView>(Resource.Id.edituser_header);
			// Focus goes to the header so that no text field holds it when the dialog opens.
			HeaderTitle.FocusableInTouchMode = true;
			HeaderTitle.RequestFocus();
			// A placeholder user with id 0 and the add icon means a new user is to be created;
			// that placeholder is replaced by a fresh IboxUser below.
			CreateUserMode = ActualUser.Id == 0 && ActualUser.IconId == "res://add";

			// Must run before FillWithUserData, which selects spinner entries by looking up their
			// text in these adapters.
			SpinnersInit();

			if (CreateUserMode)
			{
				ActualUser = new IboxUser(Dep, MyIbox);
				HeaderTitle.Text = Dep.Get<Local>("local").GetTxt("createuser_header");
				InnerView.FindViewById(Resource.Id.edituser_password).Visibility = ViewStates.Visible;
				InnerView.FindViewById(Resource.Id.edituser_changepassword_button).Visibility = ViewStates.Gone;
				InnerView.FindViewById(Resource.Id.edituser_delete_button).Visibility = ViewStates.Invisible;

			}
			else
			{
				FillWithUserData();

				HeaderTitle.Text = Dep.Get<Local>("local").GetTxt("edituser_header");

				// Editing another user hides the password field. The password is changed through a
				// separate dialog that does not ask for the old one.
				if (!Parameters.Get<bool>("ProfileEdit"))
				{
					InnerView.FindViewById(Resource.Id.edituser_password).Visibility = ViewStates.Gone;

					InnerView.FindViewById(Resource.Id.edituser_changepassword_button).Click += (a, b) =>
					{
						Parameters p = new Parameters();
						p.Put("User", ActualUser);
						p.Put("ibox", MyIbox);
						p.Put("RequireOld", false);
						new EditPasswordDialog(p).Show(InnerView.Context as AndroidView);
					};
				}
				else
				{
					// In profile edit the role spinner is disabled, so the saved role is whatever
					// FillWithUserData selected.
					InnerView.FindViewById<Spinner>(Resource.Id.edituser_role_spinner).Enabled = false;
				}
				
			}


			
			// The room pager, picture choice and delete button are set up only outside profile
			// edit.
			if (!Parameters.Get<bool>("ProfileEdit"))
			{
				// Technicians and owners get a message instead of the room pager, so SelectedRooms
				// stays null for them.
				if (ActualUser.Role == IboxUser.Roles.Technician || ActualUser.Role == IboxUser.Roles.Owner)
				{
					ShowGlobalViewingMessage();
				}
				else
				{
					RoomPagerInit();
				}
				
				// Called after RoomPagerInit has subscribed to OnRoomGroupsUpdate, so the groups
				// it reports can fill the pager.
				MyIbox.TriggerRoomGroupsUpdate(false);

				InnerView.FindViewById<ImageView>(Resource.Id.edituser_icon).Click += (a, b) =>
				{
					// The picture is locked when the edited user's image is hidden or the
					// signed-in user is a technician.
					if (ActualUser.ImageHidden || MyIbox.User.Role == IboxUser.Roles.Technician)
					{
						ShowErrorDialog(Resources.GetString(Resource.String.changing_user_image_locked));

						return;
					}

					new ImageChooseDialog(null, (key, newIconId) =>
					{
						var icon = InnerView.FindViewById<ImageView>(Resource.Id.edituser_icon);

						// The chosen picture is only shown and remembered here; OnSave uploads it
						// after the user data is saved.
						var _bitmap = Dep.Get<AndroidIboxImageCache>("imagecache").ImageForCacheID(newIconId, ImageHelper.ResizeLandscapeIcon, "resize", 1f);

						icon.SetImageBitmap(ImageHelper.GetDaldavoIconBitmap(_bitmap));

						ChangedUserIconId = newIconId;

					}).SetAspect(0.2f)
					.SetCropResolution(320, 200)
					.Show(Activity);
				};




				InnerView.FindViewById<Button>(Resource.Id.edituser_delete_button).Click += (a, b) =>
				{
					this.OnDelete();
				};
				InnerView.FindViewById<Button>(Resource.Id.edituser_delete_button).LayoutChange += (sender, e) =>
				{
					// Every second layout change of the delete button hides the progress indicator
					// and resets the count, so the 2nd and 4th changes hide it and the 1st and 3rd
					// do not.
					layoutChangedCounter++;

					if (layoutChangedCounter == 2)
					{
						layoutChangedCounter = 0;

						Dep.Get<ProgressIndicator>("progressindicator").HideIndicator();
					}
				};

				// Only an owner keeps the delete button. In create mode it was already made
				// invisible, and here it is removed from the layout for everyone else.
				if (MyIbox.User.Role != IboxUser.Roles.Owner)
				{
					InnerView.FindViewById<Button>(Resource.Id.edituser_delete_button).Visibility = ViewStates.Gone;
				}
			}
			

			// Cancel closes the dialog first and then frees the icon drawable and the pager.
			InnerView.FindViewById<Button>(Resource.Id.edituser_cancel_button).Click += (a, b) =>
			{
				this.Dismiss();
				this.CleanUp();
			};

			InnerView.FindViewById<Button>(Resource.Id.edituser_save_button).Click += (a, b) =>
			{
				// Nothing is saved unless every field passes; the failing check has already shown
				// its message.
				if (this.ValidateUserInput() == true)
				{
					this.OnSave();
				}
			};
		}

		/// <summary>
		/// Maps the text shown in the role spinner back to a role by comparing it with the
		/// localised names. Text that matches none gives the enum's default value.
		/// </summary>
		private IboxUser.Roles GetRoleFromString(string s)
		{
			Local localisation = Dep.Get<Local>("local");

			if (s == localisation.GetTxt("edituser_role_user"))

				return IboxUser.Roles.User;

			else if (s == localisation.GetTxt("edituser_role_owner"))

				return IboxUser.Roles.Owner;

			else if (s == localisation.GetTxt("edituser_role_technician"))

				return IboxUser.Roles.Technician;

			return default(IboxUser.Roles);
		}

		/// <summary>
		/// Roles without a case map to an empty string, which matches no spinner entry.
		/// </summary>
		private string GetStringFromRole(IboxUser.Roles role)
		{
			Local localisation = Dep.Get<Local>("local");

			switch (role)
			{
				case IboxUser.Roles.User:
					return localisation.GetTxt("edituser_role_user");

				case IboxUser.Roles.Owner:
					return localisation.GetTxt("edituser_role_owner");

				case IboxUser.Roles.Technician:
					return localisation.GetTxt("edituser_role_technician");

				default:
					return "";
			}
		}

		private string GetStringFromSalutation(IboxUser.Salutations salutation)
		{
			Local localisation = Dep.Get<Local>("local");

			switch (salutation)
			{
				case IboxUser.Salutations.Mr:
					return localisation.GetTxt("edituser_mr");

				case IboxUser.Salutations.Mrs:
					return localisation.GetTxt("edituser_mrs");

				default:
					return "";
			}
		}

		protected void RoomPagerInit()
		{
			// A new user starts with no rooms; an existing one starts from a copy of its rooms, so
			// ActualUser.Rooms is only replaced when OnSave writes the list back.
			if (CreateUserMode)
			{
				this.SelectedRooms = new List<int>();
			}
			else
			{
				this.SelectedRooms = new List<int>(ActualUser.Rooms);
			}

			this.pager = this.InnerView.FindViewById(Resource.Id.edituser_roompager).JavaCast<ViewPager>();
			
			// Starts with an empty group list; pages appear only when OnRoomGroupsUpdate fills it.
			var adapter = new CheckableItemGroupPagerAdapter(
				this.Activity,
				Resource.Layout.edituser_roompager_main,
				Resource.Layout.edituser_roompager_header,
				new JavaList<IboxItemGroup>(),
				SelectedRooms,
				true);

			// Sets the pager's left margin on the first layout pass, once the dialog's width is
			// known.
			var observer = new ViewObserver(this);

			this.pager.ViewTreeObserver.AddOnGlobalLayoutListener(observer);
			
			// A header tap on the current page clears the group if all its rooms are checked,
			// otherwise checks all of them. With 3 rooms and 2 checked, the intersection count is
			// 2, not 3, so all 3 become checked.
			adapter.HeaderClick += (a, b) =>
			{
				var group = adapter.GroupList[pager.CurrentItem];

				// Nothing is done for a missing or empty group or before the pager has pages.
				if (group == null || group.Item.Length == 0 || pager.ChildCount == 0)
				{
					return;
				}

				// determine action
				var items = group.Item;
				bool selectAll = false;
				var groupIds = items.Select(
						v =>
						{
							return v.Id;
						}
				);


				if (adapter.CheckedIds.Intersect(groupIds).Count() == items.Count())
				{
					// clear
					selectAll = false;
				}
				else
				{
					// select all
					selectAll = true;
				}


				// execute action
				var view = adapter.PagedViews[pager.CurrentItem];

				// Each row whose checked state differs from the target is toggled, and its room id
				// is added to or removed from CheckedIds so the ids follow the rows.
				for (int i = 0; i < view.Adapter.Count; i++)
				{
					var v = view.Adapter.GetView(i, null, null) as CheckableLayout;
					int itemId = (view.Adapter as ItemGroupAdapter)[i].Id;

					if (v.Checked == true && selectAll == false)
					{
						// not selected; must not be
						v.Toggle();
						adapter.CheckedIds.Remove(itemId);
					}
					else if (v.Checked == false && selectAll == true)
					{
						//selected; must be
						v.Toggle();
						adapter.CheckedIds.Add(itemId);
					}
				}
				
				// The following data set change makes the page redraw its rows with their new
				// states.
				MyIbox.TriggerRoomGroupsUpdate(false);

				(view.Adapter as ItemGroupAdapter).NotifyDataSetChanged();

			};

            adapter.ItemClick += (sender, e) =>
			{
				// The room id is taken from the group on the current page at the tapped position.
				// The row is toggled, and CheckedIds follows its new state.
				int itemId = adapter.GroupList[pager.CurrentItem].Item[e.Position].Id;

				if (e.View is CheckableLayout)
				{
					var parent = e.View as CheckableLayout;
					parent.Toggle();

					if (parent.Checked == true)
					{
						adapter.CheckedIds.Add(itemId);
					}
					else
					{
						adapter.CheckedIds.Remove(itemId);
					}
				}
			};

			this.pager.Adapter = adapter;

			InnerView.FindViewById<CirclePageIndicator>(Resource.Id.edituser_roompager_circles).SetViewPager(this.pager);

			// Runs whenever the box reports new room groups, which can happen after the dialog has
			// closed.
			MyIbox.OnRoomGroupsUpdate += (IboxRoomGroups) =>
			{
				if (Activity == null)
				{
					// the fragment is gone
					return;
				}

				// The group list is rebuilt on the UI thread between StartUpdate and FinishUpdate.
				// Groups with no rooms are left out, so every page shows at least one room.
				Activity.RunOnUiThread(() =>
				{
					adapter.StartUpdate(this.pager);

					(adapter.GroupList as JavaList).Clear();

					foreach (var grp in IboxRoomGroups)
					{
						if (grp.Item.Length != 0)
						{
							adapter.GroupList.Add(grp);
						}
					}

					adapter.NotifyDataSetChanged();

					adapter.FinishUpdate(this.pager);
				});
			};
		}

		protected void SpinnersInit()
		{
			Spinner roleSpinner = InnerView.FindViewById<Spinner>(Resource.Id.edituser_role_spinner);
			Spinner salutationSpinner = InnerView.FindViewById<Spinner>(Resource.Id.edituser_salutation_spinner);

			Local localisation = Dep.Get<Local>("local");

			List<string> roleSpinnerList = new List<string>();
			List<string> salutationSpinnerList = new List<string>();


			// The roles offered depend on the signed-in user, not on the user being edited.
			var user = this.MyIbox.User;

			roleSpinnerList.Add(localisation.GetTxt("edituser_role_user"));

			// Owner and Technician are offered only to a signed-in user whose role is Owner
			// or higher.
			if (user.Role >= IboxUser.Roles.Owner)
			{
				roleSpinnerList.Add(localisation.GetTxt("edituser_role_owner"));
				roleSpinnerList.Add(localisation.GetTxt("edituser_role_technician"));
			}

			// Spinner entries are localised strings; the other methods map between roles or
			// salutations and entries by comparing this text.
			ArrayAdapter roleSpinnerAdapter =
				new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, roleSpinnerList);

			roleSpinnerAdapter.SetDropDownViewResource(Resource.Layout.wlan_security_spinner);
			roleSpinner.Adapter = roleSpinnerAdapter;

			salutationSpinnerList.Add(localisation.GetTxt("edituser_mr"));
			salutationSpinnerList.Add(localisation.GetTxt("edituser_mrs"));


			ArrayAdapter salutationSpinnerAdapter =
				new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, salutationSpinnerList);

			salutationSpinnerAdapter.SetDropDownViewResource(Resource.Layout.wlan_security_spinner);
			salutationSpinner.Adapter = salutationSpinnerAdapter;
		}

		private void FillWithUserData()
		{
			EditText firstname = InnerView.FindViewById<EditText>(Resource.Id.edituser_firstname);
			EditText lastname = InnerView.FindViewById<EditText>(Resource.Id.edituser_lastname);
			EditText username = InnerView.FindViewById<EditText>(Resource.Id.edituser_email);

			ImageView image = InnerView.FindViewById<ImageView>(Resource.Id.edituser_icon);

			Spinner roleSpinner = InnerView.FindViewById<Spinner>(Resource.Id.edituser_role_spinner);
			Spinner salutationSpinner = InnerView.FindViewById<Spinner>(Resource.Id.edituser_salutation_spinner);

			firstname.Text = ActualUser.Firstname;
			lastname.Text = ActualUser.Lastname;
			username.Text = ActualUser.Email;

			// The picture comes from the image cache in its rounded form; this step is skipped
			// when the layout has no icon view.
			if (image != null)
			{
				var imageCache = Dep.Get<AndroidIboxImageCache>("imagecache");

				image.SetImageBitmap(imageCache.ImageForCacheID(ActualUser.IconId, ImageHelper.GetDaldavoIconBitmap, "rounded", 1f));
            }

			// Entries are chosen by matching the localised text from GetStringFromRole and
			// GetStringFromSalutation.
			roleSpinner.SetSelection(
				(roleSpinner.Adapter as ArrayAdapter<string>).GetPosition(this.GetStringFromRole(ActualUser.Role))
			);

			salutationSpinner.SetSelection(
				(salutationSpinner.Adapter as ArrayAdapter<string>).GetPosition(this.GetStringFromSalutation(ActualUser.Salutation))
			);
		}

		protected bool ValidateUserInput()
		{
			EditText firstname = InnerView.FindViewById<EditText>(Resource.Id.edituser_firstname);
			EditText lastname = InnerView.FindViewById<EditText>(Resource.Id.edituser_lastname);

			EditText username = InnerView.FindViewById<EditText>(Resource.Id.edituser_email);
			EditText password = InnerView.FindViewById<EditText>(Resource.Id.edituser_password);


			// Checks run in order and stop at the first failure, showing its message. The names
			// are trimmed before validation, but the e-mail is not.
			if (IboxUser.IsValidFirstname(firstname.Text.Trim()) == false)
			{
				this.ShowErrorDialog(Resources.GetText(Resource.String.edituser_invalid_firstname));

				return false;
			}

			if (IboxUser.IsValidLastname(lastname.Text.Trim()) == false)
			{
				this.ShowErrorDialog(Resources.GetText(Resource.String.edituser_invalid_firstname));

				return false;
			}

			if (username.Text == null || IboxUser.IsValidUsername(username.Text) == false)
			{
				this.ShowErrorDialog(Resources.GetText(Resource.String.edituser_invalid_username));

				return false;
			}

			// The password is checked only when the field exists and is shown, which Initialize
			// arranges in create mode.
			if (password != null && password.Visibility == ViewStates.Visible && IboxUser.IsValidPassword(password.Text) == false)
			{
				this.ShowErrorDialog(Resources.GetText(Resource.String.edituser_invalid_password));

				return false;
			}

			return true;
		}

		public void OnSave()
		{
			EditText firstname = InnerView.FindViewById<EditText>(Resource.Id.edituser_firstname);
			EditText lastname = InnerView.FindViewById<EditText>(Resource.Id.edituser_lastname);
			EditText username = InnerView.FindViewById<EditText>(Resource.Id.edituser_email);
			Spinner roleSpinner = InnerView.FindViewById<Spinner>(Resource.Id.edituser_role_spinner);
			Spinner salutationSpinner = InnerView.FindViewById<Spinner>(Resource.Id.edituser_salutation_spinner);

			// The raw field text is stored, without the trimming used during validation.
			ActualUser.Firstname = firstname.Text;
			ActualUser.Lastname = lastname.Text;
			ActualUser.Email = username.Text;


			var salutation = (salutationSpinner.Adapter.GetItem(salutationSpinner.SelectedItemPosition)).ToString();
			var localisation = Dep.Get<Local>("local");
			// Any salutation other than the localised Mr text becomes Mrs.
			switch (salutation == localisation.GetTxt("edituser_mr"))
			{
				case true:
					ActualUser.Salutation = IboxUser.Salutations.Mr;
					break;
				case false:
					ActualUser.Salutation = IboxUser.Salutations.Mrs;
					break;
			}

			ActualUser.Role = this.GetRoleFromString(roleSpinner.Adapter.GetItem(roleSpinner.SelectedItemPosition).ToString());
			
			// SelectedRooms is null when no room pager was set up, and the user's rooms are then
			// left as they were.
			if (this.SelectedRooms != null)
			{
				ActualUser.Rooms = SelectedRooms.ToArray();
			}

			this.ShowWaitDialog();

			// Shared completion for Create and Save. On failure the error is shown and the dialog
			// stays open with the entered data.
			Action<bool, string> OnResult = (success, message) =>
			{
				if (success)
				{
					// The picture is uploaded only after the user data has been saved; the dialog
					// closes once the upload has finished.
					if (ChangedUserIconId != null && ChangedUserIconId.Length > 0)
					{
						ActualUser.SetAndUploadImage(
							this.Dep.Get<AndroidIboxImageCache>("imagecache").PathForCacheID(ChangedUserIconId),
							delegate (bool success2, string message2)
							{
								this.HideWaitDialog();

								// If the upload fails, an error message is shown; the user data is
								// already saved, so the dialog still closes.
								if (success2 == false)
								{
									this.ShowErrorDialog(message2);
								}

								this.Dismiss();

								MyIbox.TriggerUserGroupsUpdate(false);

								return;
							}
						);
					}
					else
					{
						this.HideWaitDialog();
						this.Dismiss();

						MyIbox.TriggerUserGroupsUpdate(false);
					}
				}
				else
				{
					this.ShowErrorDialog(message);

					this.HideWaitDialog();
				}

				return;
			};

			// Only a new user gets a password here; an existing user's password is changed in
			// EditPasswordDialog.
			if (CreateUserMode)
			{
				EditText password = InnerView.FindViewById<EditText>(Resource.Id.edituser_password);
				ActualUser.Password = password.Text;
				ActualUser.Create(OnResult);
			}
			else
			{
				ActualUser.Save(OnResult);
			}
		}

		public void OnDelete()
		{
			Local localisation = Dep.Get<Local>("local");

			// Asks for confirmation, naming the user's e-mail. On success the dialog closes and
			// the user list is refreshed; on failure nothing further happens.
			new AlertDialog.Builder(this.InnerView.Context)
				.SetTitle(localisation.GetTxt("edituser_delete_head"))
				.SetMessage(localisation.GetTxt("edituser_delete_message", new object[] { ActualUser.Email }))
				.SetNegativeButton(Resource.String.no, (EventHandler<DialogClickEventArgs>)null)
				.SetPositiveButton(Resource.String.yes, (a, b) =>
				{
					MyIbox.DeleteUser(ActualUser, delegate (bool success, string message)
					{
						if (success == true)
						{
							Dismiss();
                            MyIbox.TriggerUserGroupsUpdate(false);
						}

						return;
					});
				}
			)
				.Show();
		}

		#region Helper

		private void ShowWaitDialog()
		{
			// The dialog is kept in pd so HideWaitDialog can close it; HideWaitDialog does nothing
			// if none was ever shown.
			pd = ProgressDialog.Show(Activity, "", Activity.Resources.GetString(Resource.String.please_select));
		}

		private void HideWaitDialog()
		{
			if (pd != null)
			{
				pd.Dismiss();
			}
		}

		private void ShowErrorDialog(string message)
		{
			// Posted to the UI thread so the same method serves validation and the save, upload
			// and result callbacks.
			Activity.RunOnUiThread(() =>
			{
				Dialog d = new Dialog(InnerView.Context);

				d.RequestWindowFeature((int)WindowFeatures.NoTitle);
				d.SetContentView(Resource.Layout.error);
				d.FindViewById<TextView>(Resource.Id.error_message).Text = message;

				d.FindViewById<Button>(Resource.Id.error_ok_button).Click += delegate (object sender, EventArgs e)
				{
					d.Dismiss();
				};

				d.Show();
			});
		}

		#endregion

		#region 

		/// <summary>
		/// Global layout listener that adjusts the room pager's left margin once.
		/// </summary>
		class ViewObserver : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
		{
			private EditUserDialog _Outer;
			private bool shouldApply = true;

			public ViewObserver(EditUserDialog outer)
			{
				this._Outer = outer;
			}

			public void OnGlobalLayout()
			{
				if (this.shouldApply == true)
				{
					var pager = _Outer.InnerView.FindViewById(Resource.Id.edituser_roompager).JavaCast<ViewPager>();
					var p = (LinearLayout.LayoutParams)pager.LayoutParameters;

					// Half the width left over after 549 dp. For example, an inner view 1500 px
					// wide, with 549 dp at 1098 px, gives (1500 - 1098) / 2 = 201 px.
					float newMargin = (_Outer.InnerView.Width - AndroidMath.DpToPxActual(this._Outer.Activity, 549)) / 2f;

					// The pixel margin is converted to dp and back to pixels for the display's
					// density.
					p.LeftMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, AndroidMath.PxToDp(this._Outer.Activity, (int)newMargin), _Outer.Resources.DisplayMetrics);
					
					pager.LayoutParameters = p;

					// The listener stays registered, so this flag makes later layout passes do
					// nothing.
					this.shouldApply = false;
				}
			}
		}

		#endregion

		private void CleanUp()
		{
			// In profile edit neither the picture handling nor the pager was set up, so nothing is
			// freed.
			if (!Parameters.Get<bool>("ProfileEdit"))
			{
				var imageView = InnerView.FindViewById<ImageView>(Resource.Id.edituser_icon);
				imageView.Drawable.Dispose();

				if (this.pager != null)
				{
					this.pager.Dispose();
				}
			}

		}

		private void ShowGlobalViewingMessage()
		{
			// Replaces the room pager with a note; this is used for technician and owner users.
			this.InnerView.FindViewById(Resource.Id.edituser_roompager).Visibility = ViewStates.Gone;
			TextView message = this.InnerView.FindViewById<TextView>(Resource.Id.edituser_global_viewing_message);

			message.Text = GetString(Resource.String.edituser_techuser_message);
			message.Visibility = ViewStates.Visible;
		}
	}
}

/*
 * Reads the box and the room from the parameters and fills the name, picture, cooling check box
 * and user pager. Edits are kept in local state until save. Saving writes the name and the checked
 * users into the room, then either uploads the picture with the room or saves the room alone. Only
 * after that succeeds does it set the cooling, and only if it changed. Success refreshes the box's
 * rooms and closes the dialog; a failure shows the message and leaves the dialog open.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Privovia;
using Syvavio.Droid;

namespace Ibox.Droid
{
	/// <summary>
	/// The settings of one room (view editRoom, opened from RoomsView with the room and its users):
	/// its name, its picture, the users who may use it and, where the box cools, its cooling. Saved
	/// to the box with room/uploadimage, room/update and cooling/set.
	/// </summary>
	public class EditRoomDialog : Privovia.Droid.DialogFragment
	{
		private GenericIbox MyIbox;
		private IboxRoom Room;
		/// <summary>
		/// Its CheckedIds start as the room's users and are what save writes back.
		/// </summary>
		private CheckableItemGroupPagerAdapter UserAdapter;

		public EditRoomDialog(Parameters p) : base(p)
		{
			ViewResourceId = Resource.Layout.SettingsEditRoom;
		}

		protected override void Initialize(Bundle bundle)
		{
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			Room = Parameters.Get<IboxRoom>("room");

			var name = InnerView.FindViewById<EditText>(Resource.Id.NameInput);
			name.Text = Room.Name;
			InnerView.FindViewById<TextView>(Resource.Id.OriginalName).Text = Room.OriginalName;

			// A new picture is shown at once and uploaded on save, with the room.
			string chosenIconId = null;
			var cache = Dep.Get<AndroidIboxImageCache>("imagecache");
			var icon = InnerView.FindViewById<ImageView>(Resource.Id.IconImage);
			icon.Click += (sender, e) => new ImageChooseDialog(null, (key, newIconId) =>
			{
				chosenIconId = newIconId;
				// The chosen picture is resized as a landscape icon before it is shown.
				icon.SetImageBitmap(ImageHelper.GetDaldavoIconBitmap(cache.ImageForCacheID(newIconId, ImageHelper.ResizeLandscapeIcon, "resize")));
			}).SetCropResolution(320, 200).Show(Activity);

			var cooling = InnerView.FindViewById<CheckBox>(Resource.Id.coolingCheckBox);
			// When hidden, the box keeps the room's value, so saving never changes the cooling of
			// a box without the feature.
			cooling.Visibility = MyIbox.FeatureExists("cooling") ? ViewStates.Visible : ViewStates.Gone;
			cooling.Checked = Room.IsCooling;

			// Owners and technicians may use every room, so only the other users are offered.
			var pager = InnerView.FindViewById(Resource.Id.Pager).JavaCast<ViewPager>();
			// Starts with no groups; the users arrive in OnUserGroupsUpdate. A room whose Users is
			// null starts with none checked.
			UserAdapter = new CheckableItemGroupPagerAdapter(Activity, Resource.Layout.IXGroupListDetailRow, Resource.Layout.IXGroupListDetailHeaderRow, new JavaList<IboxItemGroup>(), new List<int>(Room.Users ?? new int[0]));
			UserAdapter.ItemClick += (sender, e) =>
			{
				// The id is taken from the group on the pager's current page, at the clicked row.
				int id = UserAdapter.GroupList[pager.CurrentItem].Item[e.Position].Id;
				var view = e.View as CheckableLayout;
				// Rows that are not a CheckableLayout change nothing.
				if (view != null)
				{
					view.Toggle();
					if (view.Checked)
						UserAdapter.CheckedIds.Add(id);
					else
						UserAdapter.CheckedIds.Remove(id);
				}
			};
			pager.Adapter = UserAdapter;
			// Subscribes before asking, so the answer is not missed; OnDestroy removes the handler
			// again.
			MyIbox.OnUserGroupsUpdate += OnUserGroupsUpdate;
			MyIbox.TriggerUserGroupsUpdate(false);

			InnerView.FindViewById<Button>(Resource.Id.CancelButton).Click += (sender, e) => Dismiss();
			InnerView.FindViewById<Button>(Resource.Id.SaveButton).Click += (sender, e) => OnSave(name.Text, cooling.Checked, chosenIconId == null ? null : cache.PathForCacheID(chosenIconId));
		}

		public override void OnDestroy()
		{
			MyIbox.OnUserGroupsUpdate -= OnUserGroupsUpdate;
			base.OnDestroy();
		}

		private void OnUserGroupsUpdate(IboxUserGroup users)
		{
			Activity?.RunOnUiThread(() =>
			{
				// The pager holds one group at a time; the checked ids are not touched, so earlier
				// choices survive a reload.
				UserAdapter.GroupList.Clear();
				UserAdapter.GroupList.Add(MyIbox.RemoveOwnerAndTechnicanAndMyselfFromIboxUserGroup(users));
				UserAdapter.NotifyDataSetChanged();
			});
		}

		private void OnSave(string name, bool cooling, string imagePath)
		{
			// Compared against the room's stored value, before anything is sent.
			var coolingChanged = cooling != Room.IsCooling;
			Room.Name = name;
			Room.Users = UserAdapter.CheckedIds.ToArray();
			System.Action<bool, string> saved = (success, msg) =>
			{
				if (success && coolingChanged)
				{
					// A null result counts as success with an empty message.
					Room.SetCooling(cooling, res => Done(res == null || res.Success, res == null ? "" : res.Message));
					return;
				}
				Done(success, msg);
			};
			if (imagePath != null)
				Room.SetAndUploadImage(imagePath, saved);
			else
				Room.Save(saved);
		}

		/// <summary>
		/// Box callbacks arrive off the UI thread; without an Activity the dialog is detached and
		/// nothing is shown.
		/// </summary>
		private void Done(bool success, string msg)
		{
			Activity?.RunOnUiThread(() =>
			{
				if (success)
				{
					MyIbox.TriggerRoomGroupsUpdate(true);
					Dismiss();
				}
				else
				{
					DaldavoDialogs.ShowErrorDialog(Activity, msg);
				}
			});
		}
	}
}

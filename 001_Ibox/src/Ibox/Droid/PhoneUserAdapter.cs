/*
 * Shows a filtered list of users, each with a name, an icon, a role label and a checkbox, and
 * keeps the ids of checked users in CheckedIds. Refresh rebuilds the backing list from a user
 * group and tells the view to redraw. GetView then fills each inflated or reused view and
 * subscribes its checkbox to HandleCheckedChange. That handler reconciles CheckedIds with the
 * visible checkboxes, using the parent list that GetView recorded.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Ibox.Droid;
using Ibox.Model;
using Source.Privovia.Helpers;
using Syvavio.Droid;
using Android.OS;
using Android.Content;
using Android.Content.Res;



namespace Ibox.Droid
{
	public class PhoneUserAdapter : BaseAdapter
	{

		Activity _context;
		List<IboxUser> _data;
		GenericStore _store = GenericStore.Singleton;
		bool selectionMode;
		ListView _parentList;
		/// <summary>
		/// Holds user ids, not row positions. It is seeded from the constructor array, changed by
		/// HandleCheckedChange, and read by GetView to restore checkbox state.
		/// </summary>
		public List<int> CheckedIds { get; set; }
		GenericIbox _ibox;
		AndroidIboxImageCache _imagecache;
		int _layoutResource;
		bool _excludeAdmins;
		bool _excludeMyself;

		public PhoneUserAdapter (Activity context, bool selectionMode=false, int[] checkedIdsArray=null, bool excludeAdmins=false, bool excludeMyself=false)
		{
			this._context = context;
			this._data = new List<IboxUser> ();
			this.selectionMode = selectionMode;
			this._excludeAdmins = excludeAdmins;
			this._excludeMyself = excludeMyself;
			_ibox = _store.Get<GenericIbox> ("ibox");
			_imagecache = Privovia.Container.GetSingleton ().Dep.Get<AndroidIboxImageCache> ("imagecache");

			// Copying into a new list lets later Add and Remove calls work without touching the
			// caller's array.
			CheckedIds = checkedIdsArray == null ? 
				new List<int> () : new List<int> (checkedIdsArray);

			// The layout is fixed for the adapter's lifetime: selection mode uses ListUser, and
			// any other mode uses GridUser.
			if (selectionMode)
			{
				_layoutResource = Resource.Layout.ListUser;
			}
			else
			{
				_layoutResource = Resource.Layout.GridUser;
			}

			Android.Util.Log.Debug ("Users", "added users: ", CheckedIds.Count);
		}

		public IboxUser GetUserAtPosition (int position)
		{
			return _data [position];
		}

		public void Refresh (IboxUserGroup userGroup)
		{
			// A null group or a null item list leaves the previous data in place and sends no
			// change notification.
			if (userGroup == null || userGroup.Item == null)
			{
				return;
			}

			// Example: for users Owner id 1, User id 2 and User id 3, with the current user being
			// id 3 and both flags set, only id 2 remains and Count is 1.
			_data.Clear ();
			foreach (IboxUser u in userGroup.Item)
			{
				// Hide admins if _excludeAdmins=true
				if (_excludeAdmins == true &&
					(u.Role == IboxUser.Roles.Technician ||
					 u.Role == IboxUser.Roles.Owner))
				{
					continue;
				}

				// Hide self if _excludeMyself=true
				if (_excludeMyself == true &&
					u.Id == _ibox.User.Id)
				{
					continue;
				}

				_data.Add (u);
			}

			NotifyDataSetChanged ();
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// The parent is kept for HandleCheckedChange; the as-cast yields null when the parent
			// is not a ListView.
			if (_parentList != parent)
			{
				_parentList = parent as ListView;
			}
			// The click handler is attached only when a view is first inflated, so reused views
			// keep one handler, and tapping the row toggles its checkbox.
			if (convertView == null)
			{
				convertView = _context.LayoutInflater.Inflate (_layoutResource, null);

				View row = convertView;
				row.Click += delegate {
					CheckBox rowBox = row.FindViewById<CheckBox> (Resource.Id.CheckBoxUserSelect);
					if (rowBox != null)
					{
						rowBox.PerformClick ();
					}
				};
			}
			// Positions index the filtered list, not the group's original items.
			IboxUser u = GetUserAtPosition (position);

			TextView t = convertView.FindViewById<TextView> (Resource.Id.textViewUserName);
			if (t != null)
			{
				t.Text = u.Firstname + " " + u.Lastname; 
			}

			ImageView image = convertView.FindViewById<ImageView> (Resource.Id.imageViewUser);
			if (image != null)
			{
				image.SetImageBitmap (this._imagecache.ImageForCacheID (
					u.IconId, 
					ImageHelper.GetDaldavoIconBitmap, 
					"icon", 
					1f));
			}

			TextView role = convertView.FindViewById<TextView> (Resource.Id.textViewUserRole);
			if (role != null)
			{
				int formatId = 0;
				switch(u.Role)
				{
					case IboxUser.Roles.Technician:
						formatId = Resource.String.role_formatter_technician;
					break; 
					case IboxUser.Roles.Owner:
						formatId = Resource.String.role_formatter_owner;
					break;
					case IboxUser.Roles.User:
						formatId = Resource.String.role_formatter_user;
					break;
					default:
						Android.Util.Log.Error("UserAdapter", "Unknown user role: " + u.Role);
						formatId = Resource.String.role_formatter_user;
					break;
				}
				role.Text = _context.GetText (formatId);
			}

			ImageView arrow = convertView.FindViewById<ImageView> (Resource.Id.imageViewArrow);
			if (arrow != null)
			{
				arrow.Visibility = ViewStates.Gone;
			}

			CheckBox cb = convertView.FindViewById<CheckBox> (Resource.Id.CheckBoxUserSelect);
			if (cb != null)
			{
				cb.Visibility = ViewStates.Visible;
				// Reused views may still show another user's state, so the checked state and the
				// id tag are reset from CheckedIds on every bind.
				cb.Checked = CheckedIds.Contains (u.Id);
				cb.SetTag (Resource.Id.TagUserId, u.Id);
				_parentList.SetItemChecked (position, cb.Checked);

				// Removing before adding keeps a single subscription, even though the same
				// checkbox is bound many times.
				cb.CheckedChange -= HandleCheckedChange;
				cb.CheckedChange += HandleCheckedChange;
			}

			return convertView;
		}

		public override int Count
		{
			get
			{ 
				return _data.Count;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}

		public override long GetItemId (int position)
		{
			return position; // ignoriertish weil position = id
		}

		void HandleCheckedChange (Object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			// Until GetView has run, there are no rows to reconcile.
			if (_parentList == null)
			{
				return;
			}

			// Every visible checkbox is scanned, not just the sender, so rows that are off screen
			// keep their stored entries. Example: with CheckedIds [4] and a visible box tagged 7
			// that is checked, the list becomes [4, 7].
			for (int i = 0; i < _parentList.ChildCount; i++)
			{
				CheckBox c = _parentList.GetChildAt (i).FindViewById<CheckBox> (Resource.Id.CheckBoxUserSelect);
				if (c != null)
				{
					// The cast relies on the id tag that GetView stores on each checkbox.
					int userId = (int) c.GetTag (Resource.Id.TagUserId);
					Android.Util.Log.Debug ("Adapter", "Checked item '" + userId + "' (position " + i + ")? " + c.Checked);
					if (CheckedIds.Contains(userId))
					{
						// Only remove entry if checkbox not selected
						if (c.Checked == false)
						{
							CheckedIds.Remove (userId);
						}
					}
					else
					{
						// Only add user when checkbox selected
						if (c.Checked == true)
						{
							CheckedIds.Add (userId);
						}
					}

					_parentList.SetItemChecked (userId, c.Checked); 
				}
			}
		}
	}
}

/*
 * Shows each known box as a list row with its name, a status line and one action button, and turns
 * button taps into confirmed logout or forget requests sent to the discovery manager. Each row
 * comes from a key-value pair whose Value is the box id handed to the manager and whose Label is
 * the shown name. GetView decides per row which icon the button gets and stores the matching
 * action on the row's item. That choice depends on whether the manager has found the box, whether
 * it is a web one, and its login and pending-logout state. A tap finds its item through the
 * position tag on the recycled view, and confirmed actions call the manager and then Refresh,
 * which redraws the list.
 */
using System.Collections.Generic;
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Content;

namespace Ibox.Droid {

	public class PhoneIboxAdapter : BaseAdapter {

		/// <summary>
		/// Row model: Id carries the box id in Value and the name in Label; ButtonAction stays null
		/// until GetView shows the button for this row and assigns it.
		/// </summary>
		public class IboxAdapterItem {
			public Privovia.Helpers.KeyValuePair<int> Id { get; set; }
			public Action ButtonAction { get; set; }	
		}

		private readonly Activity _context;
		private readonly IboxDiscoveryManager _manager;
		/// <summary>
		/// Backing rows; replaced wholesale by Refresh when it is given a list, and shrunk one item
		/// at a time by Forget.
		/// </summary>
		private List<IboxAdapterItem> _items;
		
		public PhoneIboxAdapter(Activity context, List<Privovia.Helpers.KeyValuePair<int>> boxes, IboxDiscoveryManager manager):base() {
			this._context = context;
			this._manager = manager;
			this._items = new List<IboxAdapterItem>();
			Refresh(boxes);
		}

		/// <summary>
		/// With a list, rebuilds every row from it, dropping any actions GetView had stored; an
		/// empty list leaves no rows. With no list (the default), keeps the rows and only asks the
		/// list view to redraw, so login state changes held by the manager become visible.
		/// </summary>
		public void Refresh(List<Privovia.Helpers.KeyValuePair<int>> boxes=null) {

			if(boxes!=null) {
				_items.Clear();
				foreach(var box in boxes) {
					_items.Add(new IboxAdapterItem() {Id = box, ButtonAction = null });
				}
			}

			this.NotifyDataSetChanged();
			
		}


		/// <summary>
		/// On confirmation the logout is queued on the thread pool and the list redraws at once; it
		/// redraws again when the manager reports the logout done.
		/// </summary>
		private void Logout(IboxAdapterItem item) {

			var callbackPositive = new Action (
				delegate {
					Privovia.Helpers.ICThreadPool.InvokeAsync(() => LogoutUser(item));
					Refresh();
			});
			
			DaldavoDialogs.ShowConfirmationDialog (_context, _context.GetString (Resource.String.disconnect_ibox),
			                                       callbackPositive: callbackPositive,
			                                       positiveText: Resource.String.remove,
			                                       negativeText: Resource.String.cancel
			                                       );
		}

		/// <summary>
		/// The manager's completion callback may run off the UI thread, so the redraw is routed
		/// onto it through the activity.
		/// </summary>
		private void LogoutUser(IboxAdapterItem item) {

			_manager.LogoutUser(item.Id.Value, null, () => 
				Privovia.Droid.Helpers.UIThreadHelper.RunOnUIThread(_context, () => Refresh()), null);
		}
		
		/// <summary>
		/// The item is removed locally because Refresh without arguments keeps the current rows and
		/// would still show the forgotten box.
		/// </summary>
		private void Forget(IboxAdapterItem item) {
			
			var callbackPositive = new Action(() => {
				_manager.ForgetIbox(item.Id.Value);
				_items.Remove (item);
				Refresh();
			});
			
			DaldavoDialogs.ShowConfirmationDialog(_context, _context.GetString (Resource.String.forget_ibox),
			                                      callbackPositive: callbackPositive,
			                                      positiveText: Resource.String.remove,
			                                      negativeText: Resource.String.cancel
			                                      );
		}
		
		public override Java.Lang.Object GetItem(int position) {
			return null;
		}
		
		/// <summary>
		/// Row ids are just positions, matching the tag GetView stores on each view.
		/// </summary>
		public override long GetItemId(int position) {
			return position;
		}
		
		public override int Count {
			get {
				return _items.Count;
			}
		}


		/// <summary>
		/// Views are recycled, so the click handler is attached once per inflated view and reads
		/// the position tag at tap time. Example: a view inflated for row 0 and later reused for
		/// row 5 is tagged 5, and a tap invokes _items[5].ButtonAction.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent) {
			var item = _items[position];
			
			if (convertView == null) {
				convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.smibox_row_layout, parent, false);

				var button = convertView.FindViewById<Button>(Resource.Id.btnLogoutIbox);
				button.Click += (sender, e) => {
					int i = (int)convertView.GetTag(Resource.Id.iboxtag);
					_items[i].ButtonAction.Invoke();
				};
				
			}
			// Set on every call, for new and reused views alike, before the early return below.
			convertView.SetTag(Resource.Id.iboxtag, position);
			
			var txViewIboxName = convertView.FindViewById<TextView>(Resource.Id.txViewIboxName);
			txViewIboxName.Text = item.Id.Label;
			
			var droidIboxWithStatus = _manager.GetFoundIbox(item.Id.Value);
			// A box the manager has not found keeps only its name. Status stays as the recycled
			// view left it, and the button is hidden.
			if(droidIboxWithStatus==null) {
				convertView.FindViewById<Button>(Resource.Id.btnLogoutIbox).Visibility = ViewStates.Gone;
				return convertView;
			}

			var txViewStatus = convertView.FindViewById<TextView>(Resource.Id.txViewStatus);

			var btnLogout = convertView.FindViewById<Button>(Resource.Id.btnLogoutIbox);

			// Web boxes show the web status; the button forgets the box when it is not logged in
			// or is queued for logout, and logs out otherwise.
			if(droidIboxWithStatus.IsWeb) {
				txViewStatus.Text = _context.Resources.GetString(Resource.String.web_miniserver);
				if(!_manager.IsIboxLoggedIn(item.Id.Value) || _manager.IsBoxCachedToLogout(item.Id.Value)) {
					btnLogout.Text = "";
					btnLogout.Visibility = ViewStates.Visible;
					btnLogout.SetBackgroundResource(Resource.Drawable.icon_cross);
					item.ButtonAction = () => { Forget(item);};
				}
				else {

					btnLogout.Text = "";
					btnLogout.Visibility = ViewStates.Visible;
					btnLogout.SetBackgroundResource(Resource.Drawable.logout_icon);
					item.ButtonAction = () => { Logout(item);};
				}
			}else{

				// Other boxes always show the connected status; the button appears only for a
				// logged-in box not queued for logout, and then it logs out.
				if(_manager.IsIboxLoggedIn(item.Id.Value) && !_manager.IsBoxCachedToLogout(item.Id.Value)) {
					btnLogout.Text = "";
					btnLogout.Visibility = ViewStates.Visible;
					btnLogout.SetBackgroundResource(Resource.Drawable.logout_icon);
					item.ButtonAction = () => { Logout(item);};

					txViewStatus.Text = _context.Resources.GetString(Resource.String.connected);
				}else{
					btnLogout.Visibility = ViewStates.Gone;
					txViewStatus.Text = _context.Resources.GetString(Resource.String.connected);
				}
			}
			
			
			
			return convertView;
		}


	}
}

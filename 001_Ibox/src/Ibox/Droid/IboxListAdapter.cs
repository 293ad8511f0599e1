/*
 * Fills the rows of a list with entries whose Value indexes Manager.MergedList, showing each
 * entry's connection type and name along with a delete button and a login button. GetView asks the
 * manager about web, login and pending-logout state by row position, then picks the delete
 * button's icon and handler from that state. It wires the login handler to both the login button
 * and the whole row. The three public actions must be set before a click, because the handlers
 * invoke them directly.
 */
using System;
using Android.Widget;
using Android.Views;
using Android.App;
using Android.Content;
using System.Collections.Generic;
using Ibox.Droid;
using Privovia.Helpers;
using Privovia;

namespace Ibox.Droid
{
	public class IboxListAdapter : BaseAdapter<KeyValuePair<int>>
	{
		Activity Context;
        IboxDiscoveryManager Manager;

        public KeyValuePair<int>[] Items { get; set; }

        /// <summary>
        /// Holds every handler ever attached to any row's delete button. Rows are recycled, so
        /// GetView detaches all of these from a reused button before adding a new one, which keeps
        /// an earlier position's handler from firing.
        /// </summary>
        private List<EventHandler> deleteEventHandlers = new List<EventHandler>();
        /// <summary>
        /// Plays the same role for login handlers, which are attached to both the login button and
        /// the row view itself.
        /// </summary>
        private List<EventHandler> loginEventHandlers = new List<EventHandler>();

        public Action<int> LogoutAction;
        public Action<int> LoginAction;
        public Action<int> ForgetAction;

        public IboxListAdapter (Activity context, KeyValuePair<int>[] items, IboxDiscoveryManager manager) : base ()
		{
			Context = context;
			Items = items;
            Manager = manager;
        }
		public override long GetItemId (int position)
		{
			// The position doubles as the id, so ids shift whenever Items is reordered.
			return position;
		}
		public override KeyValuePair<int> this [int position] {
			get { return Items [position]; }
		}
		public override int Count {
			get { return Items.Length; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = convertView; // re-use an existing view, if one is available
            if (view == null)
            { // otherwise create a new one
                view = Context.LayoutInflater.Inflate(Resource.Layout.IboxProperty, null);
            }

                view.Focusable = false;
                try
                {
                    // The manager is queried by position, while the name below is looked up
                    // through the item's Value.
                    view.FindViewById<TextView>(Resource.Id.txtConnectionType).Text = Manager.IsWeb(position) ? Context.Resources.GetText(Resource.String.connected_web) : Context.Resources.GetText(Resource.String.connected_local);
                    view.FindViewById<TextView>(Resource.Id.txtIboxIP).Text = Manager.MergedList[Items[position].Value].Name;
                    Button btn = view.FindViewById<Button>(Resource.Id.btnDelete);
                    foreach (EventHandler eh in deleteEventHandlers)
                    {
                        btn.Click -= eh;
                    }
                    // These delegates capture position and read Items only when clicked, so they
                    // use whatever array Items holds at that moment.
                    EventHandler logoutAct = delegate
                    {
                        LogoutAction.Invoke(Items[position].Value);
                    };
                    EventHandler forgetAct = delegate
                    {
                        ForgetAction.Invoke(Items[position].Value);
                    };
                    // Web boxes always show the button: a cross that forgets the box when it is
                    // logged out or queued for logout, otherwise a trash icon that logs out. Local
                    // boxes show the trash only when logged in and not queued, and hide the button
                    // otherwise.
                    if (Manager.IsWeb(position))
                    {
                        if (!Manager.IsIboxLoggedIn(position) || Manager.IsBoxCachedToLogout(position))
                        {
                            btn.Visibility = ViewStates.Visible;
                            btn.SetBackgroundResource(Resource.Drawable.cross);
                            btn.Click += forgetAct;
                            deleteEventHandlers.Add(forgetAct);
                        }
                        else
                        {
                            btn.Visibility = ViewStates.Visible;
                            btn.SetBackgroundResource(Resource.Drawable.trash);
                            btn.Click += logoutAct;
                            deleteEventHandlers.Add(logoutAct);
                        }
                    }
                    else
                    {
                        if (Manager.IsIboxLoggedIn(position) && !Manager.IsBoxCachedToLogout(position))
                        {
                            btn.Visibility = ViewStates.Visible;
                            btn.SetBackgroundResource(Resource.Drawable.trash);
                            btn.Click += logoutAct;
                            deleteEventHandlers.Add(logoutAct);
                        }
                        else
                        {
                            btn.Visibility = ViewStates.Invisible;
                        }
                    }

                    Button btn_login = view.FindViewById<Button>(Resource.Id.btnLogin);
                    foreach (EventHandler eh in loginEventHandlers)
                    {
                        btn_login.Click -= eh;
                        view.Click -= eh;
                    }
                    EventHandler loginAct = delegate
                    {
                        LoginAction.Invoke(Items[position].Value);
                    };
                    loginEventHandlers.Add(loginAct);
                    btn_login.Click += loginAct;
                    view.Click += loginAct;

                }
                catch (Exception ex)
                {
                    // Any failure while binding is only written to the console, and the row is
                    // still returned, possibly half filled.
                    Console.WriteLine(ex.Message);
                }
            return view;
        }
	}
}

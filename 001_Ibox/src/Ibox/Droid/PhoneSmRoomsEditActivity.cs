/*
 * Hosts two tabs, one for editing rooms and one for editing room groups, backed by a view pager
 * with one fragment each. Selecting a tab moves the pager and selecting a page moves the tab, so
 * both stay on the same index. The add-room-group menu item is shown only when the second page or
 * a later one is current. Choosing it opens a name dialog whose OK calls HandleAddRoomGroup, which
 * creates the group and requests a room-group update that the subscribed fragments use to reload.
 */
using System;
using Android.App;
using System.Collections.Generic;
using Android.Content.PM;
using Android.OS;
using Android.Content;
using Android.Support.V4.View;
using Android.Support.V4.App;
using Java.Interop;
using Com.Selvanor.Android.Dslv;
using Android.Text;
using Ibox.Model;
using Source.Privovia.Helpers;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Ibox.Droid
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait , Theme = "@style/Theme.Daldavo")]					
	public class PhoneSmRoomsEditActivity : BaseActivity
		, ActionBar.ITabListener
		, ViewPager.IOnPageChangeListener
	{
		readonly string TAG = typeof(PhoneSmRoomsEditActivity).Name;
		GenericStore store = GenericStore.Singleton;
		GenericIbox ibox;

		ViewPager viewPager;
		PhoneSmRoomsEditFragment editRoomsFragment;
		PhoneSmRoomGroupsEditFragment editRoomGroupsFragment;

		DaldavoDialog addRoomGroupDialog;

		IMenuItem menuItemAddRoomGroup;
		
		/// <summary>
		/// Serves the given fragment instances by index; the list order is both the page order and
		/// the order in which OnCreate adds the tabs.
		/// </summary>
		class MainPagerAdapater : FragmentPagerAdapter
		{
			readonly List<BasicFragment> fragments;
			
			public MainPagerAdapater (Android.Support.V4.App.FragmentManager fragmentManager, List<BasicFragment> fragments): base(fragmentManager)
			{
				this.fragments = fragments;
			}
			
			public override int Count { get { return fragments.Count; } }
			
			public override Android.Support.V4.App.Fragment GetItem (int position)
			{
				return fragments[position];
			}
		}
		
		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.RoomEdit);
			
			ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			
			ibox = store.Get<GenericIbox>("ibox");

			viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
			List<BasicFragment> fragmentList = new List<BasicFragment>();

			editRoomsFragment = new PhoneSmRoomsEditFragment (this, Resources.GetString(Resource.String.tab_room_edit));
			editRoomGroupsFragment = new PhoneSmRoomGroupsEditFragment(this, Resources.GetString(Resource.String.tab_roomgroup_edit));
			
			fragmentList.Add(editRoomsFragment);
			fragmentList.Add (editRoomGroupsFragment);
			
			// Tabs are added in the same order as the fragments, so tab.Position matches the pager
			// index.
			foreach(BasicFragment f in fragmentList)
			{
				var tab = ActionBar.NewTab ();
				tab.SetText (f.Title);
				tab.SetTabListener (this);
				ActionBar.AddTab (tab);
			}
			
			var adapter = new MainPagerAdapater (SupportFragmentManager, fragmentList);
			
			viewPager.Adapter = adapter;
			viewPager.SetOnPageChangeListener(this);
			
			viewPager.CurrentItem=0;
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			updateActionbarButtonVisibilities ();
		}

		void updateActionbarButtonVisibilities ()
		{
			// The menu item is null until OnCreateOptionsMenu has run, hence the check;
			// InvalidateOptionsMenu then rebuilds the menu, which sets visibility again from the
			// current page.
			if (menuItemAddRoomGroup != null)			
				menuItemAddRoomGroup.SetVisible (viewPager.CurrentItem > 0);
			
			InvalidateOptionsMenu ();
		}

		/// <summary>
		/// Runs on the dialog's OK. An empty name shows an error and sends nothing; otherwise the
		/// ibox creates the group, and a success requests a fresh room-group list.
		/// </summary>
		public void HandleAddRoomGroup()
		{
			if (addRoomGroupDialog != null) {
				EditText et = (EditText) addRoomGroupDialog.GetView();
				string roomGroupName = et.Text;

				if (!string.IsNullOrEmpty (roomGroupName)) {
					ibox.CreateRoomGroup (delegate (bool success, string msg) {
						Log.Debug (TAG, "create room group '" + roomGroupName + "'  success: " + success);
						
						if (success) {					
							ibox.TriggerRoomGroupsUpdate (true);
						} else {
							Log.Error (TAG, "Error creating roomGroup: " + msg);				
	
							// Failures with an empty message are only logged.
							if (msg != "")
								DaldavoDialogs.ShowErrorDialog (this, msg);
						}
					}, roomGroupName);
				} else {
					DaldavoDialogs.ShowErrorDialog (this, Resources.GetString(Resource.String.room_edit_exception_nameempty));
				}
			}
		}
		
		
		public void OnPageScrollStateChanged (int state)
		{
		}

		public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
		}

		/// <summary>
		/// Keeps the tab bar in step with swipes; index 0 is the rooms page, where adding a group
		/// is hidden.
		/// </summary>
		public void OnPageSelected (int position)
		{
			Android.Util.Log.Debug (TAG, "OnPageSelected: " + position);
			ActionBar.SetSelectedNavigationItem (position);
			
			if (menuItemAddRoomGroup != null)			
				menuItemAddRoomGroup.SetVisible (position > 0);
			
			InvalidateOptionsMenu ();
		}

		public void OnTabReselected (ActionBar.Tab tab, Android.App.FragmentTransaction ft)
		{
		}

		/// <summary>
		/// Moves the pager to the tapped tab with animation and updates the add item the same way a
		/// swipe does.
		/// </summary>
		public void OnTabSelected (ActionBar.Tab tab, Android.App.FragmentTransaction ft)
		{
			viewPager.SetCurrentItem (tab.Position, true);
			
			if (menuItemAddRoomGroup != null)			
				menuItemAddRoomGroup.SetVisible (tab.Position > 0);
			
			InvalidateOptionsMenu ();
		}

		public void OnTabUnselected (ActionBar.Tab tab, Android.App.FragmentTransaction ft)
		{
		}
		
		
		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.phone_getsmartmeter_edit, menu);
			
			menuItemAddRoomGroup = menu.FindItem (Resource.Id.menu_itemAddRoomgroup);					
			// Visibility is also set here from the pager, since each InvalidateOptionsMenu call
			// inflates a new menu and replaces this field.
			menuItemAddRoomGroup.SetVisible (viewPager.CurrentItem > 0);
			
			return base.OnCreateOptionsMenu (menu);
		}
		
		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Android.Resource.Id.Home:
				Finish();
				break;
				
			case Resource.Id.menu_itemAddRoomgroup:
				Log.Debug (TAG, "add");
				// A new dialog is built on each tap and kept in addRoomGroupDialog so that
				// HandleAddRoomGroup can read its text field.
				addRoomGroupDialog = DaldavoDialogs.CreateEditDialog(this, 
				                                                     HandleAddRoomGroup, 
				                                                     null, 
				                                                     Resource.String.room_edit_roomgroup_title, 
					Resource.String.generic_ok,
					Resource.String.generic_cancel,
				                                                     Resource.String.room_edit_roomgroup_hint, 
				                                                     (int) InputTypes.TextVariationEmailAddress);
				addRoomGroupDialog.Show();
				break;
			} 
			
			return base.OnOptionsItemSelected (item);
		}
	}
}

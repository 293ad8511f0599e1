/*
 * Builds the settings menu as a two-column grid of image buttons chosen by the logged-in user's
 * role, and each button opens its own screen through Container.Process. Initialize subscribes to
 * OnUserGroupsUpdate and requests the user list. The handler looks for MyIbox.UserId in the list;
 * on a match it builds the buttons on the UI thread and ignores later updates. A null list or no
 * match requests the list again, and from the fourth handled update onward a relogin is triggered.
 * SetButton fills rows in pairs, and the DeselectAll event lets a clicked button clear the
 * selection of every other button.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Privovia;
using Privovia.Droid;
using Privovia.Tools;
using Ibox.Model;
using Android.Runtime;
using Privovia.Droid.Helpers;

namespace Ibox.Droid
{
	using Android.Graphics.Drawables;
	using Math = System.Math;
	using Path = System.IO.Path;
	using Debug = System.Diagnostics.Debug;

	public class SettingsView : Privovia.Droid.Fragment
	{
		/// <summary>
		/// True when the current row holds one button, so the next button goes beside it instead of
		/// into a new row.
		/// </summary>
		private bool _appendToRow;
		private TableLayout _settingsTable;
		private TableRow _lastRow;
		private LayoutInflater _inflater;
		/// <summary>
		/// True until a matching user has caused the buttons to be built; both constructors set it.
		/// </summary>
		protected bool IsFirstUserUpdate;
		/// <summary>
		/// Counts the user-list updates handled before the first match, including empty ones.
		/// </summary>
		private int TryCounter;
		public GenericIbox MyIbox { get; protected set; }

		/// <summary>
		/// The enum values double as the view ids of the buttons, which is how Initialize looks up
		/// the Profile button.
		/// </summary>
		private enum _settingsButton
		{
			Profile,
			Design,
			Rooms,
			Users,
			Devices,
			Scenes,
			Schedule,
			Statistics,
			System,
			Xpert,
			RadioComponent
		}

		/// <summary>
		/// Every enum value has an entry here and in _buttonTexts, so the lookups in SetButton find
		/// a value for any id. Xpert and RadioComponent share a drawable.
		/// </summary>
		private Dictionary<_settingsButton, int> _buttonDrawables = new Dictionary<_settingsButton, int>
		{
			{_settingsButton.Profile, Resource.Drawable.navi_profile},
			{_settingsButton.Design, Resource.Drawable.navi_design},
			{_settingsButton.Rooms, Resource.Drawable.navi_rooms},
			{_settingsButton.Users, Resource.Drawable.navi_user},
			{_settingsButton.Devices, Resource.Drawable.navi_devices},
			{_settingsButton.Scenes, Resource.Drawable.navi_scenes},
			{_settingsButton.Schedule, Resource.Drawable.navi_schedule},
			{_settingsButton.Statistics, Resource.Drawable.navi_statistics},
			{_settingsButton.System, Resource.Drawable.navi_system},
			{_settingsButton.Xpert, Resource.Drawable.navi_gateway},
			{_settingsButton.RadioComponent, Resource.Drawable.navi_gateway}
		};

		private Dictionary<_settingsButton, int> _buttonTexts = new Dictionary<_settingsButton, int>
		{
			{_settingsButton.Profile, Resource.String.navigation_profile},
			{_settingsButton.Design, Resource.String.navigation_design},
			{_settingsButton.Rooms, Resource.String.rooms_selection_button},
			{_settingsButton.Users, Resource.String.navigation_users},
			{_settingsButton.Devices, Resource.String.navigation_devices},
			{_settingsButton.Scenes, Resource.String.navigation_scenes},
			{_settingsButton.Schedule, Resource.String.navigation_schedule},
			{_settingsButton.Statistics, Resource.String.navigation_statistics},
			{_settingsButton.System, Resource.String.navigation_system},
			{_settingsButton.Xpert, Resource.String.navigation_xpert},
			{_settingsButton.RadioComponent, Resource.String.navigation_radiocomponent}
		};

		public SettingsView()
			: base()
		{
			IsFirstUserUpdate = true;
			ViewResourceId = Resource.Layout.LytNavigationView;
		}

		public SettingsView(Parameters p)
			: base(p)
		{
			IsFirstUserUpdate = true;
			// This constructor differs from the parameterless one only in its layout resource.
			ViewResourceId = Resource.Layout.LytNavigationDirectView;
		}

		/// <summary>
		/// Each SetButton call adds a handler that clears its own button's Selected flag, so
		/// raising the event clears every button.
		/// </summary>
		private event Action DeselectAll;

		protected override void Initialize(Bundle bundle)
		{
			_settingsTable = View.FindViewById<TableLayout>(Resource.Id.TblSettings);
			_inflater = LayoutInflater.From(Activity);
			MyIbox = Parameters.Get<GenericIbox>("ibox");

			MyIbox.OnUserGroupsUpdate += (usergroup) =>
			{
				// After the grid has been built, later user-list updates are ignored so the
				// buttons are not added twice.
				if (!IsFirstUserUpdate)
					return;

				TryCounter += 1;
				// The counter goes up before the null check, so updates with no list also count
				// toward the relogin.
				if (TryCounter > 3)
				{
					// user not in list, relogin
					MyIbox.TriggerRelogin("api_noUserListReceived");
				}

				if (usergroup == null || usergroup.Item == null)
				{
					MyIbox.TriggerUserGroupsUpdate(true);
					return;
				}

				// The role defaults to User, but it is only used when a matching id is found.
				var userrole = IboxUser.Roles.User;
				var foundUserInList = false;
				foreach (IboxUser iboxUser in usergroup.Item)
				{
					if (MyIbox.UserId != iboxUser.Id)
						continue;
					userrole = iboxUser.Role;
					foundUserInList = true;

					// View creation is posted to the UI thread through UIThreadHelper.
					UIThreadHelper.RunOnUIThread(Activity, () => InitButtonsAccordingToRoles(userrole));
					IsFirstUserUpdate = false;
				}

				if (!foundUserInList)
				{
					MyIbox.TriggerUserGroupsUpdate(true);
				}
			};

			// Update users list in settings to get the role of the currently logged in user in Iboxcollection
			MyIbox.TriggerUserGroupsUpdate(false);
		
			// Button ids are the enum values; this finds the Profile button only if the grid already
			// exists when Initialize runs.
			var button = _settingsTable.FindViewById<ImageButton>((int)_settingsButton.Profile);
			button?.PerformClick();

		}

		/// <summary>
		/// Technician and Owner get all ten buttons. Renter gets all but system and xpert. User
		/// gets profile, design, schedule and statistics. Any other role gets no buttons. The order
		/// of the SetButton calls fixes the grid order, so a User gets two rows of two.
		/// </summary>
		private void InitButtonsAccordingToRoles(IboxUser.Roles role)
		{
			bool profile = false;
			bool design = false;
			bool rooms = false;
			bool users = false;
			bool devices = false;
			bool scenes = false;
			bool schedule = false;
			bool statistics = false;
			bool system = false;
			bool xpert = false;
			switch (role)
			{
				case IboxUser.Roles.Technician:
					profile = true;
					design = true;
					rooms = true;
					users = true;
					devices = true;
					scenes = true;
					schedule = true;
					statistics = true;
					system = true;
					xpert = true;
					break;
				case IboxUser.Roles.Owner:
					profile = true;
					design = true;
					rooms = true;
					users = true;
					devices = true;
					scenes = true;
					schedule = true;
					statistics = true;
					system = true;
					xpert = true;
					break;
				case IboxUser.Roles.Renter:
					profile = true;
					design = true;
					rooms = true;
					users = true;
					devices = true;
					scenes = true;
					schedule = true;
					statistics = true;
					break;
				case IboxUser.Roles.User:
					profile = true;
					design = true;
					schedule = true;
					statistics = true;
					break;
			}

			if (profile)
				SetButton(_settingsButton.Profile, ProfileButtonAction);
			if (design)
				SetButton(_settingsButton.Design, DesignButtonAction);
			if (rooms)
				SetButton(_settingsButton.Rooms, RoomsButtonAction);
			if (users)
				SetButton(_settingsButton.Users, UsersButtonAction);
			if (devices)
				SetButton(_settingsButton.Devices, DevicesButtonAction);
			if (scenes)
				SetButton(_settingsButton.Scenes, ScenesButtonAction);
			if (schedule)
				SetButton(_settingsButton.Schedule, ScheduleButtonAction);
			if (statistics)
			{
				SetButton(_settingsButton.Statistics, StatisticButtonAction);
			}
			if (system)
				SetButton(_settingsButton.System, SystemButtonAction);
			if (xpert)
			{
				// On an isZentrale ibox the button shows the radio-component label and icon;
				// either way it runs XpertButtonAction.
				if (MyIbox.isZentrale)
					SetButton(_settingsButton.RadioComponent, XpertButtonAction);
				else
					SetButton(_settingsButton.Xpert, XpertButtonAction);
			}
		}

		private void SetButton(_settingsButton id, EventHandler onClick)
		{
			// The flag toggles on each call: the first button opens a row, the second joins it,
			// and the third opens a new row. Five buttons give three rows, the last holding one
			// button.
			if (!_appendToRow)
			{
				_lastRow = (TableRow) _inflater.Inflate(Resource.Layout.LytTableRow, null);
				_settingsTable.AddView(_lastRow);
				_appendToRow = true;
			}
			else
			{
				_appendToRow = false;
			}

			var currentButton = _inflater.Inflate(Resource.Layout.LytImageButton, null);

			var newButton = currentButton.FindViewById<ImageButton>(Resource.Id.CmdImageButton);
			newButton.SetImageResource(_buttonDrawables[id]);
			newButton.Id = (int) id;

			var textView = currentButton.FindViewById<TextView>(Resource.Id.lblImageButton);
			textView.Text = Activity.GetString(_buttonTexts[id]);

			newButton.Click += (sender, e) =>
			{
				// All buttons are cleared first, then this one is marked, and only then does its
				// action run.
				DeselectAll();
				newButton.Selected = true;
				onClick(sender, e);
			};

			this.DeselectAll += () => {

				
				newButton.Selected = false;

			};
			_lastRow.AddView(currentButton);
		}

		private void ProfileButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);
			
			Container.Process("profile/display", param);
		}

		private void DesignButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);

			Container.Process("design/display", param);
		}

		private void RoomsButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);
			// The rooms, statistics and schedule routes also receive the Activity under
			// "Activity".
			param.Put("Activity", Activity);

			Container.Process("rooms/display", param);
		}

		private void UsersButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);

			Container.Process("user/display", param);
		}

		private void DevicesButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);

			Container.Process("devices/display", param);
		}

		private void ScenesButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);

			Container.Process("scenes/display", param);
		}

		private void StatisticButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);
			param.Put("Activity", Activity);

			Container.Process("statistics/display", param);
		}

		private void DataLoggerButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);
			param.Put("Activity", Activity);

			Container.Process("dataLogger/display", param);
		}

		private void ScheduleButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);
			param.Put("Activity", Activity);

			Container.Process("scheduleRooms/display", param);
		}

		private void XpertButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);

			Container.Process("xpert/display", param);
		}

		private void SystemButtonAction(object sender, EventArgs e)
		{
			var param = new Parameters();
			param.Put("ibox", MyIbox);
			param.Put("backroute", "settings/displaydirect");

			Container.Process("settings/displayFirstAssistant", param);
		}
	}
}

/*
 * Fills the table that ties each view name to the class that shows it. Where a third argument is
 * given, it names the pane of the frame's layout that the view goes into. Entries without one are
 * the frame itself, the discovery list, the login and address views, the edit dialogs, and a few
 * full views. Only the frame depends on the device kind.
 */
using Privovia;

namespace Ibox.Droid
{
	/// <summary>
	/// The view classes behind the view names of IboxViews; a phone shows the main screen as
	/// PhoneMainActivity, a tablet as DailyTouchBase with its parts in the panes of its layout.
	/// </summary>
	public class AndroidViewTable : ViewTypeTable
	{
		public AndroidViewTable (DEVICE_SPECIFICATION ds) : base (ds)
		{
		}

		/// <summary>
		/// Gets the device kind; every entry except the frame is the same on phone and tablet.
		/// </summary>
		protected override void Initialize (DEVICE_SPECIFICATION ds)
		{
			AddViewType (IboxViews.DiscoveryList, typeof(DiscoveryListTabletView));
			AddViewType (IboxViews.IboxLogin, typeof(LoginIboxModalView));
			AddViewType (IboxViews.IboxIp, typeof(IPIboxModalView));
			// Any kind other than PHONE gets the tablet frame.
			if (ds == DEVICE_SPECIFICATION.PHONE)
				AddViewType (IboxViews.Frame, typeof(PhoneMainActivity));
			else
				AddViewType (IboxViews.Frame, typeof(DailyTouchBase));
			// Header, weather, menu and main pane each get their own view; the settings views
			// below all share the one SettingsPane.
			AddViewType (IboxViews.HeaderImage, typeof(HeaderImageView), Resource.Id.HeaderPane);
			AddViewType (IboxViews.WeatherStatus, typeof(WeatherStatusView), Resource.Id.WeatherPane);
			AddViewType (IboxViews.Menu, typeof(MenuView), Resource.Id.MenuPane);
			AddViewType (IboxViews.DailyTouch, typeof(DailyTouchView), Resource.Id.MainPane);
			AddViewType (IboxViews.SettingsWelcome, typeof(SettingsWelcomeView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.Rooms, typeof(RoomsView), Resource.Id.SettingsPane);
			// The edit dialogs get no pane.
			AddViewType (IboxViews.EditRoom, typeof(EditRoomDialog));
			AddViewType (IboxViews.Scenes, typeof(ScenesView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.EditScene, typeof(EditSceneDialog));
			AddViewType (IboxViews.ScheduleRooms, typeof(ScheduleRoomsView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.Schedule, typeof(EditScheduleDialog));
			AddViewType (IboxViews.Settings, typeof(SettingsView), Resource.Id.MainPane);
			AddViewType (IboxViews.Profile, typeof(ProfileView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.User, typeof(UsersView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.EditUser, typeof(EditUserDialog));
			AddViewType (IboxViews.Devices, typeof(DevicesView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.EditDevice, typeof(EditDeviceDialog));
			AddViewType (IboxViews.Statistics, typeof(StatisticsView), Resource.Id.SettingsPane);
			// Xpert, the first assistant and the data logger are registered without a pane, like
			// the dialogs.
			AddViewType (IboxViews.Xpert, typeof(XpertView));
			AddViewType (IboxViews.FirstAssistant, typeof(FirstAssistantView));
			AddViewType (IboxViews.Design, typeof(DesignView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.EditDesign, typeof(EditDesignDialog));
			AddViewType (IboxViews.EditAudiosettings, typeof(EditAudioDialog));
			AddViewType (IboxViews.DataLogger, typeof(TabletDataLoggerView));
		}
	}
}

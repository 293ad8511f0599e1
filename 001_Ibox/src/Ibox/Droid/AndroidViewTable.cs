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

		protected override void Initialize (DEVICE_SPECIFICATION ds)
		{
			AddViewType (IboxViews.DiscoveryList, typeof(DiscoveryListTabletView));
			AddViewType (IboxViews.IboxLogin, typeof(LoginIboxModalView));
			AddViewType (IboxViews.IboxIp, typeof(IPIboxModalView));
			if (ds == DEVICE_SPECIFICATION.PHONE)
				AddViewType (IboxViews.Frame, typeof(PhoneMainActivity));
			else
				AddViewType (IboxViews.Frame, typeof(DailyTouchBase));
			AddViewType (IboxViews.HeaderImage, typeof(HeaderImageView), Resource.Id.HeaderPane);
			AddViewType (IboxViews.WeatherStatus, typeof(WeatherStatusView), Resource.Id.WeatherPane);
			AddViewType (IboxViews.Menu, typeof(MenuView), Resource.Id.MenuPane);
			AddViewType (IboxViews.DailyTouch, typeof(DailyTouchView), Resource.Id.MainPane);
			AddViewType (IboxViews.SettingsWelcome, typeof(SettingsWelcomeView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.Rooms, typeof(RoomsView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.EditRoom, typeof(EditRoomDialog));
			AddViewType (IboxViews.Scenes, typeof(ScenesView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.EditScene, typeof(EditSceneDialog));
			AddViewType (IboxViews.ScheduleRooms, typeof(ScheduleRoomsView), Resource.Id.SettingsPane);
			AddViewType (IboxViews.Schedule, typeof(EditScheduleDialog));
			AddViewType (IboxViews.DataLogger, typeof(TabletDataLoggerView));
		}
	}
}

/*
 * Maps route strings of the form section/action to view controllers for the Ibox screens. The
 * public constants give each screen or action a route, and Initialize sets the discovery list as
 * the default route and registers one new controller per section key. The text before the slash in
 * each constant is what ties it to a key passed to AddController, so renaming a section on one
 * side means renaming it on the other as well.
 */
using Privovia;

namespace Ibox
{
    /// <summary>
    /// Derives from RoutingTable and fills it through the inherited DefaultRoute and AddController
    /// members. The routes are C# constants, so their values are copied into each calling assembly
    /// at compile time, and changing one means rebuilding those callers.
    /// </summary>
    public class IboxRouting : RoutingTable
    {
        #region IboxRouting

        #region Discovery
        public const string IboxDiscovery = "discovery/discoverylist";
        /// <summary>
        /// Logout uses the discovery section key, the same key the discovery controller is
        /// registered under in Initialize.
        /// </summary>
        public const string Logout = "discovery/logout";

        #endregion

        #region RegisterThermostat
        public const string IboxRegisterThermostat = "registerThermostat/registerThermostat";
        /// <summary>
        /// Thermostat registration has a display action and a perform action under one section, the
        /// same split Login uses with login/login and login/perform.
        /// </summary>
        public const string IboxRegisterThermostatPerform = "registerThermostat/perform";

        #endregion

        #region Login
        public const string IboxLogin = "login/login";
        /// <summary>
        /// IboxIp has the same value as IboxViews.IboxIp, login/ip, so this route and that view
        /// name are one string.
        /// </summary>
        public const string IboxIp = "login/ip";
        public const string IboxLoginPerform = "login/perform";

        #endregion

        #region DailyTouchBase
        public const string IboxDailyTouchBaseDisplay = "dailyTouchBase/display";

        #endregion
        #region HeaderImage
        public const string IboxHeaderImageDisplay = "headerImage/display";

        #endregion

        #region WeatherStatus
        public const string IboxWeatherStatusDisplay = "weatherStatus/display";

        #endregion

        #region Menu
        public const string IboxMenuDisplay = "menu/display";

        #endregion

        #region DailyTouch
        public const string IboxDailyTouchDisplay = "dailyTouch/display";

        #endregion
        #region Settings
        public const string IboxSettingsDisplay = "settings/display";
        /// <summary>
        /// Both settings routes, and IboxFirstAssistantDisplay further down, share the settings
        /// section key registered for SettingsViewController. Only the action after the slash tells
        /// them apart.
        /// </summary>
        public const string IboxSettingsDirect = "settings/displaydirect";
        #endregion

        #region SettingsWelcome
        public const string IboxSettingsWelcomeDisplay = "settingsWelcome/display";

        #endregion

        #region Profile
        public const string IboxProfileDisplay = "profile/display";

        #endregion

        #region Design
        public const string IboxDesignDisplay = "design/display";

        #endregion
        #region EditDesign
        /// <summary>
        /// EditDesign and EditAudiosettings are actions under the design section, not sections of
        /// their own, so they pair with the controller registered as design.
        /// </summary>
        public const string IboxEditDesign = "design/editdesign";
        #endregion
        #region EditAudiosettings
        public const string IboxEditAudiosettings = "design/editaudiosettings";
        #endregion

        #region Rooms
        public const string IboxRoomDisplay = "rooms/display";

        #endregion
        #region RoomsOrdering
        public const string IboxRoomOrderingDisplay = "roomsOrdering/display";

        #endregion

        #region User
        public const string IboxUserDisplay = "user/display";

        #endregion
        #region UserShare
        /// <summary>
        /// The share screen is an action of the user section, while the matching view name in
        /// IboxViews is userShare/ibox, so the route and view strings differ in their first
        /// segment.
        /// </summary>
        public const string IboxUserShareDisplay = "user/displayShare";

        #endregion

        #region Devices
        public const string IboxDevicesDisplay = "devices/display";

        #endregion

        #region Scenes
        public const string IboxScenesDisplay = "scenes/display";
        /// <summary>
        /// Scene editing is the editdisplay action of the scenes section rather than a section of
        /// its own.
        /// </summary>
        public const string IboxEditSceneDisplay = "scenes/editdisplay";

        #endregion

        #region Statistics
        public const string IboxStatisticsDisplay = "statistics/display";

        #endregion

        #region Schedule
        public const string IboxScheduleRoomsDisplay = "scheduleRooms/display";
        public const string IboxScheduleDisplay = "schedule/display";

        #endregion

        #region Xpert
        public const string IboxXpertDisplay = "xpert/display";

        #endregion

        #region System
        public const string IboxSystemDisplay = "system/display";

        #endregion

        #region EditRoom
        public const string IboxEditRoomDisplay = "editRoom/display";
        /// <summary>
        /// IboxPerformRoomImage is the perform action of the editRoom section, alongside its
        /// display action.
        /// </summary>
        public const string IboxPerformRoomImage = "editRoom/perform";
        #endregion

        #region EditThermostate
        public const string IboxEditThermostateDisplay = "editThermostate/display";

        #endregion

        #region EditUser
        public const string IboxEditUserDisplay = "editUser/display";

        #endregion

        #region EditStatisticRooms
        public const string IboxEditStatisticRoomsDisplay = "editStatisticRooms/display";

        #endregion

        #region EditDevice
        public const string IboxEditDeviceDisplay = "editDevice/display";

        #endregion

        #region FirstAssistant
        /// <summary>
        /// The first-assistant screen sits under the settings section rather than a firstAssistant
        /// section. Its IboxViews name, firstAssistant, has no slash at all.
        /// </summary>
        public const string IboxFirstAssistantDisplay = "settings/displayFirstAssistant";

        #endregion

        #region DailyTouchPreset
        /// <summary>
        /// Section keys are compared in lower case, so "dailytouch" here finds the registered
        /// "dailyTouch".
        /// </summary>
        public const string IboxDailyTouchPreset = "dailytouch/presets";

        #endregion

        #region DailyTouchRooms
        /// <summary>
        /// Like IboxDailyTouchPreset, this route spells its section in lower case, unlike the
        /// dailyTouch key registered in Initialize and the IboxDailyTouchDisplay constant.
        /// </summary>
        public const string IboxDailyTouchRooms = "dailytouch/rooms";

        #endregion

        #region DataLogger
        public const string IboxDataLoggerDisplay = "dataLogger/display";

        #endregion

        /// <summary>
        /// Overrides the base setup hook. It sets the default route first and then registers each
        /// controller under its section key. Every key appears once here and each gets a freshly
        /// constructed controller, so there is one instance per key for each call.
        /// </summary>
        protected override void Initialize()
        {
            // The default route is the discovery list, whose discovery section is registered on
            // the next line.
            DefaultRoute = IboxDiscovery;

            AddController("discovery", new Ibox.DiscoveryViewController());
            AddController("login", new Ibox.LoginViewController());
            AddController("dailyTouchBase", new Ibox.DailyTouchBaseViewController());
            AddController("headerImage", new Ibox.HeaderImageViewController());
            AddController("weatherStatus", new Ibox.WeatherStatusViewController());
            AddController("menu", new Ibox.MenuViewController());
            AddController("dailyTouch", new Ibox.DailyTouchViewController());
            AddController("settings", new Ibox.SettingsViewController());
            AddController("settingsWelcome", new Ibox.SettingsWelcomeViewController());
            AddController("profile", new Ibox.ProfileViewController());
            // The design, editUser, editStatisticRooms, editDevice and dataLogger keys take
            // controllers from the Ibox.Ios namespace; the rest come from Ibox itself.
            AddController("design", new Ibox.Ios.DesignViewController());
            AddController("rooms", new Ibox.RoomsViewController());
            AddController("roomsOrdering", new Ibox.RoomsOrderingViewController());
            AddController("editRoom", new Ibox.EditRoomViewController());
            AddController("user", new Ibox.UserViewController());
            AddController("devices", new Ibox.DevicesViewController());
            AddController("statistics", new Ibox.StatisticsViewController());
            AddController("scenes", new Ibox.ScenesViewController());
            AddController("schedule", new Ibox.ScheduleViewController());
            AddController("scheduleRooms", new Ibox.ScheduleRoomsViewController());
            AddController("xpert", new Ibox.XpertViewController());
            AddController("system", new Ibox.SystemViewController());
            AddController("editUser", new Ibox.Ios.EditUserViewController());
            AddController("editStatisticRooms", new Ibox.Ios.EditStatisticRoomsViewController());
            AddController("editDevice", new Ibox.Ios.EditDeviceViewController());
            AddController("dataLogger", new Ibox.Ios.DataLoggerViewController());
        }
        #endregion
    }
}

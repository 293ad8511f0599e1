/*
 * Collects the names of the views the Ibox screens display, as public string constants. Most
 * follow a section/ibox pattern whose first segment matches a section key in IboxRouting. A few
 * reuse route strings outright or have no slash.
 */
namespace Ibox
{
    /// <summary>
    /// Holds only constants. Because each is a C# const, a changed value reaches other assemblies
    /// only after they are recompiled.
    /// </summary>
    public class IboxViews
    {
        #region Discovery
        /// <summary>
        /// The discovery view ends in list, not ibox, unlike most entries below.
        /// </summary>
        public const string DiscoveryList = "discovery/list";

        #endregion

        #region Login
        public const string IboxLogin = "login/ibox";
        public const string IboxIp = "login/ip";

        #endregion

        #region RegisterThermostat
        public const string RegisterThermostat = "registerThermostat/ibox";

        #endregion

        #region Frame
        /// <summary>
        /// The value "frame/ibox" is what gets looked up.
        /// </summary>
        public const string Frame = "frame/ibox";

        #endregion

        #region HeaderImage
        public const string HeaderImage = "headerImage/ibox";

        #endregion

        #region WeatherStatus
        public const string WeatherStatus = "weatherStatus/ibox";

        #endregion

        #region Menu
        public const string Menu = "menu/ibox";

        #endregion

        #region DailyTouch
        public const string DailyTouch = "dailyTouch/ibox";

        #endregion
        #region Settings
        public const string Settings = "settings/ibox";

        #endregion

        #region SettingsWelcome
        public const string SettingsWelcome = "settingsWelcome/ibox";

        #endregion

        #region Profile
        public const string Profile = "profile/ibox";

        #endregion

        #region Design
        public const string Design = "design/ibox";

        #endregion
        #region EditDesign
        /// <summary>
        /// EditDesign and EditAudiosettings each use their own lower-case first segment here. The
        /// matching routes in IboxRouting place them under the design section instead.
        /// </summary>
        public const string EditDesign = "editdesign/ibox";
        #endregion
        #region EditAutiosettings
        public const string EditAudiosettings = "editaudiosettings/ibox";
        #endregion

        #region Rooms
        public const string Rooms = "rooms/ibox";

        #endregion
        #region RoomsOrdering
        public const string RoomsOrdering = "roomsOrdering/ibox";

        #endregion

        #region EditRoom

        public const string EditRoom = "editRoom/ibox";

        #endregion

        #region EditThermostate

        public const string EditThermostate = "editThermostate/ibox";

        #endregion

        #region Scene
        public const string Scenes = "scenes/ibox";
        #endregion
        #region EditScene
        /// <summary>
        /// EditScene uses editScenes as its first segment, plural and with the edit prefix, while
        /// the scene editing route is scenes/editdisplay.
        /// </summary>
        public const string EditScene = "editScenes/ibox";
        #endregion

        #region User
        public const string User = "user/ibox";

        #endregion
        #region UserShare
        public const string UserShare = "userShare/ibox";

        #endregion

        #region Devices
        public const string Devices = "devices/ibox";

        #endregion

        #region Statistics
        public const string Statistics = "statistics/ibox";

        #endregion

        #region Schedule
        public const string Schedule = "schedule/ibox";
        public const string ScheduleRooms = "scheduleRooms/ibox";

        #endregion

        #region Xpert
        public const string Xpert = "xpert/ibox";

        #endregion

        #region System
        public const string System = "system/ibox";

        #endregion

        #region EditUser
        public const string EditUser = "editUser/ibox";

        #endregion

        #region EditStatisticRooms
        public const string EditStatisticRooms = "editStatisticRooms/ibox";
        #endregion

        #region EditDevice
        public const string EditDevice = "editDevice/ibox";
        #endregion

        #region FirstAssistant
        /// <summary>
        /// FirstAssistant is the only name here without a slash or a section part.
        /// </summary>
        public const string FirstAssistant = "firstAssistant";
        #endregion

        #region DailyTouchPresets
        /// <summary>
        /// DailyTouchPresets and DailyTouchRooms carry exactly the same strings as the IboxRouting
        /// constants IboxDailyTouchPreset and IboxDailyTouchRooms, lower-case dailytouch included,
        /// rather than a dailyTouch/ibox style name.
        /// </summary>
        public const string DailyTouchPresets = "dailytouch/presets";
        #endregion

        #region DailyTouchRooms
        public const string DailyTouchRooms = "dailytouch/rooms";

        #endregion

        #region DataLogger
        public const string DataLogger = "dataLogger/ibox";
        #endregion
    }
}

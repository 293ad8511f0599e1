using System.Linq;
using Android.Content;
using Android.Host;
using Android.Views;
using Ibox.Droid;
using Ibox.Model;
using Source.Privovia.Helpers;
using Syvavio.Droid;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The phone's rooms, room groups, switching times and cooling from the program's start in demo mode, checked on the demo box.</summary>
    [Collection("container")]
    public class PhoneScreensTests
    {
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text));

        private static bool Top<T>() => Wait.Until(() => AndroidHost.CurrentActivity is T);

        /// <summary>Starts the phone, opens the demo and opens the rooms screen as the side menu does (for switching times or room settings).</summary>
        private static GenericIbox OpenRooms(int caller)
        {
            StartTests.StartApp(tablet: false);
            AndroidHost.Click("demoButton");
            Assert.True(Top<PhoneMainActivity>());
            AndroidHost.Run(() => {
                var main = AndroidHost.CurrentActivity;
                var intent = new Intent(main, typeof(PhoneSmRoomsActivity));
                intent.PutExtra(PhoneSmRoomsActivity.CALLER_KEY, caller);
                main.StartActivity(intent);
            });
            Assert.True(Shows("\"Hobby room\""));
            return GenericStore.Singleton.Get<GenericIbox>("ibox");
        }

        /// <summary>Picks the hobby room for its switching times and waits until they are shown.</summary>
        private static ScheduleSurfaceView OpenHobbyRoomSchedule()
        {
            AndroidHost.Item("list", 1);
            Assert.True(Shows("#room_name \"Hobby room\""));
            var view = (ScheduleSurfaceView)AndroidHost.FindView("scheduleSurfaceView");
            Assert.True(Wait.Until(() => view.TemperatureSetSwitchEnabled && view.ScheduleDrawBegin > 0));
            return view;
        }

        private static IboxRoom Room(GenericIbox ibox, string name) =>
            ibox.Api.QueryRoomGroups().SelectMany(g => g.Item).Cast<IboxRoom>().Single(r => r.Name == name);

        [Fact]
        public void DayAndNightTemperaturesAreSetOnTheBox()
        {
            var ibox = OpenRooms(PhoneSmRoomsActivity.CALLER_SWITCHING);
            OpenHobbyRoomSchedule();

            // Day from 18.5 in half degrees, night from 16 up to half a degree below day (low) 18.
            AndroidHost.Click("switching_temperature");
            AndroidHost.Item("SeekbarChronoTemp", 9);
            AndroidHost.Click("dialog_buttonright");
            Assert.True(Shows("#device_info2 \"23.0°\""));
            AndroidHost.Click("switching_temperature_stepback");
            AndroidHost.Item("SeekbarChronoTemp", 3);
            AndroidHost.Click("dialog_buttonright");
            AndroidHost.Click("button4");
            Assert.True(Top<PhoneSmRoomsActivity>());

            var room = Room(ibox, "Hobby room");
            Assert.Equal((23f, 17.5f), (room.DesiredTempDay, room.DesiredTempNight));
        }

        [Fact]
        public void RoomIsRenamedAndItsUsersAssigned()
        {
            var ibox = OpenRooms(PhoneSmRoomsActivity.CALLER_ROOMS);
            AndroidHost.Item("list", 1);
            Assert.True(Top<PhoneRoomActivity>());
            AndroidHost.Type("PhoneRoom_name", "Workshop");

            AndroidHost.Click("PhoneRoom_assignUser");
            Assert.True(Shows("\"Jonas"));
            AndroidHost.Click("CheckBoxUserSelect");
            AndroidHost.MenuItem("menu_apply");
            Assert.True(Top<PhoneRoomActivity>());
            AndroidHost.MenuItem("PhoneSmActionBar_save");
            Assert.True(Top<PhoneSmRoomsActivity>());

            var room = Room(ibox, "Workshop");
            Assert.Equal(new[] { 0, 3, 4, 5, 6 }, ibox.Api.GetUsersForRoom(room).Users);
        }

        [Fact]
        public void GlobalCoolingIsSwitchedOffOnTheBox()
        {
            var ibox = OpenRooms(PhoneSmRoomsActivity.CALLER_ROOMS);
            ibox.Api.SetGlobalCooling(true);

            AndroidHost.MenuItem("action_global_cooling");
            Assert.True(Shows("#globalCoolingCheckbox \"Cooling on\" checked"));
            AndroidHost.Click("globalCoolingCheckbox");
            AndroidHost.Click("dialog_buttonright");

            Assert.True(Wait.Until(() => !ibox.Api.GetCoolingStatus().Global));
        }
    }
}

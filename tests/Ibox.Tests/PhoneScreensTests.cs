using System;
using System.Linq;
using System.Reflection;
using Android.Host;
using Com.Selvanor.Android.Dslv;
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

        /// <summary>Starts the phone, opens the demo and, from the side menu, the room list (for the rooms' settings or their switching times).</summary>
        private static GenericIbox OpenRooms(string menuEntry)
        {
            StartTests.StartApp(tablet: false);
            AndroidHost.Click("demoButton");
            Assert.True(Top<PhoneMainActivity>());
            AndroidHost.Click("leftbarIcon");
            AndroidHost.Click(menuEntry);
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
        public void SwitchingTimesAreCopiedToAWeekdayAndARoomAndSaved()
        {
            var ibox = OpenRooms("ScheduleTimes");
            var view = OpenHobbyRoomSchedule();
            string[] Starts() => AndroidHost.Run(() => view.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.START_TIMES));

            // Monday's copy icon, then Saturday as its target.
            AndroidHost.Drag("scheduleSurfaceView", 10, view.ScheduleDrawBegin + 10, 10, view.ScheduleDrawBegin + 10);
            Assert.True(Top<PhoneSelectWeekdayActivity>());
            AndroidHost.Click("weekday_6");
            AndroidHost.MenuItem("action_apply");
            // Back on the schedule, which is drawn again with Monday's times on Saturday too.
            bool Copied() => AndroidHost.CurrentActivity is PhoneSwitchingActivity && view.isRunning() && Starts().Skip(15).Take(3).SequenceEqual(new[] { "06:00", "11:00", "16:00" });
            Assert.True(Wait.Until(Copied));

            // The week as it now stands, to the office too.
            AndroidHost.Click("copyButton");
            Assert.True(Top<PhoneSelectRoomsActivity>());
            AndroidHost.Item("roomsListView", 2);
            Assert.True(Shows("CheckBox #checkbox checked"));
            AndroidHost.MenuItem("action_apply");
            Assert.True(Wait.Until(Copied));
            AndroidHost.Click("button4");
            Assert.True(Top<PhoneSmRoomsActivity>());

            foreach (var room in new[] { "Hobby room", "Office" }) {
                var saturday = ibox.Api.QuerySwitchingtimes(Room(ibox, room)).Switchingtimes.Skip(15).Take(3);
                Assert.Equal(room + " 06:00 11:00 16:00", room + " " + string.Join(" ", saturday.Select(t => t.From)));
            }
            Assert.Equal("07:00", ibox.Api.QuerySwitchingtimes(Room(ibox, "Bedroom")).Switchingtimes[15].From);
        }

        [Fact]
        public void DayAndNightTemperaturesAreSetOnTheBox()
        {
            var ibox = OpenRooms("ScheduleTimes");
            OpenHobbyRoomSchedule();

            // Opened and confirmed unmoved, the day dialog changes nothing: cancel leaves at once.
            AndroidHost.Click("switching_temperature");
            AndroidHost.Click("dialog_buttonright");
            AndroidHost.Click("button3");
            Assert.True(Top<PhoneSmRoomsActivity>());
            OpenHobbyRoomSchedule();

            // Day from 18.5 in half degrees, night from 16 up to half a degree below day (low) 18.
            AndroidHost.Click("switching_temperature");
            AndroidHost.Item("SeekbarChronoTemp", 9);
            AndroidHost.Click("dialog_buttonright");
            Assert.True(Shows("#device_info2 \"23.0°\""));
            AndroidHost.Click("switching_temperature_stepback");
            AndroidHost.Item("SeekbarChronoTemp", 3);
            AndroidHost.Click("dialog_buttonright");
            // Opened again, the night dialog starts at the night temperature.
            AndroidHost.Click("switching_temperature_stepback");
            Assert.True(Shows("#TextTempSeekbarValue \"17,5°\""));
            AndroidHost.Click("dialog_buttonright");
            AndroidHost.Click("button4");
            Assert.True(Top<PhoneSmRoomsActivity>());

            var room = Room(ibox, "Hobby room");
            Assert.Equal((23f, 17.5f), (room.DesiredTempDay, room.DesiredTempNight));
        }

        [Fact]
        public void RoomIsRenamedAndItsUsersAssigned()
        {
            var ibox = OpenRooms("rooms");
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
        public void RoomGroupsAreReorderedAndARoomMovedIntoAnother()
        {
            var ibox = OpenRooms("rooms");
            AndroidHost.MenuItem("action_edit");
            Assert.True(Top<PhoneSmRoomsEditActivity>());
            AndroidHost.Item("viewPager", 1);

            // An empty name is refused by the app.
            AndroidHost.MenuItem("menu_itemAddRoomgroup");
            AndroidHost.Click("dialog_buttonright");
            Assert.True(Shows("Please enter a name."));
            AndroidHost.Click("dialog_buttonright");

            // The lists' dragging is Java's: a drop is handed to the page's drop listener as the list would report it.
            var edit = (PhoneSmRoomsEditActivity)AndroidHost.CurrentActivity;
            void Drop(int page, string listener, int from, int to) => AndroidHost.Run(() => {
                var fragment = edit.SupportFragmentManager.FindFragmentByTag("android:switcher:" + Resource.Id.viewPager + ":" + page);
                var type = fragment.GetType().GetNestedType(listener, BindingFlags.NonPublic);
                ((DragSortListView.IDropListener)Activator.CreateInstance(type, fragment)).Drop(from, to);
            });

            // Basement dropped below the ground floor; then the hobby room dropped below the kitchen.
            Drop(1, "RoomGroupDropListener", 0, 1);
            Assert.True(Wait.Until(() => ibox.Api.QueryRoomGroups()[0].Name == "Ground floor"));
            AndroidHost.Item("viewPager", 0);
            Assert.True(Wait.Until(() => AndroidHost.Screen() is var s && s.IndexOf("\"Hobby room\"") > s.IndexOf("\"Guest toilet\"")));
            Drop(0, "RoomDropListener", 6, 2);

            Assert.True(Wait.Until(() => ((IboxRoom)ibox.Api.QueryRoomGroups()[0].Item[1]).Id == 2));
            Assert.Equal(new[] { "Ground floor", "Basement", "First floor" }, ibox.Api.QueryRoomGroups().Take(3).Select(g => g.Name));
        }

        [Fact]
        public void GlobalCoolingIsSwitchedOffOnTheBox()
        {
            var ibox = OpenRooms("rooms");
            ibox.Api.SetGlobalCooling(true);

            AndroidHost.MenuItem("action_global_cooling");
            Assert.True(Shows("#globalCoolingCheckbox \"Cooling on\" checked"));
            AndroidHost.Click("globalCoolingCheckbox");
            AndroidHost.Click("dialog_buttonright");

            Assert.True(Wait.Until(() => !ibox.Api.GetCoolingStatus().Global));
        }
    }
}

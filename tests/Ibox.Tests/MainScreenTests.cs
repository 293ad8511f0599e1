/*
 * Runs the real app through the Android host, starting it as a tablet or a phone and opening the
 * demo. The tests drive views by id and read a text dump of the screen. Shows polls that dump
 * until the text appears. Demo casts the box's transport to the demo transport, so tests can read
 * or change the box's side directly. WithQuickPoll shortens the box's private static refresh
 * interval while the app starts and restores it afterwards, so a change made on the demo box
 * reaches the screen within the wait.
 */
using System;
using System.Globalization;
using System.Reflection;
using Android.Host;
using Android.Widget;
using Ibox.Droid;
using Ibox.Model;
using Source.Privovia.Helpers;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The main screens from the program's start in demo mode, checked on the demo box.</summary>
    [Collection("container")]
    public class MainScreenTests
    {
        /// <summary>
        /// Wait.Until returns false rather than throwing when time runs out, so each call sits
        /// inside Assert.True.
        /// </summary>
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text));

        /// <summary>
        /// The cast only succeeds once the demo is open. On any other transport it throws
        /// InvalidCastException.
        /// </summary>
        private static IboxApiDemoTransport Demo(GenericIbox ibox) => (IboxApiDemoTransport)ibox.Api.Transport;

        /// <summary>Starts the tablet, opens the demo and waits for its rooms on the main screen.</summary>
        internal static GenericIbox StartTabletDemo()
        {
            StartTests.StartApp(tablet: true);
            AndroidHost.Click("toeAccept");
            // Autoconnect first looks for a box for some seconds.
            Assert.True(Wait.Until(() => AndroidHost.Screen().Contains("#demo_button")), AndroidHost.Screen());
            AndroidHost.Click("demo_button");
            Assert.True(Shows("\"Hobby room\""));
            // The tablet's box is read from the current activity. The cast throws if an activity
            // that is not a DailyTouchBase is on top.
            return ((DailyTouchBase)AndroidHost.CurrentActivity).MyIbox;
        }

        /// <summary>Starts the phone and opens the demo; its main screen starts at the wheel.</summary>
        internal static GenericIbox StartPhoneDemo()
        {
            StartTests.StartApp(tablet: false);
            AndroidHost.Click("demoButton");
            Assert.True(Shows("#roomName \"Hobby room\""));
            // On the phone, the box is read from the GenericStore under the "ibox" key.
            return GenericStore.Singleton.Get<GenericIbox>("ibox");
        }

        /// <summary>Starts with the box polled every 0.3 s instead of 30 s, then runs the test; the box goes after it.</summary>
        private static void WithQuickPoll(Func<GenericIbox> start, Action<GenericIbox> test)
        {
            // The field is private and static, so reflection is needed. If it is renamed, GetField
            // returns null and the SetValue call throws.
            var interval = typeof(GenericIbox).GetField("RefreshInterval", BindingFlags.NonPublic | BindingFlags.Static);
            interval.SetValue(null, 300);
            GenericIbox ibox;
            try {
                ibox = start();
            } finally {
                // The interval is restored even when start throws, so later tests in the
                // collection see the 30000 again.
                interval.SetValue(null, 30000);
            }
            try {
                test(ibox);
            } finally {
                // The box is destroyed through AndroidHost.Run even when the test fails, so its
                // polling does not carry on into the next test.
                AndroidHost.Run(ibox.Destroy);
            }
        }

        [Fact]
        public void TabletWheelSetsTheSelectedRoomsTemperatureOnTheBox()
        {
            var ibox = StartTabletDemo();
            // Row 2 of the tablet's room list is the office, which the demo box holds at 19.5
            // degrees.
            AndroidHost.Item("itemlist1", 2);
            Assert.True(Shows("#temperature_view \"19.5°\""));
            Assert.Equal("Office", ibox.CurrentSelectedRoom.Name);

            // Counter-clockwise over the top of the wheel (the screen's middle square) turns it up.
            AndroidHost.Drag("wheel_view", 1160, 300, 760, 300);

            AssertTurnedUpFrom(19.5f, ibox, "temperature_view");
        }

        /// <summary>The shown temperature went up from the room's value before, and the box has it.</summary>
        private static void AssertTurnedUpFrom(float before, GenericIbox ibox, string temperatureView)
        {
            // The degree sign is trimmed, and the invariant culture parses "19.5" with a dot
            // whatever the device's locale is.
            var shown = float.Parse(((TextView)AndroidHost.FindView(temperatureView)).Text.TrimEnd('°'), CultureInfo.InvariantCulture);
            Assert.True(shown > before, shown + "°");
            // Float equality is exact here: the demo box must store the very value the view shows.
            Assert.True(Wait.Until(() => Demo(ibox).GetRoomById(ibox.CurrentSelectedRoom.Id).DesiredTemperature == shown));
        }

        [Fact]
        public void TabletSceneGoesOnForItsDurationAndOff()
        {
            var demo = Demo(StartTabletDemo());
            AndroidHost.Click("preset_party");
            AndroidHost.Item("duration", 25);
            Assert.True(Shows("#message \"3 hours\""));
            AndroidHost.Click("dialog_buttonright");

            Assert.True(Wait.Until(() => demo.IsParty));
            Assert.InRange(demo.PartyDuration, 0.2f, 0.25f);
            Assert.True(Shows("#preset_party src=@drawable/icon_ds_on_party"));

            // Tapping the scene again while it is on opens the dialog with a switch-off button.
            AndroidHost.Click("preset_party");
            Assert.True(Shows("#dialog_buttonmid \"Switch off\""));
            AndroidHost.Click("dialog_buttonmid");

            Assert.True(Wait.Until(() => !demo.IsParty));
            Assert.True(Shows("#preset_party src=@drawable/icon_ds_off_party"));
        }

        [Fact]
        public void TabletShowsTheOutsideTemperatureOfTheBox()
        {
            StartTabletDemo();
            Assert.True(Shows("#headerWeatherTemp \"21.5°\""));
        }

        [Fact]
        public void TabletSystemInformationShowsTheBoxsAnswers()
        {
            StartTabletDemo();
            Assert.True(Shows("#headerWeatherTemp \"21.5°\""));
            AndroidHost.Click("daldavodialogbutton");

            // The dump escapes line breaks, so the C# string needs the two characters backslash
            // and n.
            Assert.True(Shows("- Outside temperature 21.5°C\\n"));
            Assert.Contains("- Hot water 68°C\\n", AndroidHost.Screen());
            AndroidHost.Click("okButton");
            // Once OK is pressed, the dialog's text is gone from the dump.
            Assert.DoesNotContain("#dialogText", AndroidHost.Screen());
        }

        [Fact]
        public void TabletShowsAChangeOnTheBoxAfterThePoll()
        {
            WithQuickPoll(StartTabletDemo, ibox => {
                // The room is renamed only on the demo box's side, so the screen can only show it
                // after a poll.
                Demo(ibox).GetRoomById(2).Name = "Sauna";
                Assert.True(Shows("#itemtext \"Sauna\""));
            });
        }

        [Fact]
        public void TabletMenuOpensTheSettings()
        {
            StartTabletDemo();
            AndroidHost.Click("ButtonSettings");
            Assert.True(Shows("#TblSettings"));
        }

        [Fact]
        public void PhoneWheelSetsTheTemperatureOfTheRoomTappedInTheList()
        {
            var ibox = StartPhoneDemo();
            // Page 0 of the main pager holds the room list, and its row 3 is the office.
            AndroidHost.Item("mainViewPager", 0);
            AndroidHost.Item("roomsListView", 3);
            Assert.True(Shows("#roomName \"Office\""));
            Assert.True(Shows("#bottomTemperature \"19.5°\""));

            AndroidHost.Drag("wheel", 740, 660, 340, 660);

            AssertTurnedUpFrom(19.5f, ibox, "bottomTemperature");
            Assert.Equal("Office", ibox.CurrentSelectedRoom.Name);
        }

        [Fact]
        public void PhoneSceneGoesOnForTheRoomsPickedThisTimeAndOff()
        {
            var demo = Demo(StartPhoneDemo());
            var kitchen = demo.GetRoomById(5);
            var living = demo.GetRoomById(6);
            // The living room is set to 18 beforehand, so the test can later show that the party
            // left it alone.
            living.DesiredTemperature = 18;
            AndroidHost.Item("mainViewPager", 2);
            AndroidHost.Item("scene_list", 4);
            Assert.True(Shows("#dialog_roombutton \"4 rooms\""));

            // The party's own rooms are checked; only the kitchen stays checked.
            AndroidHost.Click("dialog_roombutton");
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneSceneDialog.SceneSelectRoomsActivity));
            foreach (var row in new[] { 6, 7, 8 })
                AndroidHost.Item("roomsListView", row);
            AndroidHost.MenuItem("action_apply");
            Assert.True(Shows("#dialog_roombutton \"1 rooms\""));
            // A duration that reads "0 hours" snaps to none, which can't be activated.
            AndroidHost.Item("duration", 1);
            // Picking item 1 ends with the bar at 0 of 100.
            Assert.True(Shows("#duration progress=0/100"));
            Assert.Contains("#dialog_buttonright \"Activate\" disabled", AndroidHost.Screen());
            AndroidHost.Item("duration", 25);
            AndroidHost.Click("dialog_buttonright");

            // The kitchen, the only room still checked, reaching 20 shows that the party was
            // applied to it.
            Assert.True(Wait.Until(() => demo.IsParty && kitchen.DesiredTemperature == 20));
            Assert.InRange(demo.PartyDuration, 0.2f, 0.25f);
            // The living room was unchecked, so it keeps the 18 set before.
            Assert.Equal(18, living.DesiredTemperature);
            Assert.True(Shows("#sceneImage src=@drawable/icon_ds_on_party"));

            AndroidHost.Item("scene_list", 4);
            Assert.True(Shows("#dialog_stopbutton \"Switch off\""));
            AndroidHost.Click("dialog_stopbutton");
            Assert.True(Wait.Until(() => !demo.IsParty));
            Assert.True(Shows("#sceneImage src=@drawable/icon_ds_off_party"));
        }

        [Fact]
        public void PhoneShowsTheOutsideTemperatureAndOnATapTheSystemInformation()
        {
            StartPhoneDemo();
            Assert.True(Shows("#headerWeatherTemp \"21.5°\""));
            AndroidHost.Click("headerWeatherTemp");
            Assert.True(Shows("- Hot water 68°C\\n"));
            Assert.Contains("- Outside temperature 21.5°C\\n", AndroidHost.Screen());
        }

        [Fact]
        public void PhoneRoomListShowsAChangeOnTheBoxAfterThePoll()
        {
            WithQuickPoll(StartPhoneDemo, ibox => {
                AndroidHost.Item("mainViewPager", 0);
                Demo(ibox).GetRoomById(2).Name = "Sauna";
                Assert.True(Shows("#title \"Sauna\""));
            });
        }

        [Fact]
        public void PhoneSideMenuLogsOutToDiscovery()
        {
            var ibox = StartPhoneDemo();
            AndroidHost.Click("leftbarIcon");
            AndroidHost.Click("ButtonLogout");

            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneDiscoveryActivity));
            // Logging out clears the box's room group cache.
            Assert.Null(ibox.RoomGroupCache);
        }
    }
}

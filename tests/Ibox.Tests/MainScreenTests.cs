using System;
using System.Reflection;
using Android.Host;
using Ibox.Droid;
using Ibox.Model;
using Syvavio.Droid;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The main screens from the program's start in demo mode, checked on the demo box.</summary>
    [Collection("container")]
    public class MainScreenTests
    {
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text));

        private static IboxApiDemoTransport Demo(GenericIbox ibox) => (IboxApiDemoTransport)ibox.Api.Transport;

        /// <summary>Starts the tablet, opens the demo and waits for its rooms on the main screen.</summary>
        internal static GenericIbox StartTabletDemo()
        {
            StartTests.StartApp(tablet: true);
            AndroidHost.Click("toeAccept");
            Assert.True(Shows("#demo_button"));
            AndroidHost.Click("demo_button");
            Assert.True(Shows("\"Hobby room\""));
            return ((DailyTouchBase)AndroidHost.CurrentActivity).MyIbox;
        }

        [Fact]
        public void TabletWheelSetsTheSelectedRoomsTemperatureOnTheBox()
        {
            var ibox = StartTabletDemo();
            AndroidHost.Item("itemlist1", 2);
            Assert.True(Shows("#temperature_view \"19.5°\""));
            Assert.Equal("Office", ibox.CurrentSelectedRoom.Name);

            var wheel = (GLWheelRendererView)AndroidHost.FindView("wheel_view");
            AndroidHost.Run(() => wheel.Model.Value = 23.5f);

            Assert.True(Wait.Until(() => Demo(ibox).GetRoomById(ibox.CurrentSelectedRoom.Id).DesiredTemperature == 23.5f));
            Assert.True(Shows("#temperature_view \"23.5°\""));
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

            Assert.True(Shows("- Outside temperature 21.5°C\\n"));
            Assert.Contains("- Hot water 68°C\\n", AndroidHost.Screen());
            AndroidHost.Click("okButton");
            Assert.DoesNotContain("#dialogText", AndroidHost.Screen());
        }

        [Fact]
        public void TabletShowsAChangeOnTheBoxAfterThePoll()
        {
            var interval = typeof(GenericIbox).GetField("RefreshInterval", BindingFlags.NonPublic | BindingFlags.Static);
            interval.SetValue(null, 300);
            GenericIbox ibox;
            try {
                ibox = StartTabletDemo();
            } finally {
                interval.SetValue(null, 30000);
            }

            Demo(ibox).GetRoomById(2).Name = "Sauna";
            Assert.True(Shows("#itemtext \"Sauna\""));
        }

        [Fact]
        public void TabletMenuOpensTheSettings()
        {
            StartTabletDemo();
            AndroidHost.Click("ButtonSettings");
            Assert.True(Shows("#TblSettings"));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Android.Host;
using BoxStandIn;
using Ibox.Droid;
using Ibox.Model;
using Privovia;
using Privovia.Tools;
using Source.Privovia.Helpers;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The app, from its start, against the box stand-in (and the portal stand-in) on 127.0.0.1.</summary>
    [Collection("container")]
    public class BoxTests : IDisposable
    {
        private const string Password = "secret";
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own box, which Dispose
        /// stops.
        /// </summary>
        private readonly Box box = StartTests.StartBox(Password);

        public void Dispose()
        {
            // The autoconnect test switches the Wi-Fi BSSID; this puts back the one the other
            // tests log in under.
            Android.Net.Wifi.WifiInfo.ConnectedBSSID = "02:00:00:00:00:00";
            box.Dispose();
        }

        /// <summary>
        /// Looked up anew on each access, so it reads the store of whatever app run is current.
        /// </summary>
        private static SettingsStore Settings => Container.GetSingleton().Dep.Get<SettingsStore>("settings");

        /// <summary>
        /// A plain substring test on the screen dump; the expected strings pair a '#'-prefixed view
        /// id with the start of its quoted text.
        /// </summary>
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text));

        private void PhoneOpenBox()
        {
            // Item 0 is only this box once its name is listed, so the tap waits for that.
            Assert.True(Shows("#txViewIboxName \"" + box.Name));
            AndroidHost.Item("iboxListView", 0);
            Assert.True(Shows("#PhoneLoginDialog_password"));
        }

        private static void PhoneLogin(string password)
        {
            AndroidHost.Type("PhoneLoginDialog_name", "owner");
            AndroidHost.Type("PhoneLoginDialog_password", password);
            AndroidHost.Click("button1");
        }

        private void PhoneLogInToTheBox()
        {
            PhoneOpenBox();
            PhoneLogin(Password);
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneMainActivity));
        }

        private static void StartTablet()
        {
            StartTests.StartApp(tablet: true);
            // Taken right after start, before any box screen is checked.
            AndroidHost.Click("toeAccept");
        }

        private void TabletOpenBox()
        {
            Assert.True(Shows("#txtIboxIP \"" + box.Name));
            AndroidHost.Click("btnLogin");
            Assert.True(Shows("#EditTextPassword"));
        }

        private static void TabletLogin(string password)
        {
            AndroidHost.Type("EditTextLogin", "owner");
            AndroidHost.Type("EditTextPassword", password);
            AndroidHost.Click("ButtonOk");
        }

        private void TabletLogInToTheBox()
        {
            TabletOpenBox();
            TabletLogin(Password);
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is DailyTouchBase));
        }

        [Fact]
        public void PhoneFindsTheBoxAndLogsInAfterAWrongPasswordIsRefused()
        {
            StartTests.StartApp(tablet: false);
            PhoneOpenBox();
            PhoneLogin("wrong");
            Assert.True(Shows("The user name or the password is wrong."));
            // A refused login must leave no session open on the box.
            Assert.Empty(box.Sessions);

            // Closes the error dialog; the phone returns to the list, so the box is opened again.
            AndroidHost.Click("dialog_buttonright");
            PhoneOpenBox();
            PhoneLogin(Password);
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneMainActivity));
            var session = Assert.Single(box.Sessions).Value;
            // The app stores the id of the session the box opened, keyed by the box's unique id.
            Assert.Equal(session.UserId.ToString(), Settings.Get("login.userid." + box.UniqueId));
        }

        [Fact]
        public void TabletFindsTheBoxAndLogsInAfterAWrongPasswordIsRefused()
        {
            StartTablet();
            TabletOpenBox();
            TabletLogin("wrong");
            Assert.True(Shows("The user name or the password is wrong."));
            Assert.Empty(box.Sessions);

            // Back closes the error; the login fields are typed again without reopening the box.
            AndroidHost.Back();
            TabletLogin(Password);
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is DailyTouchBase));
            var session = Assert.Single(box.Sessions).Value;
            Assert.Equal(session.UserId.ToString(), Settings.Get("login.userid." + box.UniqueId));
        }

        [Fact]
        public void TabletAddsTheBoxByItsAddressAndPort()
        {
            // Not discoverable, so only the typed address can find the box.
            box.Discoverable = false;
            StartTablet();
            Assert.True(Shows("#edit_button"));
            AndroidHost.Click("edit_button");
            AndroidHost.Type("ip_input", "127.0.0.1:" + box.HttpPort);
            AndroidHost.Click("search_button");

            Assert.True(Shows("#EditTextPassword"));
            // The app records the box for autoconnect as soon as the address finds it, before any
            // login.
            Assert.Equal(box.UniqueId, Settings.Get("autoconnect.uniqueid"));
        }

        [Fact]
        public void PhoneLogsOutAndTheBoxEndsTheSession()
        {
            StartTests.StartApp(tablet: false);
            PhoneLogInToTheBox();
            // The main screen learns the box's portal access once the box is usable.
            Assert.True(Wait.Until(() => Settings.Get("login.portalsignature." + box.UniqueId) == box.PortalSignature));
            AndroidHost.Back();
            // Back leaves the main screen for the list, where the logout button appears.
            Assert.True(Wait.Until(() => AndroidHost.FindView("btnLogoutIbox") != null));
            AndroidHost.Click("btnLogoutIbox");
            AndroidHost.Click("dialog_buttonright");

            Assert.True(Wait.Until(() => box.Sessions.Count == 0));
            // Logging out clears the stored user id to an empty string as well as ending the box's
            // session.
            Assert.True(Wait.Until(() => Settings.Get("login.userid." + box.UniqueId) == ""));
            // Reachable through the portal, the box stays in the list.
            Assert.Contains(box.UniqueId, Settings.Get("iboxes"));
        }

        [Fact]
        public void PhoneForgetsARemoteBox()
        {
            box.Discoverable = false;
            StartTests.StartApp(tablet: false);
            // The first start gives a store to write into; the restart with keepData makes the app
            // come up with these entries.
            Settings.Set("iboxes", box.UniqueId + ";");
            Settings.Set("login.name." + box.UniqueId, "Away");
            Settings.Set("login.portalsignature." + box.UniqueId, box.PortalSignature);
            StartTests.StartApp(tablet: false, keepData: true);
            Assert.True(Shows("#txViewIboxName \"Away"));
            AndroidHost.Click("btnLogoutIbox");
            AndroidHost.Click("dialog_buttonright");

            // Forgetting drops the box from the list and clears its portal signature, both to
            // empty strings.
            Assert.True(Wait.Until(() => !AndroidHost.Screen().Contains("Away")));
            Assert.Equal("", Settings.Get("iboxes"));
            Assert.Equal("", Settings.Get("login.portalsignature." + box.UniqueId));
        }

        [Fact]
        public void PhoneAutoconnectsToTheLastBoxOnlyOnTheSameWifi()
        {
            StartTests.StartApp(tablet: false);
            PhoneLogInToTheBox();
            var first = AndroidHost.CurrentActivity;

            // Another BSSID stands for another Wi-Fi network.
            Android.Net.Wifi.WifiInfo.ConnectedBSSID = "02:00:00:00:00:01";
            StartTests.StartApp(tablet: false, keepData: true);
            Assert.True(Shows("#txViewIboxName \"" + box.Name));
            // Waiting for idle first means an autoconnect would already have replaced the
            // discovery screen, so the type check is meaningful.
            AndroidHost.WaitIdle();
            Assert.IsType<PhoneDiscoveryActivity>(AndroidHost.CurrentActivity);

            Android.Net.Wifi.WifiInfo.ConnectedBSSID = "02:00:00:00:00:00";
            StartTests.StartApp(tablet: false, keepData: true);
            // The activity must be new, not the one left from the first run.
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneMainActivity && AndroidHost.CurrentActivity != first));
            // The store's "ibox" entry is the box the app connected to.
            Assert.Equal(box.UniqueId, GenericStore.Singleton.Get<GenericIbox>("ibox").UniqueId);
        }

        [Fact]
        public void TabletAutoconnectsToTheLastBox()
        {
            StartTablet();
            TabletLogInToTheBox();
            var first = AndroidHost.CurrentActivity;

            StartTests.StartApp(tablet: true, keepData: true);
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is DailyTouchBase && AndroidHost.CurrentActivity != first));
            Assert.Equal(box.UniqueId, GenericStore.Singleton.Get<GenericIbox>("ibox").UniqueId);
        }

        [Fact]
        public void TabletHearsOfAChangeOnTheBoxThroughItsTcpChannel()
        {
            StartTablet();
            TabletLogInToTheBox();
            var ibox = GenericStore.Singleton.Get<GenericIbox>("ibox");
            // Waiting for a subscriber ensures the change below can be pushed over the channel
            // rather than found by polling.
            Assert.True(Wait.Until(() => box.Subscribers > 0));

            // Another device sets room 2 to 23.5 degrees; the app polls only every 30 s.
            box.Apply("room/settemperature", new Dictionary<string, string> { ["roomId"] = "2", ["desiredTemp"] = "23.5", ["change_mod"] = "0" });
            // Searches every room group for room 2; "23.5" must arrive as 23.5f.
            Assert.True(Wait.Until(() => ibox.RoomGroupCache.SelectMany(g => g.Item.Cast<IboxRoom>()).Single(r => r.Id == 2).DesiredTemperature == 23.5f));
        }

        [Fact]
        public void PhoneOpensARemoteBoxThroughThePortalAndLogsIn()
        {
            box.Discoverable = false;
            using var portal = new Portal(box);
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                certificate?.GetCertHashString() == portal.Certificate.GetCertHashString();
            try {
                StartTests.StartApp(tablet: false);
                // What the app stored when it last had the box on its own network.
                Settings.Set("iboxes", box.UniqueId + ";");
                Settings.Set("login.name." + box.UniqueId, "Away");
                Settings.Set("login.portalsignature." + box.UniqueId, box.PortalSignature);
                StartTests.StartApp(tablet: false, keepData: true);
                IboxApi.ConnectUrl = portal.Url;
                Assert.True(Shows("#txViewIboxName \"Away"));
                AndroidHost.Item("iboxListView", 0);
                Assert.True(Shows("#PhoneLoginDialog_password"));
                PhoneLogin(Password);

                Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneMainActivity));
                // A PortalIbox shows the connection went through the portal, and the relay count
                // shows the portal carried at least three requests to the box.
                Assert.IsType<PortalIbox>(GenericStore.Singleton.Get<GenericIbox>("ibox"));
                Assert.Single(box.Sessions);
                Assert.True(portal.Relayed >= 3);
            } finally {
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
        }
    }
}

/*
 * Runs end-to-end tests of the Android app against a local Box: ads in demo mode, the push token
 * sent at login, error reports captured by the Raven client, the terms dialog, tutorials and the
 * data logger page. Each test starts the app through StartTests and AndroidHost and drives it by
 * view ids (click, type, list item). It checks results by polling the screen dump, the current
 * activity or the settings store with Wait.Until. Tests that need a box start one into the box
 * field, which Dispose releases after each test; the others use the demo box. The "container"
 * collection keeps these tests from running alongside others that share the singleton Container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Host;
using Android.Support.V4.View;
using Android.Webkit;
using BoxStandIn;
using Ibox.Ads;
using Ibox.Droid;
using Ibox.Model;
using Privovia;
using Privovia.Tools;
using SharpRaven.PCL;
using Syvavio.Droid;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>
    /// Ads in the demo, the push token, error reports, the terms, the tutorials and the data logger,
    /// from the program's start.
    /// </summary>
    [Collection("container")]
    public class RemainingJobsTests : IDisposable
    {
        /// <summary>
        /// The Box is started with this password and the login form is filled with it, so the two
        /// always match.
        /// </summary>
        private const string Password = "secret";
        /// <summary>
        /// Set only by tests that start a Box and stays null in demo tests, which is why Dispose
        /// uses ?. on it.
        /// </summary>
        private Box box;

        public void Dispose() => box?.Dispose();

        /// <summary>
        /// Read on each access from whichever container is the singleton at that moment, so it
        /// follows the app started in the current test rather than one captured earlier.
        /// </summary>
        private static SettingsStore Settings => Container.GetSingleton().Dep.Get<SettingsStore>("settings");

        /// <summary>
        /// Polls the screen dump for up to 30 s instead of the 60 s default. Texts appear there as
        /// #viewId followed by the quoted text, so callers can match an id and its value together.
        /// </summary>
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text), 30);

        /// <summary>Starts the tablet, accepts the terms and logs in to the box stand-in.</summary>
        private GenericIbox TabletLogInToTheBox()
        {
            // The Box runs before the app starts, so the discovery begun by StartApp can find it
            // on the ports StartBox set.
            box = StartTests.StartBox(Password);
            StartTests.StartApp(tablet: true);
            // A fresh tablet start shows the terms dialog first; accepting it lets the discovery
            // list show the found box.
            AndroidHost.Click("toeAccept");
            Assert.True(Shows("#txtIboxIP \"" + box.Name));
            AndroidHost.Click("btnLogin");
            Assert.True(Shows("#EditTextPassword"));
            AndroidHost.Type("EditTextLogin", "owner");
            AndroidHost.Type("EditTextPassword", Password);
            AndroidHost.Click("ButtonOk");
            // Login is complete once the main screen activity appears; its MyIbox is the connected
            // box returned to the caller.
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is DailyTouchBase, 30));
            return ((DailyTouchBase)AndroidHost.CurrentActivity).MyIbox;
        }

        /// <summary>The ad countdown ends now (its first delay is a minute).</summary>
        private static void EndTheAdCountdown()
        {
            // AdManager keeps its controller in a private field, so it is reached by reflection.
            // This line throws if no field by that name exists.
            var controller = (AdController)typeof(AdManager).GetField("_adController", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AdManager.GetInstance());
            // Restarts the timer with a delay of 1, so the default ad becomes due at once instead
            // of after its first delay.
            controller.StartTimer(1, AdController.AdType.Default);
        }

        [Fact]
        public void DemoShowsTheAppsAdWhenItsTimeComes()
        {
            // The demo box is the case in which the app shows its ad.
            MainScreenTests.StartTabletDemo();
            EndTheAdCountdown();

            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneAdsActivity, 30));
            Assert.Contains("#TxtAdText \"Like the demo?", AndroidHost.Screen());
            // Closing the ad must lead back to the main screen activity.
            AndroidHost.Click("BtnAdClose");
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is DailyTouchBase, 30));
        }

        [Fact]
        public void RealBoxShowsNoAd()
        {
            TabletLogInToTheBox();
            EndTheAdCountdown();

            // Waits only 2 s, since the condition is expected to stay false and the full timeout
            // would only slow the test.
            Assert.False(Wait.Until(() => AndroidHost.CurrentActivity is PhoneAdsActivity, 2));
        }

        [Fact]
        public void PushTokenReachesTheBoxAtLogin()
        {
            box = StartTests.StartBox(Password);
            StartTests.StartApp(tablet: false);
            // The token is stored in the settings some time after start. An unset key reads as "",
            // so a non-empty value means it has arrived.
            Assert.True(Wait.Until(() => Settings.Get("remote_notifications_device_token") != "", 30));
            var token = Settings.Get("remote_notifications_device_token");

            // The phone lists found boxes; item 0 is the started Box, and choosing it opens the
            // login dialog.
            Assert.True(Shows("#txViewIboxName \"" + box.Name));
            AndroidHost.Item("iboxListView", 0);
            Assert.True(Shows("#PhoneLoginDialog_password"));
            AndroidHost.Type("PhoneLoginDialog_name", "owner");
            AndroidHost.Type("PhoneLoginDialog_password", Password);
            // button1 is the dialog's positive button.
            AndroidHost.Click("button1");

            // The Box records the tokens it receives. After one login exactly one is expected,
            // equal to the token the app stored.
            Assert.True(Wait.Until(() => box.PushTokens.Count == 1, 30));
            Assert.Equal(token, box.PushTokens.Single().Value);
        }

        [Fact]
        public void SceneTheBoxCallsNotConfiguredIsReported()
        {
            TabletLogInToTheBox();
            // Gives the Party scene an empty room list on the Box, so that calling the scene leads
            // to the SceneNotConfiguredError checked below.
            box.Apply("scene/setrooms", new Dictionary<string, string> { ["sceneId"] = "Party", ["rooms"] = "[]" });
            // Marks how many events were captured before, so only events raised during this test
            // are searched.
            var reported = RavenClient.Captured.Count;

            Assert.True(Shows("#preset_party"));
            AndroidHost.Click("preset_party");
            // Confirms the scene call in the dialog that opens.
            AndroidHost.Click("dialog_buttonright");

            Assert.True(Wait.Until(() => RavenClient.Captured.Skip(reported).Any(e => e.Message?.Message == "SceneNotConfiguredError"), 30));
            var sent = RavenClient.Captured.Skip(reported).First();
            // The device model tag carries the tablet model the host simulates, so the report
            // includes the device's details.
            Assert.Equal("Stand-in Tablet", sent.Tags[Privovia.Sentry.SentryProvider.TAG_DEVICE_MODEL]);
        }

        [Fact]
        public void TermsShowOnTheDiscoveryScreenUntilAccepted()
        {
            // Without keepData the app starts with empty preferences, so the terms dialog opens on
            // the discovery screen.
            StartTests.StartApp(tablet: true);
            Assert.IsType<AboutDialog>(AndroidHost.Dialogs[0]);
            // Back does not dismiss the terms; the dialog is still first.
            AndroidHost.Back();
            Assert.IsType<AboutDialog>(AndroidHost.Dialogs[0]);

            // A restart that keeps the preferences still shows the terms, since they were never
            // accepted.
            StartTests.StartApp(tablet: true, keepData: true);
            Assert.IsType<AboutDialog>(AndroidHost.Dialogs[0]);
            AndroidHost.Click("toeAccept");
            Assert.Empty(AndroidHost.Dialogs);

            // Once acceptance has been saved, a further restart shows no terms dialog.
            StartTests.StartApp(tablet: true, keepData: true);
            Assert.DoesNotContain(AndroidHost.Dialogs, d => d is AboutDialog);
        }

        [Fact]
        public void TabletTutorialOpensAtThePageOfTheScreenAndOkClosesIt()
        {
            MainScreenTests.StartTabletDemo();
            // The demo's main screen stores DailyTouch as the tutorial start screen; the test
            // waits for that before opening the tutorial.
            Assert.True(Wait.Until(() => Settings.Get("CurrentTutorialStartScreen") == "DailyTouch", 30));

            AndroidHost.Click("ButtonOpenTutorial");
            var pager = (ViewPager)AndroidHost.FindView("tutorialAbstractTutorialViewPager");
            // The pager's current index equals the DailyTouch category's number. It is read on the
            // UI thread through Run.
            Assert.Equal((int)TutorialOverlay.TutorialCategory.DailyTouch, AndroidHost.Run(() => pager.CurrentItem));
            Assert.Contains("\"Turn the wheel to set the temperature of the room.\"", AndroidHost.Screen());

            AndroidHost.Click("tutorialOkButton");
            Assert.Null(AndroidHost.FindView("tutorialAbstractTutorialViewPager"));
            // Closing with OK stores "True" under the DailyTouch key.
            Assert.Equal("True", Settings.Get("DailyTouch"));
        }

        [Fact]
        public void PhoneTutorialOpensAtThePageOfTheScreen()
        {
            MainScreenTests.StartPhoneDemo();
            // Moves the main pager to page 2, the page whose tutorial text about scenes is
            // expected below.
            AndroidHost.Item("mainViewPager", 2);
            AndroidHost.MenuItem("PhoneActionBarMenu_tutorial");

            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneTutorialActivity, 30));
            Assert.True(Shows("\"Tap a scene to switch it on or off.\""));
            AndroidHost.Click("phoneTutorialButtonOk");
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneMainActivity, 30));
        }

        [Fact]
        public void DataLoggerPageOpensAtTheBoxsAddress()
        {
            var ibox = TabletLogInToTheBox();
            // Routing runs on the UI thread, because the route renders an Android activity.
            AndroidHost.Run(() => {
                var p = new Parameters();
                p.Put("ibox", ibox);
                // Passes the logged-in box as the "ibox" parameter of the data logger route.
                Container.GetSingleton().Process(IboxRouting.IboxDataLoggerDisplay, p);
            });

            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is TabletDataLoggerView, 30));
            // The data logger page is the first child of the content layout, a WebView whose URL
            // is read on the UI thread.
            var page = AndroidHost.Run(() => ((WebView)((Android.Views.ViewGroup)AndroidHost.FindView("content_relative_layout")).GetChildAt(0)).Url);
            // After the single login the Box holds exactly one session. Its key is the device id
            // used as udid, and its value gives the user id and token.
            var session = box.Sessions.Single();
            // Only the part before "&reqcount=" is compared; that parameter and the rest of the
            // URL are not checked.
            Assert.Equal("http://127.0.0.1:" + box.HttpPort + "/api/datalogger/index?userid=" + session.Value.UserId + "&udid=" + session.Key
                + "&devicetoken=" + session.Value.Token, page.Substring(0, page.IndexOf("&reqcount=")));
            // Waits until the loading indicator is dismissed before the test ends.
            Assert.True(Wait.Until(() => AndroidHUD.AndHUD.Shared.CurrentDialog == null, 30));
        }
    }
}

using System;
using System.Net;
using System.Reflection;
using Android.Host;
using Ibox.Droid;
using Ibox.Model;
using Privovia;
using Privovia.Droid.Tools;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The app started as Android starts it: its Application, then the launcher.</summary>
    [Collection("container")]
    public class StartTests
    {
        internal static void StartApp(bool tablet)
        {
            typeof(Container).GetField("SingletonContainer", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            IboxUdpDiscoveryHelper.BroadcastAddress = IPAddress.Loopback;
            AndroidConnectivity.PING_ADDRESS = "http://127.0.0.1:9/";
            IboxApi.ConnectUrl = "https://127.0.0.1:9";
            // Each start leaves the discovery's receive loop blocked on a pool thread (the app starts
            // once a process on a device); enough threads keep the pool from starving over many starts.
            System.Threading.ThreadPool.SetMinThreads(200, 200);
            AndroidHost.Start(tablet);
            AndroidHost.CreateApplication(typeof(DaldavoApplication));
            AndroidHost.StartActivity(typeof(Main));
        }

        [Fact]
        public void PhoneStartsAtDiscoveryAndDemoOpensTheMainScreen()
        {
            StartApp(tablet: false);
            Assert.IsType<PhoneDiscoveryActivity>(AndroidHost.CurrentActivity);

            AndroidHost.Click("demoButton");
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneMainActivity));
            Assert.IsType<DemoIbox>(Source.Privovia.Helpers.GenericStore.Singleton.Get<GenericIbox>("ibox"));
        }

        [Fact]
        public void TabletStartsAtDiscoveryAndDemoOpensTheMainScreen()
        {
            StartApp(tablet: true);
            Assert.IsType<DiscoveryListTabletView>(AndroidHost.CurrentActivity);
            Assert.IsType<AboutDialog>(AndroidHost.Dialogs[0]);

            AndroidHost.Click("toeAccept");
            // Without a box to connect to, autoconnect gives up and the list is shown.
            Assert.True(Wait.Until(() => AndroidHost.Screen().Contains("#demo_button")));
            AndroidHost.Click("demo_button");
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is DailyTouchBase));
            Assert.IsType<DemoIbox>(((DailyTouchBase)AndroidHost.CurrentActivity).MyIbox);
        }

        [Fact]
        public void LoginRefusesAnEmptyUserNameWithTheAppsMessage()
        {
            StartApp(tablet: true);
            AndroidHost.Run(() => {
                var p = new Parameters();
                p.Put("ibox", new IPIbox(Container.GetSingleton().Dep, "Box", "BOX1", "127.0.0.1", 9));
                Container.GetSingleton().Process(IboxRouting.IboxLogin, p);
            });
            AndroidHost.Type("EditTextPassword", "secret");
            AndroidHost.Click("ButtonOk");

            Assert.True(Wait.Until(() => AndroidHost.Screen().Contains("Please enter a valid user name.")));
        }
    }
}

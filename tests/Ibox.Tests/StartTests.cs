using System;
using System.Net;
using System.Reflection;
using Android.Host;
using BoxStandIn;
using Ibox.Droid;
using Ibox.Model;
using Privovia;
using Privovia.Droid.Tools;
using Source.Privovia.Helpers;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The app started as Android starts it: its Application, then the launcher.</summary>
    [Collection("container")]
    public class StartTests
    {
        /// <summary>The container of the app started last, until its process ends.</summary>
        private static IboxAndroidContainer last;

        /// <summary>
        /// Starts the app in a new process (keepData: with the preferences and files of the last),
        /// its Application, then the launcher.
        /// </summary>
        internal static void StartApp(bool tablet, bool keepData = false)
        {
            // The apps started here keep pool threads blocked on their sockets while the process runs.
            System.Threading.ThreadPool.SetMinThreads(256, 256);
            IboxUdpDiscoveryHelper.BroadcastAddress = IPAddress.Loopback;
            AndroidConnectivity.PING_ADDRESS = "http://127.0.0.1:9/";
            IboxApi.ConnectUrl = "https://127.0.0.1:9";
            AndroidHost.Start(tablet, keepData: keepData);
            EndLastApp();
            AndroidHost.CreateApplication(typeof(DaldavoApplication));
            // Main builds the new container (the last one's pool work may still ask for one).
            typeof(Container).GetField("SingletonContainer", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            AndroidHost.StartActivity(typeof(Main));
            last = (IboxAndroidContainer)Container.GetSingleton();
        }

        /// <summary>Starts the box stand-in on free ports of 127.0.0.1, where the app looks for it.</summary>
        internal static Box StartBox(string password = "secret")
        {
            var box = new Box(password, discoveryPort: 0, updatePort: 0);
            IboxUdpDiscoveryHelper.BroadcastPort = box.DiscoveryPort;
            GenericIbox.TcpUpdatePort = box.UpdatePort;
            return box;
        }

        /// <summary>
        /// What the app started last left running, its open box, its ads and its discovery, stops as it
        /// would with its process (also when tests without the app ran in between).
        /// </summary>
        internal static void EndLastApp()
        {
            if (last == null)
                return;
            var discovery = last.Dep.Get<IboxDiscoveryHelper>("iboxdiscoveryhelper");
            // Its socket closes with its process, which ends the discovery's receive loop.
            (typeof(IboxUdpDiscoveryHelper).GetField("UdpSocket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(discovery) as IDisposable)?.Dispose();
            discovery.StopScan();
            AdManager.GetInstance().Reset();
            // The phone keeps its open box in the store, the tablet in its current view's parameters.
            var ibox = GenericStore.Singleton.Contains("ibox") ? GenericStore.Singleton.Get<GenericIbox>("ibox") : null;
            ibox = ibox ?? (last.GetCurrentView() as Privovia.Droid.AndroidView)?.Parameters?.Get<GenericIbox>("ibox");
            // Silenced rather than destroyed: its threads may still be loading. Its push channel ends at its next message.
            if (ibox != null) {
                ibox.SuspendedEvents = true;
                ibox.PauseRefreshTimer();
                typeof(GenericIbox).GetField("DestroyTcpUpdateLifecycle", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ibox, true);
                GenericStore.Singleton.Put<GenericIbox>("ibox", null);
            }
            AndroidHost.WaitIdle();
            last = null;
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

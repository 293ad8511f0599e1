using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ibox;
using Ibox.Droid.Source.Shared.Api.ApiStrategy;
using Privovia;
using Privovia.Tools;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>Tests that need the one live Container run here, one at a time.</summary>
    [CollectionDefinition("container", DisableParallelization = true)]
    public class ContainerCollection { }

    /// <summary>The app's container with the Android parts replaced; records what it renders.</summary>
    public class TestContainer : Container
    {
        public readonly List<(Type View, ViewControllerResponse Response)> Rendered = new();

        private TestContainer() { PostConstructor(); }

        public static TestContainer Start()
        {
            // The app a test started last ends first, as with a new process.
            StartTests.EndLastApp();
            SingletonContainer = null;
            IboxApi.SetApiStrategies(new PBKDF2HashStrategy(), new AESEncryptionStrategy());
            return new TestContainer();
        }

        protected override void Initialize()
        {
            Dep = new DependencyContainer();
            Dep.Set("settings", new MemorySettings());
            Dep.Set("device", new FixedDevice());
            Dep.Set("local", new IdLocal());
            Dep.Set("design", new TestDesign());
            Dep.Set("imagecache", new NoDownloadImageCache());
            routingTable = new IboxRouting();
            viewTypeTable = new TestViewTable();
        }

        protected override void RenderView(Type viewtype, ViewControllerResponse response) => Rendered.Add((viewtype, response));

        protected override void CloseView(IView view) { }
    }

    public class LoginTestView : IView { }
    public class UserTestView : IView { }

    public class TestViewTable : ViewTypeTable
    {
        public TestViewTable() : base(DEVICE_SPECIFICATION.PHONE) { }

        protected override void Initialize(DEVICE_SPECIFICATION ds)
        {
            AddViewType(IboxViews.IboxLogin, typeof(LoginTestView));
            AddViewType(IboxViews.User, typeof(UserTestView));
        }
    }

    /// <summary>Missing keys read as "", as in AndroidSettingsStore.</summary>
    public class MemorySettings : SettingsStore
    {
        private readonly ConcurrentDictionary<string, string> values = new();

        public MemorySettings() : base("test") { }

        public override void Set(string key, string value) => values[key] = value;
        public override string Get(string key) => Get(key, "");
        public override string Get(string key, string defaultValue) => values.TryGetValue(key, out var v) ? v : defaultValue;
        protected override void Save() { }
        protected override void Load() { }
        protected override void DeleteFile() { }
    }

    public class FixedDevice : Device
    {
        public const string Id = "udid-1";
        public override string GetDeviceID() => Id;
        public override string GetDeviceDescription(bool shorter = false) => "test device";
        public override bool IsTablet() => false;
    }

    /// <summary>Every text is its own id, so tests can see which text the app chose.</summary>
    public class IdLocal : Local
    {
        protected override string ResolveId(string id) => id;
        protected override string ResolveId(string id, int count) => id;
        public override string GetDeviceLocale() => "en";
        public override List<string> GetKeysContainingString(string id) => new List<string>();
    }

    public class TestDesign : Design
    {
        public TestDesign() { SkinKey = "flat_white"; }
        protected override void SetLayout(object obj) { }
    }

    /// <summary>No cache folder and no downloads.</summary>
    public class NoDownloadImageCache : IboxImageCache
    {
        protected override string PathForRepo() => "";
        public override string CacheIDForUrl(string url, Model.GenericIbox ibox) => url ?? "";
    }

    public static class Wait
    {
        /// <summary>Starts something that answers through a callback and waits at most 60 s for it.</summary>
        public static T For<T>(Action<Action<T>> start)
        {
            var answer = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            start(v => answer.TrySetResult(v));
            Assert.True(answer.Task.Wait(TimeSpan.FromSeconds(60)), "no answer within 60 s");
            return answer.Task.Result;
        }

        /// <summary>
        /// Waits at most 60 s (or the seconds given) for the condition to hold: generous for a busy
        /// machine, and no longer than the condition takes when all is well.
        /// </summary>
        public static bool Until(Func<bool> condition, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition()) {
                if (DateTime.Now > end)
                    return false;
                System.Threading.Thread.Sleep(100);
            }
            return true;
        }
    }
}

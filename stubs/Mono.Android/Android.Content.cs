// Stand-in for Mono.Android's Android.Content: Context (resources, services, activity starts,
// shared preferences and app files kept in memory), Intent with extras, dialog interfaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string WifiService = "wifi";
        public const string AudioService = "audio";

        private static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();
        private static readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private static Resources resources;

        protected Context() { }

        protected Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Where preferences and app files are also written (see AndroidHost.DataOnDisk); null: memory only.</summary>
        private static string DataFolder => Android.Host.AndroidHost.DataOnDisk ? Path.Combine(Path.GetTempPath(), "android-data") : null;

        /// <summary>
        /// Forgets preferences and app files (unless kept; kept on disk, they are read again from there)
        /// and resources (for a new start of the host).
        /// </summary>
        internal static void Reset(bool keepData = false)
        {
            var folder = DataFolder;
            if (!keepData || folder != null) {
                lock (preferences)
                    preferences.Clear();
                lock (files)
                    files.Clear();
            }
            if (folder != null) {
                if (!keepData && Directory.Exists(folder))
                    Directory.Delete(folder, true);
                foreach (var f in Directory.CreateDirectory(Path.Combine(folder, "shared_prefs")).GetFiles())
                    preferences[f.Name] = SharedPreferences.Read(f.Name, f.FullName);
                foreach (var f in Directory.CreateDirectory(Path.Combine(folder, "files")).GetFiles())
                    files[f.Name] = System.IO.File.ReadAllBytes(f.FullName);
            }
            resources = null;
        }

        /// <summary>Writes the preferences or app file through to the data folder, where there is one.</summary>
        internal static void WriteThrough(string kind, string name, byte[] bytes)
        {
            if (DataFolder is string folder)
                System.IO.File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, kind)).FullName, name), bytes);
        }

        public virtual Resources Resources => resources ??= new Resources();

        public AssetManager Assets => Resources.Assets;

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        /// <summary>The app's cache folder, in this machine's temporary folder.</summary>
        public Java.IO.File CacheDir => new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "android-cache")).FullName);

        public virtual Context ApplicationContext => Application.Context;

        public PackageManager PackageManager => PackageManager.Instance;

        public string PackageName => PackageManager.Instance.Package;

        public Looper MainLooper => Looper.MainLooper;

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public string GetText(int resId) => Resources.GetText(resId);

        /// <summary>Wifi, connectivity, input method, window and layout inflater services; others are null.</summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name) {
            case WifiService: return new Android.Net.Wifi.WifiManager();
            case ConnectivityService: return new Android.Net.ConnectivityManager();
            case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
            case LayoutInflaterService: return Android.Views.LayoutInflater.From(this);
            case "window": return new Android.Views.WindowManager();
            case AudioService: return new Android.Media.AudioManager();
            default: return null;
            }
        }

        /// <summary>Starts the activity the intent names, on the UI thread after the current message.</summary>
        public virtual void StartActivity(Intent intent) => Activity.Start(this, intent, -1);

        /// <summary>Starts the service the intent names (see Service), on the UI thread after the current message.</summary>
        public virtual void StartService(Intent intent) => Service.Start(intent);

        /// <summary>
        /// SetTheme ignores its argument in this stub, while Android applies the theme's style
        /// resource to the context.
        /// </summary>
        public virtual void SetTheme(int resid) { }

        /// <summary>Styled attributes are not read here: every value is the caller's default.</summary>
        public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray();

        /// <summary>Preferences are kept in memory, one set per name.</summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (preferences) {
                if (!preferences.TryGetValue(name, out var p))
                    preferences[name] = p = new SharedPreferences(name);
                return p;
            }
        }

        /// <summary>App-private files, kept in memory.</summary>
        public Stream OpenFileInput(string name)
        {
            lock (files)
                if (files.TryGetValue(name, out var bytes))
                    return new MemoryStream(bytes, false);
            throw new FileNotFoundException("No app file " + name, name);
        }

        /// <summary>
        /// The mode is ignored, and nothing is stored until the stream is disposed, when the whole
        /// buffer becomes the named file; until then OpenFileInput does not see the writes, while
        /// Android writes to the app's file as the stream is written.
        /// </summary>
        public Stream OpenFileOutput(string name, FileCreationMode mode) => new AppFileStream(name);

        private sealed class AppFileStream : MemoryStream
        {
            private readonly string name;
            public AppFileStream(string name) { this.name = name; }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    lock (files) {
                        files[name] = ToArray();
                        WriteThrough("files", name, files[name]);
                    }
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>Opens the files that file:// URIs name.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var text = uri.ToString();
            if (!text.StartsWith("file://"))
                throw new FileNotFoundException("No content provider here for " + text);
            return System.IO.File.OpenRead(text.Substring(7));
        }

        /// <summary>No content provider here: there is nothing to query.</summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
    }

    public class ContextWrapper : Context
    {
        /// <summary>
        /// This ContextWrapper only keeps its base context, and the inherited members do not
        /// forward to it, while Android's ContextWrapper passes each call on to its base context.
        /// </summary>
        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }

        protected ContextWrapper() { }

        protected ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context BaseContext { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentProviderAttribute : Attribute
    {
        public ContentProviderAttribute(string[] authorities) { Authorities = authorities; }

        public string[] Authorities { get; }
    }

    /// <summary>
    /// The providers of the app and of the Android libraries it references are created with the app,
    /// before its Application's OnCreate, as Android does.
    /// </summary>
    public abstract class ContentProvider : Java.Lang.Object
    {
        public Context Context { get; private set; }

        public abstract bool OnCreate();

        internal static void CreateAll(Application app)
        {
            var android = typeof(ContentProvider).Assembly.GetName().Name;
            var assemblies = app.GetType().Assembly.GetReferencedAssemblies().Select(System.Reflection.Assembly.Load)
                .Where(a => a.GetReferencedAssemblies().Any(r => r.Name == android)).Prepend(app.GetType().Assembly);
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()))
                if (type.IsSubclassOf(typeof(ContentProvider)) && !type.IsAbstract && type.IsDefined(typeof(ContentProviderAttribute), false)) {
                    var provider = (ContentProvider)Activator.CreateInstance(type);
                    provider.Context = app;
                    provider.OnCreate();
                }
        }
    }

    public enum FileCreationMode
    {
        Private = 0
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x4000000,
        NewTask = 0x10000000
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        private Bundle extras;

        public Intent() { }

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public const string ActionGetContent = "android.intent.action.GET_CONTENT";

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>The activity class the intent names, or null for an action.</summary>
        internal Type Component { get; }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public ActivityFlags Flags { get; set; }

        public Bundle Extras => extras;

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        private Intent Put(string name, object value)
        {
            (extras ??= new Bundle()).Values[name] = value;
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public string Type { get; private set; }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        /// <summary>There is one app here: the chooser is the intent itself.</summary>
        public static Intent CreateChooser(Intent target, string title) => target;

        public Intent PutExtra(string name, Android.OS.IParcelable value) => Put(name, value);

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);

        public string GetStringExtra(string name) => extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => extras != null ? extras.GetInt(name, defaultValue) : defaultValue;
        public Intent PutExtra(string name, Bundle value) => Put(name, value);
        public Bundle GetBundleExtra(string name) => extras?.Values.GetValueOrDefault(name) as Bundle;
        public bool GetBooleanExtra(string name, bool defaultValue) => extras != null ? extras.GetBoolean(name, defaultValue) : defaultValue;
    }

    public interface ISharedPreferences
    {
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
        void Apply();
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private readonly string name;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal SharedPreferences(string name) { this.name = name; }

        /// <summary>The preferences as written by a commit (JSON: true/false, numbers and strings are the bools, ints and strings).</summary>
        internal static SharedPreferences Read(string name, string path)
        {
            var p = new SharedPreferences(name);
            foreach (var (key, v) in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(System.IO.File.ReadAllText(path)))
                p.values[key] = v.ValueKind == JsonValueKind.Number ? v.GetInt32() : v.ValueKind == JsonValueKind.String ? v.GetString() : (object)v.GetBoolean();
            return p;
        }

        private T Get<T>(string key, T defValue)
        {
            lock (values)
                return values.TryGetValue(key, out var v) && v is T t ? t : defValue;
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences owner;
            private readonly List<(string key, object value, bool remove)> changes = new List<(string, object, bool)>();

            public Editor(SharedPreferences owner) { this.owner = owner; }

            private ISharedPreferencesEditor Put(string key, object value, bool remove = false)
            {
                changes.Add((key, value, remove));
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value, value == null);

            public bool Commit()
            {
                lock (owner.values) {
                    foreach (var (key, value, remove) in changes)
                        if (remove)
                            owner.values.Remove(key);
                        else
                            owner.values[key] = value;
                    changes.Clear();
                    Context.WriteThrough("shared_prefs", owner.name, JsonSerializer.SerializeToUtf8Bytes(owner.values));
                }
                // Commit always reports success here, while Android returns false when writing to
                // storage fails.
                return true;
            }

            /// <summary>
            /// Apply here commits and writes through at once on the calling thread, while Android
            /// updates memory at once and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }

    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }

    public interface IDialogInterfaceOnShowListener
    {
        void OnShow(IDialogInterface dialog);
    }

    public enum DialogButtonType
    {
        Neutral = -3,
        Negative = -2,
        Positive = -1
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }
}

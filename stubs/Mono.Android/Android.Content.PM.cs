// Stand-in for Mono.Android's Android.Content.PM: the package's answers come from the app's
// Resources/AndroidManifest.xml in the build output (package, versionName, application meta-data).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static PackageManager instance;
        private readonly XElement manifest;

        private PackageManager()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "Resources", "AndroidManifest.xml");
            manifest = File.Exists(path) ? XDocument.Load(path).Root : new XElement("manifest");
        }

        internal static PackageManager Instance => instance ??= new PackageManager();

        internal string Package => (string)manifest.Attribute("package") ?? "app.standin";

        /// <summary>
        /// Both arguments are ignored: any package name gets this app's versionName (or "1.0"),
        /// where Android throws NameNotFoundException for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
            new PackageInfo { VersionName = (string)manifest.Attribute(AndroidNs + "versionName") ?? "1.0" };

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            // MetaData is filled even without the MetaData flag, where Android leaves it null
            // unless that flag is passed.
            var info = new ApplicationInfo { MetaData = new Android.OS.Bundle() };
            foreach (var m in manifest.Element("application")?.Elements("meta-data") ?? Enumerable.Empty<XElement>())
                info.MetaData.PutString((string)m.Attribute(AndroidNs + "name"), (string)m.Attribute(AndroidNs + "value"));
            return info;
        }

        /// <summary>An intent for the activity the host started as the launcher.</summary>
        public Intent GetLaunchIntentForPackage(string packageName) =>
            Activity.Launcher == null ? null : new Intent(Application.Context, Activity.Launcher);
    }

    public class PackageItemInfo : Java.Lang.Object
    {
        public Android.OS.Bundle MetaData { get; set; }
    }

    public class ApplicationInfo : PackageItemInfo
    {
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        MetaData = 128
    }

    public enum ScreenOrientation
    {
        Landscape = 0,
        Portrait = 1,
        SensorLandscape = 6,
        SensorPortrait = 7
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }
}

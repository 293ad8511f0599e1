// Stand-in for Mono.Android's root Android namespace (Manifest, the framework's Resource ids), and
// empty namespaces that the app only names in using directives.
namespace Android
{
    public sealed class Manifest : Java.Lang.Object
    {
        public sealed class Permission : Java.Lang.Object
        {
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    /// <summary>Android's own ids (android.R.id); the stand-in's dialogs use them too.</summary>
    public sealed class Resource : Java.Lang.Object
    {
        public sealed class Style : Java.Lang.Object
        {
            public const int ThemeHoloLight = 0x0103006e;
            public const int ThemeLight = 0x0103000c;
        }

        public sealed class Id : Java.Lang.Object
        {
            public const int Button1 = 0x01020019;
            public const int Button2 = 0x0102001a;
            public const int Button3 = 0x0102001b;
            public const int Custom = 0x0102002b;
            public const int Home = 0x0102002c;
            public const int List = 0x0102000a;
            public const int Message = 0x0102000b;
            public const int Tabcontent = 0x01020011;
            public const int Tabs = 0x01020013;
            public const int Text1 = 0x01020014;
            public const int Title = 0x01020016;
        }

        public sealed class Layout : Java.Lang.Object
        {
            public const int SimpleSpinnerDropDownItem = 0x01090009;
            public const int SimpleSpinnerItem = 0x01090008;
        }

        public sealed class Attribute : Java.Lang.Object
        {
            public const int Checked = 0x01010106;
        }
    }
}

namespace Android.App.Admin { internal static class Placeholder { } }
namespace Android.Database
{
    public interface ICursor : System.IDisposable
    {
        bool MoveToFirst();
        string GetString(int columnIndex);
        int GetColumnIndexOrThrow(string columnName);
    }
}
namespace Android.Database.Sqlite { internal static class Placeholder { } }
namespace Android.Provider
{
    public sealed class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse("content://media/external/images/media");
            }
        }

        public static class MediaColumns
        {
            public const string Data = "_data";
        }
    }
}
namespace Android.Telephony { internal static class Placeholder { } }
namespace Org.Apache.Http.Impl.Client { internal static class Placeholder { } }
namespace Java.Text { internal static class Placeholder { } }
namespace Android.Animation { internal static class Placeholder { } }
namespace Android.Locations { internal static class Placeholder { } }

namespace Android.Support.V4.Graphics.Drawable
{
    /// <summary>Tints set here are not drawn: drawables draw nothing.</summary>
    public static class DrawableCompat
    {
        public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable drawable) => drawable;
        public static void SetTint(Android.Graphics.Drawables.Drawable drawable, int tint) { }
        public static Android.Graphics.Drawables.Drawable Unwrap(Android.Graphics.Drawables.Drawable drawable) => drawable;
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Android.Content.Context context, int id) => context.Resources.GetColor(id).ToArgb();

        /// <summary>Every permission is granted.</summary>
        public static int CheckSelfPermission(Android.Content.Context context, string permission) => (int)Android.Content.PM.Permission.Granted;
    }

    /// <summary>Hands out the file's own URI.</summary>
    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// The authority is ignored and a file URI comes back, unlike the support library's
        /// FileProvider, which gives a content URI under that authority for the file.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file) => Android.Net.Uri.FromFile(file);
    }
}

namespace Android.Support.V4.Widget { internal static class Placeholder { } }
namespace Android.Support.V7.Widget { internal static class Placeholder { } }

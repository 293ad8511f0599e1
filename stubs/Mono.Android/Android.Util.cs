// Stand-in for Mono.Android's Android.Util: Log writes to AndroidHost.Log (nowhere by default);
// DisplayMetrics describe the screen the host started with.
using System;
using System.Globalization;

namespace Android.Util
{
    public sealed class Log : Java.Lang.Object
    {
        private static int Write(string level, string tag, string msg, Exception e = null)
        {
            var log = Android.Host.AndroidHost.Log;
            if (log != null)
                lock (log)
                    log.WriteLine(level + "/" + tag + ": " + msg + (e != null ? Environment.NewLine + e : ""));
            // Always 0, where Android's Log methods return the number of bytes written.
            return 0;
        }

        private static string Format(string format, object[] args) =>
            args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);

        public static int Verbose(string tag, string msg) => Write("V", tag, msg);
        public static int Verbose(string tag, string format, params object[] args) => Write("V", tag, Format(format, args));
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Debug(string tag, string format, params object[] args) => Write("D", tag, Format(format, args));
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Info(string tag, string format, params object[] args) => Write("I", tag, Format(format, args));
        public static int Warn(string tag, string msg) => Write("W", tag, msg);
        public static int Warn(string tag, string format, params object[] args) => Write("W", tag, Format(format, args));
        public static int Error(string tag, string msg) => Write("E", tag, msg);
        public static int Error(string tag, string format, params object[] args) => Write("E", tag, Format(format, args));
        public static int Error(string tag, Java.Lang.Throwable tr, string msg) => Write("E", tag, msg, tr);
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2
    }

    public enum DisplayMetricsDensity
    {
        Ldpi = 120,
        Mdpi = 160,
        Hdpi = 240,
        Xhdpi = 320,
        Xxhdpi = 480
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public const int DensityDefault = 160;

        public float Density { get; set; }
        public DisplayMetricsDensity DensityDpi { get; set; }
        public int HeightPixels { get; set; }
        public float ScaledDensity { get; set; }
        public int WidthPixels { get; set; }
        public float Xdpi { get; set; }
        public float Ydpi { get; set; }

        /// <summary>Phone: 1080x1920 at 480 dpi (4.6 in). Tablet: 1920x1200 at 240 dpi (9.4 in).</summary>
        internal static DisplayMetrics ForScreen(bool tablet)
        {
            var dpi = tablet ? 240 : 480;
            return new DisplayMetrics {
                WidthPixels = tablet ? 1920 : 1080,
                HeightPixels = tablet ? 1200 : 1920,
                Xdpi = dpi,
                Ydpi = dpi,
                DensityDpi = (DisplayMetricsDensity)dpi,
                Density = dpi / 160f,
                ScaledDensity = dpi / 160f
            };
        }
    }

    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) =>
            unit == ComplexUnitType.Dip ? value * metrics.Density : unit == ComplexUnitType.Sp ? value * metrics.ScaledDensity : value;
    }

    public enum Base64Flags
    {
        Default = 0
    }

    public class Base64 : Java.Lang.Object
    {
        public static byte[] Decode(string str, Base64Flags flags) => Convert.FromBase64String(str);
    }

    /// <summary>The attributes of a view's layout XML element.</summary>
    public interface IAttributeSet
    {
    }
}

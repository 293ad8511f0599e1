// Stand-in for Mono.Android's Java.Util: Locale and UUID as plain values; the types the bindings name.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        public Locale(string language, string country = "")
        {
            Language = language.ToLowerInvariant();
            Country = country.ToUpperInvariant();
        }

        /// <summary>English (US) unless the host sets another.</summary>
        public static Locale Default { get; set; } = new Locale("en", "US");

        public string Language { get; }
        public string Country { get; }

        public string ISO3Language
        {
            get {
                try {
                    // Gives Language itself for a language .NET doesn't know, where Java throws
                    // MissingResourceException.
                    return new CultureInfo(Language).ThreeLetterISOLanguageName;
                } catch (CultureNotFoundException) {
                    return Language;
                }
            }
        }

        public override string ToString() => Country.Length > 0 ? Language + "_" + Country : Language;
    }

    public sealed class UUID : Java.Lang.Object
    {
        private readonly Guid value;
        private UUID(Guid value) { this.value = value; }
        public static UUID RandomUUID() => new UUID(Guid.NewGuid());
        public override string ToString() => value.ToString("D");
    }

    public interface IEventListener : IJavaObject
    {
    }

    public interface IEnumeration : IJavaObject
    {
    }

    public class EventObject : Java.Lang.Object
    {
        protected EventObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class Random : Java.Lang.Object
    {
    }

    public class Timer : Java.Lang.Object
    {
    }

    /// <summary>Scheduled through a java.util.Timer, which the app here never makes.</summary>
    public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
    {
        protected TimerTask() { }

        protected TimerTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void Run();
    }
}

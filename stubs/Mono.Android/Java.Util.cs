// Stand-in for Mono.Android's Java.Util: Locale and UUID as plain values.
using System;
using System.Globalization;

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
                    return new CultureInfo(Language).ThreeLetterISOLanguageName;
                } catch (CultureNotFoundException) {
                    return Language;
                }
            }
        }

        public override string ToString() => Country.Length > 0 ? Language + "_" + Country : Language;
    }

    /// <summary>Scheduled through a java.util.Timer, which the app here never makes.</summary>
    public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
    {
        public abstract void Run();
    }

    public sealed class UUID : Java.Lang.Object
    {
        private readonly Guid value;
        private UUID(Guid value) { this.value = value; }
        public static UUID RandomUUID() => new UUID(Guid.NewGuid());
        public override string ToString() => value.ToString("D");
    }
}

// Stand-in for Mono.Android's Android.Text: text attributes as plain values.
using System;
namespace Android.Text
{
    public class TextUtils : Java.Lang.Object
    {
        public sealed class TruncateAt : Java.Lang.Object
        {
            private TruncateAt() { }
            public static TruncateAt End { get; } = new TruncateAt();
        }
    }

    /// <summary>Styled text; here it keeps the plain text.</summary>
    public interface ISpanned
    {
    }

    public class SpannedString : Java.Lang.Object, ISpanned
    {
        private readonly string text;

        public SpannedString(string text) { this.text = text ?? ""; }

        public override string ToString() => text;
    }

    public interface IInputFilter
    {
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    public class TextPaint : Android.Graphics.Paint
    {
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }

        public IEditable Editable { get; }
    }

    public interface IEditable : Java.Lang.ICharSequence
    {
    }

    public static class Html
    {
        /// <summary>Drops the markup and keeps the text.</summary>
        public static ISpanned FromHtml(string source) =>
            new SpannedString(System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(source ?? "", "<[^>]*>", "")));
    }

    [System.Flags]
    public enum InputTypes
    {
        ClassText = 1,
        TextVariationEmailAddress = 32
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }

    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
    {
    }
}

namespace Android.Text.Format
{
    public class DateFormat : Java.Lang.Object
    {
        /// <summary>
        /// Always true here; Android follows the user's 24-hour setting, or else the locale.
        /// </summary>
        public static bool Is24HourFormat(Android.Content.Context context) => true;
    }

    public sealed class Formatter : Java.Lang.Object
    {
        /// <summary>An IPv4 address held low byte first, as WifiInfo gives it, in dotted form.</summary>
        public static string FormatIpAddress(int ipv4Address) =>
            (ipv4Address & 0xff) + "." + ((ipv4Address >> 8) & 0xff) + "." + ((ipv4Address >> 16) & 0xff) + "." + ((ipv4Address >> 24) & 0xff);
    }
}

/*
 * Android input filter for a numeric field that keeps an edit only when the resulting text parses
 * as an int inside the range, or one that more typed digits could still bring into it. Returning
 * null keeps the edit; an empty string discards it.
 */
using Android.Text;
using Java.Lang;

namespace Momentum.Droid.Helpers
{
    public class InputFilterMinMax : Java.Lang.Object, IInputFilter
    {
        public int Min { get; protected set; }
        public int Max { get; protected set; }

        public InputFilterMinMax(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            try
            {
                // Splices source between the text before dstart and the text after dend, giving
                // the field's text after the edit.
                string old = dest.ToString().Substring(0, dstart);
                string insert = source.ToString();
                string old2 = dest.ToString().Substring(dend);
                string newText = old + insert + old2;

                int input = Integer.ParseInt(newText);
                if (isInRange(Min, Max, input) || canReachRange(input))
                    return null;
            }
            catch (NumberFormatException) { }

            return new Java.Lang.String("");
        }

        private bool isInRange(int a, int b, int c)
        {
            return b > a ? c >= a && c <= b : c >= b && c <= a;
        }

        // True when more digits typed after c could still give a value within the range.
        private bool canReachRange(int c)
        {
            if (c <= 0)
                return false;
            long lo = System.Math.Min(Min, Max);
            long hi = System.Math.Max(Min, Max);
            // Tries each longer length, e.g. with range 50..300, a 3 can become 30..39, which is
            // too small, or 300..399, which reaches 50, so it passes. A 4 gives 40..49, and then
            // 400 exceeds 300, so it fails. Longs keep v from overflowing.
            for (long v = (long)c * 10, span = 9; v <= hi; v *= 10, span = span * 10 + 9)
            {
                if (v + span >= lo)
                    return true;
            }
            return false;
        }
    }
}

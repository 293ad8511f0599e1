/*
 * Extends the platform device wrapper with a check for tall screens.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Privovia.Droid.Tools;

namespace Source.Android.Helpers
{
    public class IboxAndroidDevice : AndroidDevice
    {
        public IboxAndroidDevice(global::Android.Content.Context c) : base(c)
        {
        }

        public static bool IsBigDevice(global::Android.Content.Context c)
        {
            var displayMetrics = c.Resources.DisplayMetrics;
            var height = (int)(displayMetrics.HeightPixels / displayMetrics.Density);
            var width = (int)(displayMetrics.WidthPixels / displayMetrics.Density);
            // Converts the pixel height to dp and requires more than 700. At density 3, 2400 px
            // gives 800 dp and counts as big, while 2000 px gives 666 and does not.
            return height > 700;
        }
    }
}

// Stand-in for Mono.Android's Android.Preferences: the default shared preferences (in memory).
using Android.Content;

namespace Android.Preferences
{
    public abstract class PreferenceActivity : Android.App.ListActivity
    {
    }

    public class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
    }
}

// Stand-in for Mono.Android's Android.Views.InputMethods: there is no soft keyboard to hide.
namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        NotAlways = 2
    }

    public enum ImeAction
    {
        Done = 6
    }

    public sealed class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager() { }

        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => false;
    }
}

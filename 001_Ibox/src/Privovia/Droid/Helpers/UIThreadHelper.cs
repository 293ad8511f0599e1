using System;

using Android.Content;
using Android.OS;

namespace Privovia.Droid.Helpers
{
    public static class UIThreadHelper
    {
        /// <summary>
        /// Runs the action on the app's UI thread (the main looper; the context may be gone): at once
        /// when called there, else posted to it.
        /// </summary>
        public static void RunOnUIThread(Context context, Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }
    }
}

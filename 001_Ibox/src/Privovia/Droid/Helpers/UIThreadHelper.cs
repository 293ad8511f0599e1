using System;

using Android.Content;
using Android.OS;

namespace Privovia.Droid.Helpers
{
    public static class UIThreadHelper
    {
        /// <summary>
        /// Runs the action on the UI thread of the context's application: at once when called there,
        /// else posted to it.
        /// </summary>
        public static void RunOnUIThread(Context context, Action action)
        {
            if (Looper.MyLooper() == context.MainLooper)
                action();
            else
                new Handler(context.MainLooper).Post(action);
        }
    }
}

using System;

using Android.Content;
using Android.OS;

namespace Privovia.Droid.Helpers
{
    public static class UIThreadHelper
    {
        /// <summary>
        /// Posts the action to the UI thread of the context's application.
        /// </summary>
        public static void RunOnUIThread(Context context, Action action)
        {
            new Handler(context.MainLooper).Post(action);
        }
    }
}

/*
 * Shows short or long toast messages for a view that is an activity; views that are not activities
 * are ignored without error.
 */
using System;
using Android;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Ibox;
using Privovia.Tools;

namespace Privovia.Droid.Tools
{
    public class AndroidFlashMessage : FlashMessage
    {
        private Android.Content.Context AppContext;

        public AndroidFlashMessage (Android.Content.Context ctx){
            AppContext = ctx;
        }

        #region implemented abstract members of FlashMessage

        public override void ShowFlashMessage (IView view, string msg, bool showLong = false)
        {
            var act = view as Android.App.Activity;
            if (act == null)
                return;

            // The toast is posted to the activity's UI thread, so callers may use this from any
            // thread.
            act.RunOnUiThread (() => {
                Android.Widget.Toast.MakeText(act, msg, showLong ? ToastLength.Long : ToastLength.Short).Show();
            });

        }

        #endregion


    }
}

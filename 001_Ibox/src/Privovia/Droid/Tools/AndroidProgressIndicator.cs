/*
 * Manages one platform ProgressDialog bound to the activity passed to ShowIndicator. All dialog
 * work is posted to that activity's UI thread. Calling ShowIndicator while a dialog is open only
 * updates its texts, and HideIndicator dismisses the dialog and forgets both it and the activity.
 * Update calls rely on the stored activity, so ShowIndicator must come first.
 */
using System;
using Android;
using Android.Net;
using Android.Net.Wifi;
using Privovia.Droid.Tools;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;

using Ibox;
using Privovia.Tools;

namespace Privovia.Droid.Tools
{
    public class AndroidProgressIndicator : ProgressIndicator
    {
        ProgressDialog Dia;
        Context Ctx;
        Activity DiaView;
     
        public AndroidProgressIndicator (Context ctx) {
            Ctx = ctx;
        }

        #region implemented abstract members of ProgressIndicator

        public override void ShowIndicator (IView view, string title, string message, bool indeterminate = true)
        {
            // The activity is stored before posting, so Update or Hide calls made right after Show
            // use it.
            DiaView = view as Activity;
            if (DiaView == null)
                throw new ArgumentException("Passed in view was no activity", "view");

            DiaView.RunOnUiThread (() => {
                // An open dialog is reused with the new message and title rather than stacking a
                // second one.
                if(Dia != null) {
                    UpdateIndicator(message, title);
                    return;
                }

                if(DiaView != null)
                    Dia = ProgressDialog.Show(DiaView, title, message, indeterminate, false);
                
            });
        }

        /// <summary>
        /// An empty title keeps the current one; only the message always changes.
        /// </summary>
        public override void UpdateIndicator (string message, string title = "") {

            // If the dialog has been hidden by the time the posted action runs, nothing happens.
            DiaView.RunOnUiThread (() => {
                if(Dia == null)
                    return;

                Dia.SetMessage(message);
                if(title.Length > 0)
                    Dia.SetTitle(title);
            });
        }


        public override void UpdateIndicator (int progress) {

            DiaView.RunOnUiThread (() => {
                if(Dia == null)
                    return;

                Dia.Progress = progress;
            });
        }


        public override void HideIndicator ()
        {
            // Calling Hide before any Show, or twice in a row, does nothing.
            if (DiaView == null)
                return;

            DiaView.RunOnUiThread (() => {
                if(Dia == null)
                        return;

                // Dismiss can throw when the activity's window is already gone; the references are
                // then dropped anyway.
                try {
                    Dia.Dismiss();
                    Dia = null;
                    DiaView = null;
                } catch (Java.Lang.IllegalArgumentException e) {
                    e.PrintStackTrace ();
                    Dia = null;
                    DiaView = null;
                }
            });

        }

        #endregion


    }
}

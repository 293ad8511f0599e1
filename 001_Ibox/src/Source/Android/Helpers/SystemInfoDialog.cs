/*
 * Shows a wait dialog, asks the device model for its system information text, then replaces the
 * wait dialog with a message dialog holding that text. ShowInfoDialog starts the request and
 * PresentInfoDialog receives the result. The progress dialog field links the two, so the second
 * can close what the first opened.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System;
using Ibox.Model;
using Ibox.Droid;

namespace Source.Android.Helpers
{
    class SystemInfoDialog
    {
        GenericIbox _ibox;
        Activity _activity;
        ProgressDialog _progressDialog;
        global::Privovia.DependencyContainer _dep;

        public SystemInfoDialog(GenericIbox ibox, global::Privovia.DependencyContainer dep)
        {
            _ibox = ibox;
            _dep = dep;
        }

        public void ShowInfoDialog(Activity activity)
        {
            _progressDialog = new ProgressDialog(activity);
            _progressDialog.SetMessage(activity.Resources.GetString(Resource.String.ProgressDialogBitteWarten));
            _progressDialog.Show();

            // The localization service is fetched from the dependency container under the key
            // "local" and handed to the request along with the callback.
            var local = _dep.Get<global::Privovia.Tools.Local>("local");

            _ibox.GetSystemInformationString((systemInformationString) =>
            {
                PresentInfoDialog(systemInformationString, activity);
            }, local);
        }

        void PresentInfoDialog(string systemInformationString, Activity a)
        {
            // Dialogs must be touched on the UI thread, so all dialog work is posted there,
            // whatever thread delivers the callback. The progress dialog is dismissed only if it
            // is still showing.
            a.RunOnUiThread(() =>
            {
                if (_progressDialog != null && _progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }

                Dialog dlg = new Dialog(a);
                dlg.RequestWindowFeature((int)WindowFeatures.NoTitle);
                dlg.SetContentView(Resource.Layout.BasicMessageDialog);
                dlg.FindViewById<TextView>(Resource.Id.dialogHeader).Text = a.Resources.GetString(Resource.String.system_information);
                dlg.FindViewById<TextView>(Resource.Id.dialogText).Text = systemInformationString;

                // The OK button only closes the dialog; nothing else waits on it.
                dlg.FindViewById<Button>(Resource.Id.okButton).Click += (object sender, EventArgs e) =>
                {
                    dlg.Dismiss();
                };

                dlg.Show();

            });
        }
    }
}

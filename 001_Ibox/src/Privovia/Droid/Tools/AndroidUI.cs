/*
 * Static helpers for common dialogs: date and time pickers hosted in support dialog fragments,
 * plus alert, confirm and text prompt dialogs built on the UI thread. Results reach the caller
 * through callbacks. The picker fragments hold the preset and keep whichever parts of it the
 * picker does not edit.
 */
using System;

using Android.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.App;
using Android.Support.V4.App;
using Android.Text.Format;

using Privovia;

namespace Privovia.Droid.Tools
{
    public static class AndroidUI
    {
        internal class DatePickerDialogFragment : Android.Support.V4.App.DialogFragment, DatePickerDialog.IOnDateSetListener
        {
            /// <summary>
            /// Preset shown in the picker; its time of day is copied into the result.
            /// </summary>
            public DateTime Date;
            public Action<DateTime> Callback { get; set; }

            public DatePickerDialogFragment ()
            {
                Date = DateTime.Now;
            }

            public override Dialog OnCreateDialog(Bundle savedState)
            {
                // Without a callback the fragment closes itself and no picker is shown.
                if (Callback == null) {
                    DismissAllowingStateLoss ();
                    return base.OnCreateDialog (savedState);
                }

                // DateTime months run 1 to 12 while the picker's run 0 to 11, so March (3) is
                // passed as 2.
                return new DatePickerDialog (Activity, this, Date.Year, Date.Month - 1, Date.Day);
            }

            void DatePickerDialog.IOnDateSetListener.OnDateSet (DatePicker view, int year, int monthOfYear, int dayOfMonth)
            {
                if (Callback != null) {
                    // Adds the month offset back, so picker month 2 becomes March. Hour, minute
                    // and second come from the preset.
                    Callback (new DateTime (year, monthOfYear + 1, dayOfMonth, Date.Hour, Date.Minute, Date.Second));
                }
            }
        }

        internal class TimePickerDialogFragment : Android.Support.V4.App.DialogFragment, TimePickerDialog.IOnTimeSetListener
        {
            public DateTime Date;
            public Action<DateTime> Callback { get; set; }

            public TimePickerDialogFragment ()
            {
                Date = DateTime.Now;
            }

            public override Dialog OnCreateDialog(Bundle savedState)
            {
                // Whether the clock shows 24 hours follows the device setting.
                return new TimePickerDialog(Activity, this, Date.Hour, Date.Minute, DateFormat.Is24HourFormat(Activity));

            }

            void TimePickerDialog.IOnTimeSetListener.OnTimeSet (TimePicker view, int hourOfDay, int minute)
            {
                if (Callback != null) {
                    // Keeps the preset's date and resets seconds to 0. For example, a preset of
                    // 14:05:30 with 9:15 picked gives 09:15:00 on the same day.
                    Callback (new DateTime(Date.Year, Date.Month, Date.Day, hourOfDay, minute, 0));
                }

            }
        }

        public static void ShowDatePicker(Android.Support.V4.App.FragmentActivity parentActivity, Action<DateTime> callback, DateTime? preset = null)
        {
            // No preset means the picker opens at the current time.
            if (preset == null)
                preset = DateTime.Now;

            if (parentActivity == null)
                throw new ArgumentNullException ("parentActivity is null!");

            var frag = new DatePickerDialogFragment();
            frag.Date = (DateTime)preset;
            frag.Callback = callback;

            // Shown without a tag, so the fragment cannot be found again by tag.
            frag.Show(parentActivity.SupportFragmentManager, null);
        }


        public static void ShowTimePicker(Android.Support.V4.App.FragmentActivity parentActivity, Action<DateTime> callback, DateTime? preset = null)
        {
            if (preset == null)
                preset = DateTime.Now;

            if (parentActivity == null)
                throw new ArgumentNullException ("parentActivity is null!");

            var frag = new TimePickerDialogFragment();
            frag.Date = (DateTime)preset;
            frag.Callback = callback;

            frag.Show(parentActivity.SupportFragmentManager, null);

        }


        public static void ShowAlert(Activity context, string message, string title="")
        {
            // The dialog is built on the UI thread, so worker threads may call this; the title is
            // empty by default.
            context.RunOnUiThread(() => {

                var builder = new AlertDialog.Builder(context);
                builder.SetTitle(title);
                builder.SetMessage(message);

                // The OK button only closes the alert.
                builder.SetPositiveButton("OK", delegate(object sender, DialogClickEventArgs e) { });

                builder.Show();
            });
        }


        public static void ShowConfirm(Activity context, Action<bool> callback, string message, string title="")
        {
            context.RunOnUiThread(() => {

                var builder = new AlertDialog.Builder(context);
                builder.SetTitle(title);
                builder.SetMessage(message);

                // The callback receives true for OK and false for the negative button. Cancelling
                // with the back key calls neither.
                builder.SetPositiveButton("OK", delegate(object sender, DialogClickEventArgs e) {
                    callback(true);
                });

                builder.SetNegativeButton("Abbrechen", delegate(object sender, DialogClickEventArgs e) {
                    callback(false);
                });

                builder.Show();
            });
        }


        public static void ShowPrompt(Activity context, Action<string> callback, InputTypes type=InputTypes.ClassText, string def="", string title="")
        {
            context.RunOnUiThread(() => {

                var builder = new AlertDialog.Builder(context);
                builder.SetTitle(title);

                // type chooses the input class and keyboard, for example InputTypes.ClassNumber
                // for digits only.
                var txt = new EditText(context);
                txt.InputType = type;

                builder.SetView(txt);

                builder.SetPositiveButton("OK", delegate(object sender, DialogClickEventArgs e) {
                    // The text is read when OK is pressed. The negative button and the back key
                    // invoke no callback.
                    callback(txt.Text);
                });

                builder.SetNegativeButton("Abbrechen", delegate(object sender, DialogClickEventArgs e) {
                });

                builder.Show();
            });

        }
    }
}

/*
 * Static helpers that build DaldavoDialog instances for errors, information, confirmations and
 * single-field text input, plus a loading spinner. The Show methods post their work to the main
 * looper of the given context, so they can be called from any thread while the dialog is built and
 * shown on the UI thread. The Create methods only build and return a dialog that the caller must
 * show. Every button handler here closes its own dialog.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.App;
using Android.OS;
using AndroidHUD;
using Android.Util;

namespace Ibox.Droid
{
	public static class DaldavoDialogs
	{
		//*** Classes ***//
		private class clsKeyListner : Java.Lang.Object, View.IOnKeyListener
		{
			private View view;

			public clsKeyListner(View view)
			{
				this.view = view;
			}

			bool Android.Views.View.IOnKeyListener.OnKey(View v, Android.Views.Keycode k, Android.Views.KeyEvent e)
			{
				if (e.Action == KeyEventActions.Down && k.Equals(Keycode.Enter))
				{
					return true;
				}

				return false;
			}
		}

		//*** Methods ***//
		public static void ShowErrorDialog(Context context, string message, Action buttonAction=null)
		{
			// A null or empty message, or a null context, is logged and no dialog is shown.
			if (message == null || message == "")
			{
				Log.Error("PhoneDialogs", "An empty error dialog was prevented");
				return;
			}
			if (context == null)
			{
				Log.Error("PhoneDialogs", "An attempt to show a dialog without a context was prevented");
				return;
			}

			new Android.OS.Handler(context.MainLooper).Post(() =>
			{
				//build new view overlay (dialog) on UI thread
				TextView textView = new TextView(context);
				// Case-insensitive: texts containing either phrase are replaced by the localized
				// cannot-connect message, other texts are shown as given.
				if (message.ToLower().Contains("object reference") || message.ToLower().Contains("object instance"))
				{
					textView.Text = context.GetString(Resource.String.could_not_connect_to_ibox);
				}
				else
				{
					textView.Text = message;
				}
				var dialog = DaldavoDialogs.CreateDialog(context)
					.SetTitle(context.GetString(Resource.String.dialog_error_title))
					.SetView(textView);

				dialog.SetRightButton(context.GetString(Resource.String.ok), (e,a) =>
				{
					dialog.Dismiss();
					// The callback runs after the dialog is closed.
					if(buttonAction != null)
					{
						buttonAction();
					}
				});
				var activity = context as Activity;
				// A context that is not an Activity always shows the dialog; an Activity that is
				// finishing shows nothing.
				if (activity == null || !activity.IsFinishing)
				{
					dialog.Show();
				}
			});
		}

        /// <summary>
        /// Unlike ShowErrorDialog it checks neither the message nor the context; headline is a
        /// string resource id.
        /// </summary>
        public static void ShowInfoDialog(Context context, string message, int headline = Resource.String.dialog_info_title)
        {
            new Android.OS.Handler(context.MainLooper).Post(() =>
            {
                TextView textView = new TextView(context);
                textView.Text = message;

                var dialog = CreateDialog(context).SetTitle(context.GetString(headline)).SetView(textView);
                dialog.SetRightButton(context.GetString(Resource.String.ok), (e, a) =>
                {
                    dialog.Dismiss();
                });

                dialog.Show();
            });
        }

		public static void ShowConfirmationDialog(Context context, string message, Action callbackPositive, Action callbackNegative=null, int title= Resource.String.dialog_info_title, int positiveText=Resource.String.ok, int negativeText= Resource.String.cancel)
		{
			// A null context returns without any dialog or callback.
			if(context == null)
			{
				return;
			}
			
			new Android.OS.Handler(context.MainLooper).Post(() =>
			{
				//build new view overlay (dialog) on UI thread
				TextView textView = new TextView(context);
				textView.Text = message;
				var dialog = CreateDialog(context).SetTitle(context.GetString(title)).SetView(textView);

				dialog.SetLeftButton(context.GetString(negativeText), (a,b) =>
				{
					// Either callback runs before the dialog closes; a null callback just closes
					// it.
					if(callbackNegative != null)
					{
						callbackNegative();
					}
					dialog.Dismiss();
				});

				dialog.SetRightButton(context.GetString(positiveText), (a, b) =>
				{
					if (callbackPositive != null)
					{
						callbackPositive();
					}
					dialog.Dismiss();
				});

				dialog.Show();
			});
		}

		public static DaldavoDialog CreateDialog(Context ctx, bool noPadding = false)
		{
			return new DaldavoDialog(ctx, noPadding);
		}

		/// <summary>
		/// A dialog around one edit field (its GetView), with a cancel and an ok button; each runs its
		/// action, if any, and closes the dialog.
		/// </summary>
		public static DaldavoDialog CreateEditDialog(Context ctx, Action positiveAction, Action negativeAction, int title, int positiveText, int negativeText, int hint, int inputType)
		{
			// The overload below takes hint before positiveText, and the arguments are passed in
			// that order; the cancel button is added afterwards.
			var dialog = CreateEditDialog(ctx, positiveAction, negativeAction, title, hint, positiveText, inputType);
			dialog.SetLeftButton(ctx.GetString(negativeText), (a, b) =>
			{
				if (negativeAction != null)
				{
					negativeAction();
				}
				dialog.Dismiss();
			});
			return dialog;
		}

		/// <summary>
		/// The same with the ok button only; an input type of -1 keeps plain text.
		/// </summary>
		public static DaldavoDialog CreateEditDialog(Context ctx, Action positiveAction, Action negativeAction, int title, int hint, int positiveText, int inputType)
		{
			var editText = new EditText(ctx);
			editText.Hint = ctx.GetString(hint);
			// Any other value is cast directly to InputTypes, so callers pass the platform flag
			// values.
			if (inputType != -1)
			{
				editText.InputType = (InputTypes)inputType;
			}
			var dialog = CreateDialog(ctx).SetTitle(ctx.GetString(title)).SetView(editText);
			dialog.SetRightButton(ctx.GetString(positiveText), (a, b) =>
			{
				if (positiveAction != null)
				{
					positiveAction();
				}
				dialog.Dismiss();
			});
			return dialog;
		}

		/// <summary>
		/// shows loading spinner
		/// </summary>
		public static void ShowLoadingSpinner(Activity activity)
		{
			// A destroyed activity gets no spinner; MaskType.Black darkens the screen behind it.
			if (!activity.IsDestroyed)
			{
				AndHUD.Shared.Show(activity, null, -1, MaskType.Black);
			}
		}
    }
}

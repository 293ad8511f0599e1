/*
 * Shows a dialog in which the user types an address and confirms with OK or the Enter key. Either
 * path hides the keyboard, dismisses the dialog and passes the text to the IboxDiscoveryManager
 * stored under "manager" in Parameters.
 */
using System;

using Privovia;
using Privovia.Droid;
using Ibox.Model;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Ibox.Droid
{
	[Activity (Theme = "@android:style/TransparentActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory = true)]			
	public class IPIboxModalView : Privovia.Droid.DialogFragment
	{
	
		public IPIboxModalView ()
		{
			ViewResourceId = Resource.Layout.IPIboxView;
		}

		protected override void Initialize (Bundle bundle)
		{	

			var buttonCancel = InnerView.FindViewById<Button>(Resource.Id.ButtonCancel);
			buttonCancel.Click += (a,b) => {
				this.Dismiss();
			};

			var EditIp = InnerView.FindViewById<EditText>(Resource.Id.EditTextIp);
			// The same handler serves the button and the key press, so sender is cast to View only
			// to get a window token; a failure while hiding the keyboard is logged and does not
			// stop the address being sent.
			EventHandler Handler = (sender,e) => {
				try
				{
					var inputManager = (Android.Views.InputMethods.InputMethodManager)this.Activity.GetSystemService(Context.InputMethodService);
					inputManager.HideSoftInputFromWindow((((View)sender)).WindowToken, HideSoftInputFlags.NotAlways);
				}
				catch (Exception ex) { System.Console.WriteLine("Exception while hiding keyboard " + ex.Message); } 

				var manager = Parameters.Get<IboxDiscoveryManager>("manager");
				// The dialog is dismissed before ChooseIboxManual runs, and the text is passed as
				// typed with no check.
				Dismiss();
				manager.ChooseIboxManual(EditIp.Text, null);
			};
			var ButtonOK = InnerView.FindViewById<Button>(Resource.Id.ButtonOk);
			ButtonOK.Click += Handler;

			EditIp.KeyPress += (object sender, View.KeyEventArgs e) => {
				// Only the key-down of Enter submits, so the matching key-up doesn't fire a second
				// time; other keys stay unhandled and still reach the text field.
				if(e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter)
				{
					Handler(sender,e);
					e.Handled = true;
				}
				else
				{
					e.Handled = false;
				}
			};
		}



	}
}

/*
 * Shows a login dialog for the ibox passed in Parameters and sends the entered login and password
 * to "login/perform" with a "loginresult" callback. While the request runs a progress indicator is
 * shown. A failed login hides it and shows an alert with the returned message, and a success moves
 * on to "dailyTouchBase/display" with the ibox and the "firstuse" flag. Pressing OK and a password
 * editor action both run the same Handler.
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
	[Activity (Theme = "@android:style/Theme.Dialog", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory = true)]			
	public class LoginIboxModalView : Privovia.Droid.DialogFragment
	{

		/// <summary>
		/// Shared by the OK button and EditTextActionListener; it is only set in Initialize, so the
		/// listener needs Initialize to have run first.
		/// </summary>
		EventHandler Handler = null;

		/// <summary>
		/// Leaves Parameters and ViewResourceId unset; only the other constructor provides the
		/// layout and the "ibox", "force" and "firstuse" values read later.
		/// </summary>
		public LoginIboxModalView ()
		{

		}

		public LoginIboxModalView (Parameters p)
		{			
			Parameters = p;
			ViewResourceId = Resource.Layout.LoginIboxView;
		}



		protected override void Initialize (Bundle bundle)
		{	

			var buttonCancel = InnerView.FindViewById<Button>(Resource.Id.ButtonCancel);
			buttonCancel.Click += (a,b) => {
				// When "force" is true the dialog can't simply be closed, and cancelling logs out
				// of discovery instead.
				if(Parameters.Get<bool>("force")){
					Container.Process("discovery/logout");
				}else{
					this.Dismiss();
				}
			};

			var EditLogin = InnerView.FindViewById<EditText>(Resource.Id.EditTextLogin);
			var EditPassword = InnerView.FindViewById<EditText>(Resource.Id.EditTextPassword);
			EditPassword.SetOnEditorActionListener(new EditTextActionListener(this));

			Handler = (sender,e) => {
				try
				{
					var inputManager = (Android.Views.InputMethods.InputMethodManager)this.Activity.GetSystemService(Context.InputMethodService);
					inputManager.HideSoftInputFromWindow((((View)sender)).WindowToken, HideSoftInputFlags.NotAlways);
				}
				catch (Exception ex) { System.Console.WriteLine("Exception while hiding keyboard " + ex.Message); } 

				var ibox = Parameters.Get<GenericIbox>("ibox");

				Parameters p = new Parameters();
				p.Put("ibox",ibox);
				p.Put("login",EditLogin.Text);
				p.Put("password",EditPassword.Text);

				var Loading = Dep.Get<Privovia.Tools.ProgressIndicator>("progressindicator");

				// Failure and success both hide the indicator; the alert is posted to the UI
				// thread and is skipped when the fragment no longer has an Activity.
				p.PutEvent<bool,string>("loginresult", (success, msg) => {
					if (!success) {
						Loading.HideIndicator();
						this.Activity?.RunOnUiThread(()=> {
							new AlertDialog.Builder(InnerView.Context)
							.SetTitle(this.Resources.GetText(Resource.String.tutorial_alert_title))
							.SetMessage(msg)
							.Show();
						});
					} else {
						Dismiss();
						Loading.HideIndicator();
						Parameters p2 = new Parameters();
						p2.Put("ibox", ibox);
						// "firstuse" comes from the constructor's Parameters, not from the new set
						// p built for the login request.
						p2.Put("firstuse", Parameters.Get<bool>("firstuse"));
						Container.Process("dailyTouchBase/display", p2);
					}
				});

				
				var txt = Dep.Get<Privovia.Tools.Local>("local").GetTxt("login_connecttoibox");
				// An ibox that is null shows an empty title instead of a name.
				Loading.ShowIndicator(this.Activity as Privovia.IView, ibox != null ? ibox.Name : "", txt, true);

				// Parameters is left as it is, so a later Get of "force" or "firstuse" still reads
				// the set passed to the constructor.
				Container.Process("login/perform", p);
				
			};
			var ButtonOK = InnerView.FindViewById<Button>(Resource.Id.ButtonOk);
			ButtonOK.Click += Handler;
		}

		/// <summary>
		/// Bridges Android's editor-action callback to Handler so the keyboard's action key on the
		/// password field logs in just as OK does.
		/// </summary>
		class EditTextActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
		{
			private LoginIboxModalView OuterClass;

			public EditTextActionListener(LoginIboxModalView outer)
			{
				OuterClass = outer;
			}

			public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
			{
				// A null EventArgs is passed because Handler only uses sender; every action id
				// triggers a login, and returning true marks the action consumed.
				OuterClass.Handler(v, null);
				return true;
			}
		}
	}
}

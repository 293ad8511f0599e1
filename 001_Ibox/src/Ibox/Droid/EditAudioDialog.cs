/*
 * Edits one per-ibox flag, the wheel-voice audio setting, through a checkbox dialog. Initialize
 * loads the stored value for the ibox passed as "ibox". It wires close to Dismiss, and save to
 * OnSave followed by Dismiss. The settings key is UniqueId, UserId and "audiosettings_wheelvoice"
 * joined without separators.
 */
using Android.OS;
using Android.Widget;
using Android.App;
using Android.Views;
using Android.Runtime;

using Ibox.Model;

using Privovia;
using Privovia.Tools;
using Privovia.Droid;

namespace Ibox.Droid
{
	public class EditAudioDialog : Privovia.Droid.DialogFragment
	{
		GenericIbox MyIbox;

		public EditAudioDialog (Parameters p) : base (p)
		{
			ViewResourceId = Resource.Layout.AudioSettings;
		}

		protected override void Initialize (Bundle bundle)
		{
			MyIbox = Parameters.Get <GenericIbox>("ibox");

			string value = Dep.Get<SettingsStore>("settings").Get(string.Concat(MyIbox.UniqueId, MyIbox.UserId, "audiosettings_wheelvoice"));
			// Only the exact stored text "False" unchecks the box, and any other value shows as
			// checked. OnSave writes bool.ToString, that is "True" or "False".
			InnerView.FindViewById <CheckBox>(Resource.Id.checkbox).Checked = value != "False";

			InnerView.FindViewById <Button>(Resource.Id.closedialogbutton).Click += (a, b) => Dismiss ();
			InnerView.FindViewById <Button>(Resource.Id.savedialogbutton).Click += (a, b) => {
				OnSave ();
				Dismiss ();
			};
		}

		public void OnSave ()
		{
			ShowWaitDialog ();

			var box = InnerView.FindViewById <CheckBox>(Resource.Id.checkbox);
			Dep.Get <SettingsStore>("settings").Set (string.Concat(MyIbox.UniqueId, MyIbox.UserId, "audiosettings_wheelvoice"), box.Checked.ToString ());
		}

		void ShowWaitDialog ()
		{

		}

		void HideWaitDialog ()
		{

		}

		void ShowErrorDialog (string message)
		{
			Android.OS.Looper.Prepare ();

			Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder (InnerView.Context);
			builder.SetTitle (Dep.Get<Local>("local").GetTxt("general_error")).SetMessage (message).Show ();
		}
	}
}

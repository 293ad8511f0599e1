/*
 * A dialog fragment that shows whether global cooling is enabled on an ibox and sends the checkbox
 * state back on save. Initialize subscribes to the ibox's cooling updates and asks for the current
 * status, which arrives through the handler and sets the checkbox on the UI thread; OnDestroy
 * removes that subscription. Saving shows a wait overlay until the ibox answers.
 */
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Ibox.Model;
using Android.App;
using AndroidHUD;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	public class EditCoolingDialog : Privovia.Droid.DialogFragment
	{
		Ibox.Model.GenericIbox MyIbox;
		Context MyContext;

		public EditCoolingDialog(GenericIbox ibox)
		{
			ViewResourceId = Resource.Layout.cooling_main;
			this.MyIbox = ibox;
		}

		protected override void Initialize(Android.OS.Bundle bundle)
		{
			// The ibox from Parameters replaces the one given to the constructor and is the one
			// used from here on.
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			MyContext = Activity;
			MyIbox.OnGlobalCoolingStatusUpdate += OnGlobalCoolingStatusUpdateHandler;
			MyIbox.TriggerCoolingStatusUpdate();

			var btnCoolingCancel = InnerView.FindViewById<Button>(Resource.Id.buttonCancel);
			btnCoolingCancel.Click += (a, b) =>
			{
				Dismiss();
			};

			var btnCoolingSave = InnerView.FindViewById<Button>(Resource.Id.buttonOk);
			btnCoolingSave.Click += (a, b) =>
			{
				//read the data and send it to the ibox
				OnSave();
				// The dialog closes right after the request is sent; the answer is handled by the
				// callback in OnSave.
				Dismiss();
			};
		}

		public override void OnDestroy()
		{
			MyIbox.OnGlobalCoolingStatusUpdate -= OnGlobalCoolingStatusUpdateHandler;
			base.OnDestroy();
		}

		public void OnGlobalCoolingStatusUpdateHandler(bool isEnabled)
		{
			Activity.RunOnUiThread(() =>
			{
				var globalCoolingCheckbox = InnerView.FindViewById<CheckBox>(Resource.Id.globalCoolingCheckbox);
				globalCoolingCheckbox.Checked = isEnabled;
			});
		}

		public void OnSave()
		{
			ShowWaitDialog();

			var globalCoolingCheckbox = InnerView.FindViewById<CheckBox>(Resource.Id.globalCoolingCheckbox);

			MyIbox.SetGlobalCoolingStatus(globalCoolingCheckbox.Checked, (res) =>
			{
				HideWaitDialog();
				// A null result counts as success; only a failed result shows an error.
				if (res != null && !res.Success)
				{
					ShowErrorDialog(res.Message);
				}
			});
		}

		private void ShowWaitDialog()
		{
			AndHUD.Shared.Show(Activity, null, -1, MaskType.Black);
		}

		private void HideWaitDialog()
		{
			AndHUD.Shared.Dismiss(null);
		}

		void ShowErrorDialog(string message)
		{
			(MyContext as Activity).RunOnUiThread(() =>
			{
				var local = Dep.Get<Privovia.Tools.Local>("local");
				var dialog = new AlertDialog.Builder(InnerView.Context);
				dialog.SetTitle(local.GetTxt("general_error"));
				// The result message is used as a localization key for GetTxt.
				dialog.SetMessage(local.GetTxt(message));
				dialog.Show();
			});
		}
	}
}

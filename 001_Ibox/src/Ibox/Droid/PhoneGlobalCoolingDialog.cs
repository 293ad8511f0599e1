/*
 * A DaldavoDialog-based fragment for switching global cooling on the ibox stored in the shared
 * GenericStore under the key ibox. OnCreateDialog inflates the checkbox layout, wires cancel and
 * ok, and subscribes to the ibox's cooling updates, which set the checkbox; OnDestroyView removes
 * the subscription. Ok sends the checked state and closes at once, with the result handled later
 * in a callback.
 */
using System;
using Android.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Content.Res;
using Source.Privovia.Helpers;
using Ibox.Model;
using Android.Content.PM;
using AndroidHUD;

namespace Ibox.Droid
{
    [Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PhoneGlobalCoolingDialog : DialogFragment
	{
		//*** Attributes ***/
		private GenericIbox _ibox;
		private Context _context;
        private CheckBox _globalCooling;

        private GenericStore _store = GenericStore.Singleton;


		//*** Methods ***//
		public PhoneGlobalCoolingDialog() : base()
		{
            // The ibox is read once at construction; a later change in the store does not reach
            // this dialog.
            _ibox = _store.Get<GenericIbox>("ibox");
		}

		public override Android.App.Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            // Calls base.OnCreate rather than base.OnCreateDialog; the DaldavoDialog built below
            // is what gets returned.
            base.OnCreate(savedInstanceState);
            _context = Activity;

            LayoutInflater inflater = Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

			View view = inflater.Inflate(Resource.Layout.PhoneGlobalCoolingDialog, null);

            //build DaldavoDialog
            DaldavoDialog dialog = DaldavoDialogs.CreateDialog(Activity).
				SetView(view).
				SetLeftButton(Resources.GetString(Resource.String.cancel), HandleCancelButton).
				SetRightButton(Resources.GetString(Resource.String.ok), HandleOkButton).
				SetTitle(Resources.GetString(Resource.String.dependable));
                
            // The checkbox must be found before Configure, because the status update handler
            // writes to it.
            _globalCooling = view.FindViewById<CheckBox>(Resource.Id.globalCoolingCheckbox);

            // Subscribes to status updates and requests the current status; this handler is
            // unsubscribed when the view is destroyed.
            Configure();
            
			return dialog;
        }

		public void HandleOkButton(object sender, EventArgs e)
        {
            AndHUD.Shared.Show(Activity, null, -1, MaskType.Black);
            // The spinner stays until the callback; an error is shown through _context, the
            // activity captured in OnCreateDialog, rather than through Activity.
            _ibox.SetGlobalCoolingStatus(_globalCooling.Checked, (res) =>
			{
				AndHUD.Shared.Dismiss(null);
				if (res != null && !res.Success)
				{
					DaldavoDialogs.ShowErrorDialog(_context, res.Message);
				}
			});
            // Dismiss runs right after sending, before any answer arrives.
            Dismiss();
        }

        public void HandleCancelButton(object sender, EventArgs e)
        {
            Dismiss();
        }

		private void Configure()
		{
			_ibox.OnGlobalCoolingStatusUpdate += OnGlobalCoolingStatusUpdateHandler;

			_ibox.TriggerCoolingStatusUpdate();
		}

		public override void OnDestroyView()
		{
			_ibox.OnGlobalCoolingStatusUpdate -= OnGlobalCoolingStatusUpdateHandler;
			base.OnDestroyView();
		}

		private void OnGlobalCoolingStatusUpdateHandler(bool isEnabled)
		{
			// Without an attached activity the checkbox is set directly on the calling thread.
			if (Activity == null)
			{
				_globalCooling.Checked = isEnabled;
				return;
			}

			Activity.RunOnUiThread(() =>
			{
				_globalCooling.Checked = isEnabled;
			});
		}
	}
}

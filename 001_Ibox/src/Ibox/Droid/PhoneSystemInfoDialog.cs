/*
 * Shows system-information text in an info dialog with a fixed header. Show displays the progress
 * HUD and then calls Present right away, which dismisses the HUD before opening the dialog;
 * Present can also be called on its own when no HUD is showing.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Privovia;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
    public class PhoneSystemInfoDialog
    {
        private GenericIbox _ibox;
        private readonly GenericStore _store = GenericStore.Singleton;

        public PhoneSystemInfoDialog()
        {
            _ibox = _store.Get<GenericIbox>("ibox");
        }

        public void Show(Context context, String systemInformation)
        {
            AndHUD.Shared.Show(context);
            Present(context, systemInformation);
        }

        public void Present(Context context, String systemInformation)
        {
            AndHUD.Shared.Dismiss(context);
            DaldavoDialogs.ShowInfoDialog(context, systemInformation, Resource.String.phonesysteminformation_header);

        }

    }
}

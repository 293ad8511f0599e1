using Android.App;
using Android.Content;
using Android.OS;

using Ibox.Droid.Source.Shared.Api.ApiStrategy;

using Privovia;

using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	/// <summary>
	/// Launcher: builds the container once per process, then opens discovery for the device kind.
	/// </summary>
	[Activity (MainLauncher = true, NoHistory = true)]
	public class Main : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			if (Container.GetSingleton () == null) {
				IboxApi.SetApiStrategies (new PBKDF2HashStrategy (), new AESEncryptionStrategy ());
				new IboxAndroidContainer (ApplicationContext);
				AdManager.Initialize (ApplicationContext);
				// The language the views were started in; AndroidView logs out when it changes.
				GenericStore.Singleton.Put<Java.Util.Locale> ("language", Java.Util.Locale.Default);
			}

			if (DaldavoApplication.IsPhone) {
				StartActivity (new Intent (this, typeof(PhoneDiscoveryActivity)).PutExtra ("appstart", true));
			} else {
				var p = new Parameters ();
				p.Put ("appstart", true);
				Container.GetSingleton ().Process (IboxRouting.IboxDiscovery, p);
			}
			Finish ();
		}
	}
}

/*
 * Handles Firebase token refresh events by storing the new device token and a registered flag in
 * the settings store.
 */
using Android.App;
using Firebase.Iid;
using Android.Util;
using Privovia.Droid;
using Privovia;
using Privovia.Tools;

namespace Ibox.Droid.Firebase
{
	[Service]
	[IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
	public class MyFirebaseIIDService : FirebaseInstanceIdService
	{
		const string TAG = "MyFirebaseIIDService";

		// Event, Token refreshed: store the token in the settings
		public override void OnTokenRefresh()
		{
			var refreshedToken = FirebaseInstanceId.Instance.Token;

			SendRegistrationToServer(refreshedToken);
		}

		void SendRegistrationToServer(string token)
		{
			// When no shared singleton exists yet, a container is built from this service, so the
			// settings store can still be reached.
			var container = Container.GetSingleton() != null ? (AndroidContainer)Container.GetSingleton() : new IboxAndroidContainer(this);
			var settingsStore = container.Dep.Get<SettingsStore>("settings");
			settingsStore.Set("is_registered_for_android_remote_notifications", bool.TrueString);
			settingsStore.Set("remote_notifications_device_token", token);
		}
	}
}

// Stand-in for Firebase's instance-id service (Firebase.Iid), which gives the app the token a push
// service addresses it by; that service can't be reached from here. The token is made here, once per
// installation (kept in the app's preferences), and, as Firebase does when it has a new token, the
// app's service for "com.google.firebase.INSTANCE_ID_EVENT" is started to hear of it.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Iid
{
    public class FirebaseInstanceId : Java.Lang.Object
    {
        internal const string Preferences = "com.google.firebase.iid";

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        internal static ISharedPreferences Store => Application.Context.GetSharedPreferences(Preferences, FileCreationMode.Private);

        /// <summary>The token of this installation, made on the first ask.</summary>
        public string Token {
            get {
                var token = Store.GetString("token", null);
                if (token == null) {
                    token = Guid.NewGuid().ToString("N");
                    Store.Edit().PutString("token", token).Apply();
                }
                return token;
            }
        }
    }

    /// <summary>The app's service that hears of a new token (OnTokenRefresh).</summary>
    public class FirebaseInstanceIdService : Service
    {
        public const string InstanceIdEvent = "com.google.firebase.INSTANCE_ID_EVENT";

        public virtual void OnTokenRefresh() { }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            if (intent.Action == InstanceIdEvent)
                OnTokenRefresh();
            return StartCommandResult.Sticky;
        }
    }
}

namespace Firebase.Provider
{
    using Firebase.Iid;

    /// <summary>
    /// Starts Firebase with the app. An installation without a token gets one a moment later (as
    /// from the network), and the app's service hears of it.
    /// </summary>
    [ContentProvider(new[] { "firebaseinitprovider" })]
    public class FirebaseInitProvider : ContentProvider
    {
        public override bool OnCreate()
        {
            var app = Context;
            if (FirebaseInstanceId.Store.GetString("token", null) != null)
                return true;
            new Handler(Looper.MainLooper).PostDelayed(() => {
                // The app's process may have ended meanwhile.
                if (Application.Context != app)
                    return;
                _ = FirebaseInstanceId.Instance.Token;
                app.StartService(new Intent(FirebaseInstanceIdService.InstanceIdEvent));
            }, 1000);
            return true;
        }
    }
}

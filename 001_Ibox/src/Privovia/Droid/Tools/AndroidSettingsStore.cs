/*
 * Stores string settings in Android shared preferences named by the given id plus "_SETTINGS".
 * Each Get and Set opens the preferences, and Set commits immediately, so Save and Load have
 * nothing to do.
 */
using System;
using Privovia.Tools;
using Android;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace Privovia.Droid.Tools
{
    public class AndroidSettingsStore : SettingsStore
    {
        private string suffix = "_SETTINGS";

        private Context Context;

        public AndroidSettingsStore (string id, Context context, bool reset = false) : base (id, reset) {
            // For example, id "user" uses the preference set "user_SETTINGS". The suffix is
            // appended only after the base constructor has run.
            Id += suffix;
            Context = context;
        }

        #region implemented abstract members of SettingsStore

        public override void Set (string key, string value)
        {
            ISharedPreferences preferences = Context.GetSharedPreferences(Id, FileCreationMode.Private);
            ISharedPreferencesEditor editor = preferences.Edit();
            editor.PutString(key, value);
            // Commit writes the change synchronously before returning.
            editor.Commit();
        }

        public override string Get (string key)
        {
            ISharedPreferences preferences = Context.GetSharedPreferences(Id, FileCreationMode.Private);
            // A missing key gives an empty string rather than null.
            return preferences.GetString(key, string.Empty);
        }

        public override string Get (string key, string defaultValue)
        {
            ISharedPreferences preferences = Context.GetSharedPreferences(Id, FileCreationMode.Private);
            return preferences.GetString(key, defaultValue);
        }

        /// <summary>
        /// cb runs only while "isInitialized" is missing or empty. The flag is stored before the
        /// callback, so a callback that throws is not retried on the next start.
        /// </summary>
        public void ExecuteOnFirstStart(Action<SettingsStore> cb) {
            if (Get ("isInitialized").Length <= 0) {
                Set ("isInitialized", "true");
                cb (this);
            }
        }


        protected override void Save ()
        {  
        }


        protected override void Load ()
        {
        }
            
        protected override void DeleteFile ()
        {
            throw new NotImplementedException ();
        }
        #endregion
    }
}

/*
 * Base for preference-screen activities that take part in the container's routing. On creation it
 * fetches the container singleton and reads the model stored under the intent's
 * 'cc_parametermap_id' extra. From that model it restores Dep and InitialViewID before the
 * subclass's Initialize runs. On resume it registers itself as the current view, so later routing
 * starts from it.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Privovia;
using Android.App;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;

using Console = System.Console;
using Android.Preferences;

namespace Privovia.Droid {
    public abstract class AndroidSettingsView : Android.Preferences.PreferenceActivity, IView {

        public AndroidContainer Container { get; protected set; }
        public Parameters Parameters { get; protected set; }
        public DependencyContainer Dep { get; protected set; }

        protected abstract void InitializeBeforeCreate();
        protected abstract void Initialize(Bundle bundle);

        public string InitialViewID { get; protected set; }

        /// <summary>
        /// InitializeBeforeCreate runs before base.OnCreate, so it cannot rely on anything the base
        /// call sets up.
        /// </summary>
        protected override void OnCreate(Bundle bundle) {
            InitializeBeforeCreate();
            base.OnCreate(bundle);

            //obtain container and parameter map
            Container = (AndroidContainer)Privovia.Container.GetSingleton();
            if(Container == null)
                throw  new InvalidOperationException("While AndroidView.OnCreate no container singleton could be retrieved. Instantiate a container first, please.");

            var pid = Intent.GetStringExtra("cc_parametermap_id");
            Parameters = Container.getViewParameters(pid);
            if(Parameters == null)
                throw new InvalidOperationException("The parameters could not be retrieved for id '" + pid + "'. Make sure you instantiated the view via AndroidController.");

            Dep = Parameters.Get<DependencyContainer>("__dep__");

            InitialViewID = Parameters.Get<string>("__viewid__");

            Initialize(bundle);
        }

        /// <summary>
        /// Unlike AndroidView, the current view is set only here, not in OnCreate; OnResume follows
        /// creation, so the activity is registered once it is visible.
        /// </summary>
        protected override void OnResume() {
            base.OnResume();
            Container.SetCurrentView(this);
        }

        /// <summary>
        /// Has no body; these views get their data in OnCreate from the parameter map.
        /// </summary>
        public void Render(DependencyContainer dic, Parameters parameters, string viewID) {
        }

    }
}

/*
 * Base activity for routed screens. OnCreate restarts the app from its launch activity when no
 * container singleton exists. If the stored language differs from the device's, it records the new
 * one and routes to 'discovery/logout' instead of building this screen. Otherwise it loads its
 * model by the intent's id, restores Dep and InitialViewID, records itself as the current view and
 * calls the subclass's Initialize. Every inflated view tree gets the optional custom font applied.
 */
using System;
using Android.Content;
using Android.Graphics;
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
using Activity = Android.Support.V4.App.FragmentActivity;

namespace Privovia.Droid {
    public abstract class AndroidView : Activity, IView {
        /// <summary>
        /// Asset path of a font applied to all text views; null leaves the platform font. It is
        /// static, so it applies to every AndroidView.
        /// </summary>
        public static string CustomFontAsset;

        /// <summary>
        /// Loaded on first use and then shared by all activities; it is not reset, so changing
        /// CustomFontAsset afterwards has no effect.
        /// </summary>
        public static Typeface Typeface;
        
        protected abstract void Initialize(Bundle bundle);

        public AndroidContainer Container { get; protected set; }
        public Parameters Parameters { get; protected set; }
        public DependencyContainer Dep { get; protected set; }

        public string InitialViewID { get; protected set; }

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);

            //obtain container and parameter map
            Container = (AndroidContainer)Privovia.Container.GetSingleton();
            if(Container == null) {
                // without a container the application is restarted from its launch activity
                Console.WriteLine("Missing container. Restarting application to spashscreen.");
                var intent = PackageManager.GetLaunchIntentForPackage(PackageName);
                StartActivity(intent);
                Finish();
                return;
            }

            // Check for changed language
            if(!Source.Privovia.Helpers.GenericStore.Singleton.Contains("language") || Source.Privovia.Helpers.GenericStore.Singleton.Get<Java.Util.Locale>("language").ISO3Language != Java.Util.Locale.Default.ISO3Language)
            {
                // A missing entry counts as a change, so the first run also stores the locale and
                // logs out. The comparison uses the three-letter ISO language code, so a change of
                // country alone does not trigger it. Returning leaves Parameters and Dep unset for
                // this activity.
                Source.Privovia.Helpers.GenericStore.Singleton.Put<Java.Util.Locale>("language", Java.Util.Locale.Default);
                // Routes from the container's current view, which is still the previous activity
                // because this one has not yet called SetCurrentView.
                Container.Process("discovery/logout");
                return;
            }

            var pid = Intent.GetStringExtra("cc_parametermap_id");
            Parameters = Container.getViewParameters(pid);
            if(Parameters == null)
                throw new InvalidOperationException("The parameters could not be retrieved for id '" + pid + "'. Make sure you instantiated the view via AndroidController.");

            Dep = Parameters.Get<DependencyContainer>("__dep__");

            InitialViewID = Parameters.Get<string>("__viewid__");

            // Set here as well as in OnResume, so routing started from Initialize already uses
            // this activity as host.
            Container.SetCurrentView(this);

            Initialize(bundle);
        }

        protected override void OnResume() {
            base.OnResume();
            Container.SetCurrentView(this);
        }

        /// <summary>
        /// Called for each view the layout inflater creates, so the font pass runs per inflated
        /// element. A null result from the base call is neither a group nor a text view and is left
        /// alone.
        /// </summary>
        public override View OnCreateView(string name, Context context, IAttributeSet attrs) {
            var view = base.OnCreateView(name, context, attrs);
            if (CustomFontAsset != null) {
                if (Typeface == null) {
                    Typeface = Typeface.CreateFromAsset(Assets, CustomFontAsset);
                }
                OverrideFonts(view, Typeface);
            }
            return view;
        }

        /// <summary>
        /// Walks the tree depth-first and sets the typeface on every TextView, including subclasses
        /// such as Button and EditText. Errors are logged instead of thrown, so a failing view does
        /// not stop the activity.
        /// </summary>
        private void OverrideFonts(View v, Typeface typeface) {
            try {
                if (v is ViewGroup) {
                    var vg = v as ViewGroup;
                    for (var i = 0; i < vg.ChildCount; i++) {
                        var child = vg.GetChildAt(i);
                        OverrideFonts(child, typeface);
                    }
                } else if (v is TextView) {
                    (v as TextView).Typeface = typeface;
                }
            } catch (System.Exception e) {
                Log.Error("PrivoVia.Droid.AndroidView", "error overriding fonts: " + e.Message);
            }
        }

    }
}

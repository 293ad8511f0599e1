/*
 * Android implementation of the container's rendering step. A view type is shown as a dialog
 * fragment, as a fragment placed in a layout container of the current activity, or as a new
 * activity. Activities are created by Android and take no constructor arguments, so the model is
 * parked in a map under a fresh id. The id travels in the intent, and the started AndroidView or
 * AndroidSettingsView reads the model back with getViewParameters. Views report themselves through
 * SetCurrentView, and that view is the host activity the fragment and dialog branches use.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Util;
using Java.Util;
using Source.Privovia.Helpers;
using System;
using System.Collections.Generic;
using System.Reflection;
using Context = Android.Content.Context;

namespace Privovia.Droid {
    public abstract class AndroidContainer : Container {

        /// <summary>
        /// Used to start an activity when no current activity is known.
        /// </summary>
        protected Context AppContext;
        /// <summary>
        /// Models of started activities, keyed by the id sent in their intent. An entry is added on
        /// every activity start, and nothing in this class removes entries.
        /// </summary>
        private Dictionary<string,Parameters> viewParameterMap; 

        /// <summary>
        /// PostConstructor runs after AppContext and the map are set, so Initialize can use them;
        /// it also registers this instance as the container singleton.
        /// </summary>
        public AndroidContainer(Context appContext) {

            if(appContext == null)
                throw new ArgumentNullException("appContext is null");
            AppContext = appContext;

            viewParameterMap = new Dictionary<string, Parameters>();

            PostConstructor();
        }


        protected override void RenderView(Type viewtype, ViewControllerResponse response) {

            var currentView = GetCurrentView();
            //check if current view is activity, otherwise we can not start new activity

            var currentActivity = currentView as Android.App.Activity;
            // Only types whose direct base class is DialogFragment take this branch; a deeper
            // subclass falls through. The model is passed to the constructor only if a constructor
            // taking Parameters exists; otherwise the parameterless one is used.
            if (viewtype.BaseType == typeof(DialogFragment)) {
                var viewCtorParams = viewtype.GetConstructor(new[] { typeof(Parameters) }) != null ? new object[] { response.Model } : null;
                var df = (DialogFragment)Activator.CreateInstance(viewtype, viewCtorParams);
                df.Show(currentActivity as FragmentActivity);
                return;
            }

            //check if view should be fragment
            if (viewtype.GetInterface("Privovia.Droid.FragmentInterface") != null) {


                // The fragment branch needs an int layout id registered through AddViewType. A
                // non-int value there makes the cast in GetPreferedContainerId throw.
                var preferredContainerIdNullable = viewTypeTable.GetPreferedContainerId(response.View);

                if (!preferredContainerIdNullable.HasValue)
                    throw new Exception("No resource Id found for the fragment to route in the routing view table.");
                var preferredContainerId = preferredContainerIdNullable.Value;

                if (currentActivity != null) {
                    //route fragment in current activity to given container id

                    var currentFragmentActivity = currentActivity as FragmentActivity;

                    if (currentFragmentActivity != null) {
                        var viewCtorParams = viewtype.GetConstructor(new[] { typeof(Parameters) }) != null ? new object[] { response.Model } : null;

                        var fragment = (Fragment)Activator.CreateInstance(viewtype, viewCtorParams);

                        // Replace is used when the container already holds a fragment, Add
                        // otherwise. CommitAllowingStateLoss lets the transaction run even after
                        // the activity's state was saved, at the cost of losing it if the activity
                        // is restored.
                        var cf =
                          currentFragmentActivity.SupportFragmentManager.FindFragmentById(preferredContainerId) as Fragment;
                        if (cf != null) {

                                currentFragmentActivity.SupportFragmentManager.BeginTransaction()
                                    .Replace(preferredContainerId, fragment)
                                    .CommitAllowingStateLoss();
                        }
                        else {
                                currentFragmentActivity.SupportFragmentManager.BeginTransaction()
                                    .Add(preferredContainerId, fragment)
                                    .CommitAllowingStateLoss();
                        }

                    }
                    else
                      throw new Exception(
                          "Cannot route to a fragment - the current view is no FragmentActivity.");

                } else {
                    throw new Exception("A fragment can only be routed if an activity is already visible. Show an activity first!");
                }

            } else {//do activity start as usual


                Intent nextActivityIntent = null;
                if (currentActivity != null) {

                    nextActivityIntent = new Intent(currentActivity, viewtype);

                } else if (AppContext != null) {

                    nextActivityIntent = new Intent(AppContext, viewtype);

                } else {

                    throw new Exception(
                    "Can not render view as there is no current activity nor an application context to run it on.");
                }



                // The 32-character hex id from Guid format 'N' is the key shared between
                // viewParameterMap and the intent extra 'cc_parametermap_id'.
                var guid = Guid.NewGuid().ToString("N");
                nextActivityIntent.PutExtra("cc_parametermap_id", guid);
                // The activity rebuilds its Dep and InitialViewID from these two entries.
                response.Model.Put("__dep__", Dep);
                response.Model.Put("__viewid__", response.View);
                viewParameterMap[guid] = response.Model;

                // NewTask is required when starting from the application context, which is not an
                // activity; it is added in both cases.
                nextActivityIntent.AddFlags(ActivityFlags.NewTask);
                

                // ClearTop makes Android finish the activities above an existing instance of the
                // target in the task instead of stacking another copy.
                if (response.ClearViewStackHint) {
                    Log.Info("CC-AndroidContainer", "Clearing the view stack top down until " + viewtype.Name);
                    nextActivityIntent.AddFlags(ActivityFlags.ClearTop);
                }

                if (currentActivity != null) {
                    currentActivity.StartActivity(nextActivityIntent);
                } else if (AppContext != null) {
                    AppContext.StartActivity(nextActivityIntent);
                }

            }

        }


        /// <summary>
        /// The indexer throws for an id that was never stored.
        /// </summary>
        public Parameters getViewParameters(string id) {
            return viewParameterMap[id];
        }

        public void SetCurrentView(IView view) {
            CurrentView = view;
        }

        /// <summary>
        /// Works on CurrentView, not on the view argument, and only finishes it when it is an
        /// activity; fragments and dialogs are not closed here.
        /// </summary>
        protected override void CloseView(IView view) {
            if(CurrentView == null)
                return;

            var currentActivity = CurrentView as Android.App.Activity;
            if (currentActivity != null)
                currentActivity.Finish();
        }

    }
}

/*
 * Two base fragments for AndroidView activities, one plain and one list-based, share the same
 * start-up. Once the activity exists, they take its container, parameters and dependency container
 * and call the subclass's Initialize. The plain Fragment inflates its layout from ViewResourceId
 * and finishes the activity when setup is missing. ListFragment keeps the support library's own
 * list view. Both replace the typeface of every TextView in the created view with AndroidView's
 * custom font when one is configured.
 */
using System;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace Privovia.Droid {

    public abstract class Fragment: Android.Support.V4.App.Fragment, FragmentInterface, IView {
        protected AndroidContainer Container;
        protected Parameters Parameters;
        protected ViewGroup ParentViewGroup;
        
        /// <summary>
        /// Subclasses set this before OnCreateView runs; zero means no layout was chosen.
        /// </summary>
        protected int ViewResourceId;

        public DependencyContainer Dep { get; protected set; }

        public Fragment() {
        }

        /// <summary>
        /// These parameters are kept, since OnActivityCreated uses the activity's parameters only
        /// while this field is null.
        /// </summary>
        public Fragment (Parameters Model) {
            this.Parameters = Model;
        }

        protected abstract void Initialize(Android.OS.Bundle bundle);

        public override void OnActivityCreated (Android.OS.Bundle bundle) {
            base.OnActivityCreated (bundle);

            if (!(Activity is AndroidView))
                throw new InvalidOperationException ("The Privovia List Fragment '" + GetType ().FullName + "' is used in the non-privovia activity '" + Activity.GetType ().FullName + "'");

            var act = Activity as AndroidView;

            Container = act.Container;

            if (this.Parameters == null)
                this.Parameters = act.Parameters;

            Dep = act.Dep;

            // Without a dependency container the host activity is finished and Initialize is
            // skipped, so Initialize never sees a null Dep.
            if (Dep == null) {
                Android.Util.Log.Error ("Fragment", "'" + GetType().FullName + "' Dependency container couldn't be retrieved! aborting AndroidView: " + act.GetType().FullName);
                Activity.Finish ();
                return;
            }
                
            // Initialize view
            Initialize (bundle);
        }

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle bundle) {
            // An unset layout ends the activity and returns no view, instead of throwing.
            if (ViewResourceId == 0) {
                Android.Util.Log.Error ("Fragment", "ViewResourceId is null in '" + GetType ().FullName + "'. Child classes of Privovia.Droid.Fragment are supposed to overwrite the property ViewResourceId or the method OnCreateView.");
                Activity.Finish ();
                return null;
            }

            // Stored so that subclasses can reach the container the view is placed in.
            ParentViewGroup = container;

            // Passing false for attachToRoot leaves adding the view to the fragment manager. The
            // container only supplies layout parameters here.
            var v = inflater.Inflate (ViewResourceId, ParentViewGroup, false);

            // The font is loaded from assets on each view creation and applied to the whole
            // inflated tree.
            if (AndroidView.CustomFontAsset != null) {
                Typeface custom_font = Typeface.CreateFromAsset (Activity.Assets, AndroidView.CustomFontAsset);
                OverrideFonts (v, custom_font);
            }

            return v;
        }

        /// <summary>
        /// Recursive, depth-first typeface replacement. A failure is logged and ends only the
        /// branch where it happened.
        /// </summary>
        protected void OverrideFonts(View v, Typeface typeface) {
            try {
                if (v is ViewGroup) {
                    ViewGroup vg = v as ViewGroup;
                    for (int i = 0; i < vg.ChildCount; i++) {
                        View child = vg.GetChildAt (i);
                        OverrideFonts (child, typeface);
                    }
                } else if (v is TextView) {
                    (v as TextView).Typeface = typeface;
                }
            } catch (Exception e) {
                Android.Util.Log.Error ("PrivoVia.Droid.Fragment", "error overriding fonts: " + e.Message);
            }
        }
    }

    public abstract class ListFragment : Android.Support.V4.App.ListFragment, FragmentInterface, IView {
        protected AndroidContainer Container;
        protected Parameters Parameters;

        public DependencyContainer Dep { get; protected set; }

        public ListFragment() {
        }

        public ListFragment (Parameters Model) {
            this.Parameters = Model;
        }

        protected abstract void Initialize(Android.OS.Bundle bundle);

        public override void OnActivityCreated (Android.OS.Bundle bundle) {
            base.OnActivityCreated (bundle);

            // Same host check as Fragment. Here Dep is not tested before Initialize runs.
            if (!(Activity is AndroidView))
                throw new InvalidOperationException ("The Privovia List Fragment '" + GetType ().FullName + "' is used in the non-privovia activity '" + Activity.GetType ().FullName + "'");

            var act = Activity as AndroidView;

            Container = act.Container;

            if (this.Parameters == null)
                this.Parameters = act.Parameters;

            Dep = act.Dep;

            // Initialize view
            Initialize (bundle);
        }

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle bundle) {
            // The support ListFragment builds its standard list layout. Fonts are applied to the
            // TextViews present now, so rows that an adapter creates later are not part of this
            // pass.
            View v = base.OnCreateView (inflater, container, bundle);

            if (AndroidView.CustomFontAsset != null) {
                Typeface custom_font = Typeface.CreateFromAsset (Activity.Assets, AndroidView.CustomFontAsset);
                OverrideFonts (v, custom_font);
            }

            return v;
        }

        protected void OverrideFonts(View v, Typeface typeface) {
            try {
                if (v is ViewGroup) {
                    ViewGroup vg = v as ViewGroup;
                    for (int i = 0; i < vg.ChildCount; i++) {
                        View child = vg.GetChildAt (i);
                        OverrideFonts (child, typeface);
                    }
                } else if (v is TextView) {
                    (v as TextView).Typeface = typeface;
                }
            } catch (Exception e) {
                Android.Util.Log.Error ("PrivoVia.Droid.ListFragment", "error overriding fonts: " + e.Message);
            }
        }
    }
}

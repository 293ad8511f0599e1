/*
 * Base dialog fragment for activities that derive from AndroidView. Once the host activity exists,
 * it copies that activity's container, parameters and dependency container, then calls the
 * subclass's Initialize. OnCreateDialog inflates the content from ViewResourceId, lets subclasses
 * configure an AlertDialog.Builder through InitializeDialog, and registers the fragment as the
 * show listener. When the dialog appears, each button that is present is routed to the overridable
 * OnPositive, OnNegative or OnNeutral hook. If a hook returns false or throws, the dialog stays
 * open.
 */
using System;
using System.IO;

using System.Linq;

using Android.OS;
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.App.Admin;
using Android.Content.PM;

namespace Privovia.Droid {
    public abstract class DialogFragment: Android.Support.V4.App.DialogFragment, IDialogInterfaceOnShowListener, FragmentInterface, IView {
        protected AndroidContainer Container;
        /// <summary>
        /// Parameters passed to the constructor take precedence. Otherwise OnActivityCreated fills
        /// this from the host activity.
        /// </summary>
        protected Parameters Parameters;
        protected Android.Views.ViewGroup ParentViewGroup;

        // Layout id
        public int ViewResourceId;

        // Optional title
        public String Title;

        // View loaded from ViewResourceId
        protected View InnerView;

        /// <summary>
        /// Copied from the host activity in OnActivityCreated, so it is null before that callback.
        /// </summary>
        public DependencyContainer Dep { get; protected set; }

        public DialogFragment() {
        }

        /// <summary>
        /// Parameters given here are kept, because OnActivityCreated only falls back to the
        /// activity's parameters while this field is still null.
        /// </summary>
        public DialogFragment (Parameters Model) {
            this.Parameters = Model;
        }

        public override void OnActivityCreated (Android.OS.Bundle bundle) {
            base.OnActivityCreated (bundle);

            // Container, Parameters and Dep are only defined on AndroidView, so any other host
            // activity is rejected before anything is copied.
            if (!(Activity is AndroidView))
                throw new InvalidOperationException ("The Privovia Dialog Fragment '" + GetType ().FullName + "' is used in the non-privovia activity '" + Activity.GetType ().FullName + "'");

            var act = Activity as AndroidView;

            Container = act.Container;

            if (this.Parameters == null)
                this.Parameters = act.Parameters;

            // Dep is copied as it is. Initialize runs next, so subclasses can read Container,
            // Parameters and Dep there.
            Dep = act.Dep;

            // Initialize view
            Initialize (bundle);

            // Title is read after Initialize, so a subclass may still set it inside Initialize. A
            // null or empty title leaves the dialog without one.
            if (Title != null && Title.Length > 0) {
                Dialog.SetTitle (Title);
            }
        }

        /// <summary>
        /// Subclass hook that runs in OnActivityCreated, after the activity's members have been
        /// copied.
        /// </summary>
        protected abstract void Initialize(Android.OS.Bundle bundle);

        /// <summary>
        /// Default dialog content is the layout named by ViewResourceId, inflated without a parent.
        /// Subclasses may override this to build the view another way.
        /// </summary>
        protected virtual View GetInnerView () {
            // Zero is the int default, so a subclass that neither sets ViewResourceId nor
            // overrides this method fails here when the dialog is created.
            if (ViewResourceId == 0)
                throw new InvalidOperationException ("ViewResourceId is null in '" + GetType ().FullName + "'. Child classes of Privovia.Droid.DialogFragment are supposed to overwrite the property ViewResourceId or the method OnCreateDialog.");

            LayoutInflater inflater = LayoutInflater.From (Activity);
            return inflater.Inflate (ViewResourceId, null);
        }

        public override Android.App.Dialog OnCreateDialog (Bundle Bundle) {
            // InnerView is filled before InitializeDialog runs, so builder setup in a subclass can
            // already look up child views in it.
            InnerView = GetInnerView ();

            // Dialog creation
            AlertDialog.Builder builder = new AlertDialog.Builder (Activity);
            // A back press cancels the dialog without going through OnNegative.
            builder.SetCancelable (true);

            // Subclasses add buttons, a message or list items here. Only buttons added here exist
            // for OnShow to rewire.
            InitializeDialog (builder);

            AlertDialog dialog = builder.Create ();
            // Add custom view to dialog with custom padding (left, top, right, bottom)
            dialog.SetView(InnerView, 0, 0, 0, 0);
            // Overwrite default buttons
            dialog.SetOnShowListener (this);

            // Only the dialog's item list is re-fonted. When no items were set, ListView is null
            // and OverrideFonts does nothing, because null matches neither of its type tests.
            if (AndroidView.CustomFontAsset != null) {
                Android.Graphics.Typeface custom_font = Android.Graphics.Typeface.CreateFromAsset (Activity.Assets, AndroidView.CustomFontAsset);
                OverrideFonts (dialog.ListView, custom_font);
            }

            return dialog;
        }

        /// <summary>
        /// The layout id doubles as the fragment tag, for example 42 becomes "42". Dialogs sharing
        /// a layout therefore share a tag, and an unset layout gives "0".
        /// </summary>
        public void Show(Android.Support.V4.App.FragmentActivity act) {
            this.Show (act.SupportFragmentManager, ViewResourceId+"");
        }

        /// <summary>
        /// Attaching Click replaces each button's stock listener. The dialog then closes only
        /// through the ad.Dismiss calls below.
        /// </summary>
        void IDialogInterfaceOnShowListener.OnShow(IDialogInterface dialog)
        {
            // Dialog is the AlertDialog that OnCreateDialog built.
            var ad = (AlertDialog)Dialog;
            var button = ad.GetButton ((int)DialogButtonType.Positive);
            // GetButton returns null for buttons never added to the builder, so only configured
            // buttons get a handler.
            if (button != null) {
                button.Click += delegate { 
                    try {   
                        // A hook returning false keeps the dialog open, for example while input
                        // fails validation.
                        if(!OnPositive(ad))
                            return;
                    } catch (Exception ex) {
                        // An exception from the hook is shown to the user as an alert with its
                        // message, and the dialog is not dismissed.
                        Tools.AndroidUI.ShowAlert (Activity, ex.Message);
                        return;
                    }
                    ad.Dismiss (); 
                };
            }

            var button2 = ad.GetButton ((int)DialogButtonType.Negative);
            if (button2 != null) {
                button2.Click += delegate { 
                    try {   
                        if(!OnNegative(ad))
                            return;
                    } catch (Exception ex) {
                        Tools.AndroidUI.ShowAlert (Activity, ex.Message);
                        return;
                    }
                    ad.Dismiss (); 
                };
            }

            var button3 = ad.GetButton ((int)DialogButtonType.Neutral);
            if (button3 != null) {
                button3.Click += delegate { 
                    try {   
                        if(!OnNeutral(ad))
                            return;
                    } catch (Exception ex) {
                        Tools.AndroidUI.ShowAlert (Activity, ex.Message);
                        return;
                    }
                    ad.Dismiss (); 
                };
            }
        }

        /// <summary>
        /// Walks the view tree depth first and sets the typeface on every TextView, which includes
        /// subclasses such as Button and EditText. An error inside a child's call is caught in that
        /// call, so the remaining siblings are still processed.
        /// </summary>
        protected void OverrideFonts(View v, Android.Graphics.Typeface typeface) {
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
                Android.Util.Log.Error ("PrivoVia.Droid.DialogFragment", "error overriding fonts: " + e.Message);
            }
        }

        /// <summary>
        /// Overwrite this method to intercept clicks on the positive button. Return false to prevent the
        /// closing of the Dialog.
        /// </summary>
        /// <param name="dialog">Dialog.</param>
        public virtual bool OnPositive(AlertDialog dialog) {
            // By default a click on the positive button closes the dialog.
            return true;
        }

        /// <summary>
        /// Overwrite this method to intercept clicks on the negative button. Return false to prevent the
        /// closing of the Dialog.
        /// </summary>
        /// <param name="dialog">Dialog.</param>
        public virtual bool OnNegative(AlertDialog dialog) {
            return true;
        }

        /// <summary>
        /// Overwrite this method to intercept clicks on the neutral button. Return false to prevent the
        /// closing of the Dialog.
        /// </summary>
        /// <param name="dialog">Dialog.</param>
        public virtual bool OnNeutral(AlertDialog dialog) {
            return true;
        }


        /// <summary>
        /// Overwrite this method to perform additional UI settings on the Dialog.
        /// </summary>
        /// <param name="builder">Dialog's AlertDialog.Builder.</param>
        protected virtual void InitializeDialog(AlertDialog.Builder builder) {
        }
    }
}

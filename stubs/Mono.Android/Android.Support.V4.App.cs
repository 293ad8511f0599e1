// Stand-in for the Android Support library's Android.Support.V4.App: fragments whose lifecycle the
// FragmentManager runs on the UI thread, their views put into their container views; dialog fragments
// show their dialog; permission requests are granted.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class FragmentActivity : Activity
    {
        private FragmentManager fragments;
        private int fragmentState;

        /// <summary>Made on first use, at the activity's state (fragments added later catch up at once).</summary>
        public FragmentManager SupportFragmentManager
        {
            get {
                if (fragments == null) {
                    fragments = new FragmentManager(this);
                    fragments.MoveAll(fragmentState);
                }
                return fragments;
            }
        }

        /// <summary>android.app's fragment manager: the same one here.</summary>
        public FragmentManager FragmentManager => SupportFragmentManager;

        internal override void DispatchFragments(int fragmentState)
        {
            this.fragmentState = fragmentState;
            fragments?.MoveAll(fragmentState);
        }
    }

    public class Fragment : Java.Lang.Object
    {
        /// <summary>0 none, 1 created, 2 view and activity created, 3 started, 4 resumed.</summary>
        internal int State;
        internal ViewGroup Container;
        internal FragmentManager Manager;
        internal bool Detached;

        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public Resources Resources => (Activity ?? throw new InvalidOperationException("Fragment " + GetType().Name + " not attached to an activity")).Resources;

        public View View { get; internal set; }

        public string Tag { get; internal set; }

        public int Id { get; internal set; }

        public bool IsAdded => Activity != null && Manager != null;

        public FragmentManager FragmentManager => Manager;

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetText(int resId) => Resources.GetText(resId);

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        public void StartActivityForResult(Intent intent, int requestCode) => Android.App.Activity.Start(Activity, intent, requestCode, this);

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }

        /// <summary>Every permission is granted; the answer comes on the UI thread.</summary>
        public void RequestPermissions(string[] permissions, int requestCode) =>
            Looper.MainLooper.Enqueue(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()), 0);

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults) { }

        public virtual void OnAttach(Android.App.Activity activity) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }

        /// <summary>Nothing saves or restores instance state here.</summary>
        public virtual void OnSaveInstanceState(Bundle outState) { }
    }

    public class ListFragment : Fragment
    {
        /// <summary>
        /// Only a bare ListView with the list id; the support library's ListFragment builds a frame
        /// that holds a progress indicator, an empty-text view and the list.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
            new ListView(Activity) { Id = Android.Resource.Id.List };
    }

    public class DialogFragment : Fragment
    {
        public const int StyleNormal = 0;

        private bool cancelable = true;
        private bool dismissed;

        /// <summary>False when added into a container: then it is an ordinary fragment.</summary>
        internal bool ShowsDialog = true;

        public Dialog Dialog { get; private set; }

        public bool Cancelable
        {
            get => cancelable;
            set { cancelable = value; Dialog?.SetCancelable(value); }
        }

        /// <summary>
        /// Both arguments are ignored here, so the dialog keeps its default look; in the support
        /// library they set the dialog's style and theme.
        /// </summary>
        public void SetStyle(int style, int theme) { }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public virtual void OnCancel(IDialogInterface dialog) { }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!dismissed) {
                dismissed = true;
                Manager?.BeginTransaction().Remove(this).Commit();
            }
        }

        /// <summary>Adds the fragment; its dialog shows once the fragment has started.</summary>
        public void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public int Show(FragmentTransaction transaction, string tag)
        {
            dismissed = false;
            return transaction.Add(this, tag).Commit();
        }

        public void Dismiss()
        {
            if (Dialog != null && Dialog.IsShowing)
                Dialog.Dismiss();
            else
                OnDismiss(Dialog);
        }

        public void DismissAllowingStateLoss() => Dismiss();

        internal void CreateDialog()
        {
            if (!ShowsDialog)
                return;
            Dialog = OnCreateDialog(null);
            if (Dialog == null)
                return;
            Dialog.OnCanceled = d => OnCancel(d);
            Dialog.OnDismissed = d => OnDismiss(d);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            if (Dialog == null)
                return;
            if (View != null)
                Dialog.SetContentView(View);
            Dialog.SetCancelable(cancelable);
        }

        public override void OnStart()
        {
            base.OnStart();
            Dialog?.Show();
        }

        public override void OnStop()
        {
            base.OnStop();
            Dialog?.Hide();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if (Dialog != null) {
                dismissed = true;
                var d = Dialog;
                Dialog = null;
                d.Dismiss();
            }
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        private readonly FragmentActivity activity;
        private readonly List<Fragment> added = new List<Fragment>();
        private int state;

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentById(int id) => added.LastOrDefault(f => f.Id == id && id != 0);

        public Fragment FindFragmentByTag(string tag) => added.LastOrDefault(f => f.Tag == tag && tag != null);

        /// <summary>Adds the fragment now, its view going into the container view, and brings it to the activity's state.</summary>
        internal void AddNow(Fragment f, ViewGroup container, int containerId, string tag)
        {
            if (f is DialogFragment d && (containerId != 0 || container != null))
                d.ShowsDialog = false;
            f.Id = containerId;
            f.Tag = tag;
            f.Container = container;
            f.Manager = this;
            added.Add(f);
            MoveTo(f, state);
        }

        internal void Add(int containerId, Fragment f, string tag)
        {
            var container = containerId == 0 ? null : activity.FindViewById(containerId) as ViewGroup
                ?? throw new ArgumentException("No view found for id 0x" + containerId.ToString("x") + " for fragment " + f.GetType().Name);
            AddNow(f, container, containerId, tag);
        }

        internal void RemoveNow(Fragment f)
        {
            if (!added.Remove(f))
                return;
            MoveTo(f, 0);
            f.Manager = null;
        }

        internal void Replace(int containerId, Fragment f, string tag)
        {
            foreach (var old in added.Where(x => x.Id == containerId).ToList())
                RemoveNow(old);
            Add(containerId, f, tag);
        }

        internal void MoveAll(int target)
        {
            state = target;
            foreach (var f in added.ToList())
                MoveTo(f, target);
        }

        /// <summary>Detaching destroys the fragment's view but keeps it added; attaching makes the view again.</summary>
        internal void SetDetached(Fragment f, bool detached)
        {
            f.Detached = detached;
            MoveTo(f, state);
        }

        private void MoveTo(Fragment f, int target)
        {
            if (f.Detached)
                target = Math.Min(target, 1);
            if (f.State < 1 && target >= 1) {
                f.Activity = activity;
                f.OnAttach(activity);
                f.OnCreate(null);
                (f as DialogFragment)?.CreateDialog();
                f.State = 1;
            }
            if (f.State < 2 && target >= 2) {
                f.View = f.OnCreateView(LayoutInflater.From(activity), f.Container, null);
                if (f.View != null && f.Container != null)
                    f.Container.AddView(f.View);
                f.State = 2;
                f.OnActivityCreated(null);
            }
            if (f.State < 3 && target >= 3) {
                f.State = 3;
                f.OnStart();
            }
            if (f.State < 4 && target >= 4) {
                f.State = 4;
                f.OnResume();
            }
            if (f.State > 3 && target <= 3) {
                f.State = 3;
                f.OnPause();
            }
            if (f.State > 2 && target <= 2) {
                f.State = 2;
                f.OnStop();
            }
            if (f.State > 1 && target <= 1) {
                f.State = 1;
                f.OnDestroyView();
                if (f.View != null)
                    (f.View.Parent as ViewGroup)?.RemoveView(f.View);
                f.View = null;
            }
            if (f.State > 0 && target <= 0) {
                f.State = 0;
                f.OnDestroy();
                f.OnDetach();
                f.Activity = null;
            }
        }
    }

    /// <summary>Its operations run on the UI thread after the current message, as Android's commit does.</summary>
    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager manager;
        private readonly List<Action> ops = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Op(() => manager.Add(containerViewId, fragment, null));

        public FragmentTransaction Add(Fragment fragment, string tag) => Op(() => manager.Add(0, fragment, tag));

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Op(() => manager.Replace(containerViewId, fragment, null));

        public FragmentTransaction Remove(Fragment fragment) => Op(() => manager.RemoveNow(fragment));

        private FragmentTransaction Op(Action op)
        {
            ops.Add(op);
            return this;
        }

        /// <summary>
        /// Committing the same transaction twice queues its operations again here, where Android
        /// throws IllegalStateException on the second commit.
        /// </summary>
        public int Commit()
        {
            var run = ops.ToList();
            Looper.MainLooper.Enqueue(() => run.ForEach(op => op()), 0);
            // Always 0 here; Android returns the back-stack entry id when AddToBackStack was
            // called, and a negative number otherwise.
            return 0;
        }

        public int CommitAllowingStateLoss() => Commit();
    }

    /// <summary>Each page is a fragment (GetItem) added into the pager; pages left behind lose their views.</summary>
    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        private readonly FragmentManager manager;

        protected FragmentPagerAdapter(FragmentManager fm) { manager = fm; }

        public abstract Fragment GetItem(int position);

        public virtual long GetItemId(int position) => position;

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var tag = "android:switcher:" + container.Id + ":" + GetItemId(position);
            var fragment = manager.FindFragmentByTag(tag);
            if (fragment != null) {
                manager.SetDetached(fragment, false);
                return fragment;
            }
            fragment = GetItem(position);
            // The page is added at once, not through a transaction committed in FinishUpdate as
            // the support library's adapter does, so StartUpdate and FinishUpdate play no part in
            // it here.
            manager.AddNow(fragment, container, container.Id, tag);
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            manager.SetDetached((Fragment)@object, true);

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }

    public class ActivityCompat : Java.Lang.Object
    {
        /// <summary>
        /// Always false here, in line with every request being granted; Android gives true once the
        /// user has denied the permission without choosing not to be asked again.
        /// </summary>
        public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission) => false;

        /// <summary>Every permission is granted; the answer comes on the UI thread.</summary>
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) =>
            Looper.MainLooper.Enqueue(() => activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()), 0);
    }
}

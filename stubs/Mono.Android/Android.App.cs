// Stand-in for Mono.Android's Android.App: activities on one stack with their lifecycle run on the UI
// thread, the Application, and dialogs (Dialog, AlertDialog, ProgressDialog, date/time pickers) that
// record that they are showing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public string Theme { get; set; }
        public Android.Views.SoftInput WindowSoftInputMode { get; set; }
        public bool HardwareAccelerated { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    /// <summary>The actions an app's service takes; Context.StartService finds the service by them.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }

        public string[] Actions { get; }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    public class Application : ContextWrapper
    {
        internal static Application Current;

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The app's Application (a plain one until the host creates the app's).</summary>
        public static Context Context => Current ??= new Application(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

        public virtual void OnCreate() { }

        public virtual void OnTerminate() { }
    }

    public enum StartCommandResult
    {
        Sticky = 1
    }

    [Flags]
    public enum StartCommandFlags
    {
        None = 0
    }

    /// <summary>
    /// Runs on the UI thread: its first start creates it (OnCreate), each start hands it the intent
    /// (OnStartCommand). An intent with an action goes to the app's service whose IntentFilter names it.
    /// </summary>
    public abstract class Service : ContextWrapper
    {
        private static readonly Dictionary<Type, Service> running = new Dictionary<Type, Service>();
        private static int starts;

        protected Service() : base(Application.Context) { }

        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        internal static void Reset() => running.Clear();

        /// <summary>
        /// An intent naming only an action is matched here to the app's service by its
        /// IntentFilter. Android since 5.0 refuses such an implicit service intent with an
        /// IllegalArgumentException.
        /// </summary>
        internal static void Start(Intent intent) => Looper.MainLooper.Enqueue(() => {
            var type = intent.Component ?? Application.Context.GetType().Assembly.GetTypes().FirstOrDefault(t =>
                t.IsSubclassOf(typeof(Service)) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
            if (type == null) {
                Console.Error.WriteLine("[android] no service here for " + intent.Action);
                return;
            }
            if (!running.TryGetValue(type, out var service)) {
                running[type] = service = (Service)Activator.CreateInstance(type);
                service.OnCreate();
            }
            // The start id here counts the starts of all services together, where Android counts
            // them separately for each service.
            service.OnStartCommand(intent, StartCommandFlags.None, ++starts);
        }, 0);
    }

    public class Activity : ContextThemeWrapper
    {
        private enum State { New, Created, Started, Resumed, Stopped, Destroyed }

        private static readonly List<Activity> stack = new List<Activity>();

        /// <summary>The activity the host started first; GetLaunchIntentForPackage names it.</summary>
        internal static Type Launcher;

        private readonly FrameLayout content;
        private State state;
        private Activity resultTo;
        private Android.Support.V4.App.Fragment resultFragment;
        private int requestCode;
        private Result resultCode = Result.Canceled;
        private Intent resultData;

        /// <summary>Counts the host's starts; an activity of an earlier start belongs to a process that has ended.</summary>
        private static int starts;
        private readonly int start = starts;

        public Activity()
        {
            content = new FrameLayout(this) { IsContentFrame = true };
        }

        /// <summary>Its process has ended (the host started anew): it shows and starts nothing more.</summary>
        internal bool Ended => start != starts;

        /// <summary>The top of the activity stack, or null.</summary>
        internal static Activity Top => stack.LastOrDefault();

        internal static void Reset()
        {
            starts++;
            stack.Clear();
            Launcher = null;
            Application.Current = null;
        }

        internal View ContentRoot => content;

        public Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed => state == State.Destroyed;

        /// <summary>Activities are never embedded here.</summary>
        public Activity Parent => null;

        public Application Application => (Application)Application.Context;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public ScreenOrientation RequestedOrientation { get; set; }

        public Window Window { get; } = new Window();

        public IWindowManager WindowManager => (IWindowManager)GetSystemService("window");

        public string Title { get; set; }

        public ActionBar ActionBar { get; } = new ActionBar();

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnRestart() { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public virtual void OnConfigurationChanged(Configuration newConfig) { }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e) => false;

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        /// <summary>Asked first for each view of a layout being inflated; null lets the inflater make it.</summary>
        public virtual View OnCreateView(string name, Context context, IAttributeSet attrs) => null;

        /// <summary>
        /// Does nothing here, where no menu is drawn; in Android it opens the options menu on
        /// screen.
        /// </summary>
        public void OpenOptionsMenu() { }

        public MenuInflater MenuInflater => new MenuInflater();

        /// <summary>The options menu, made after the first resume as the action bar would (null if the activity has none).</summary>
        internal Menu OptionsMenu { get; private set; }

        internal void CreateOptionsMenu()
        {
            var menu = new Menu();
            OptionsMenu = OnCreateOptionsMenu(menu) ? menu : null;
        }

        /// <summary>The menu is made again after the current message.</summary>
        public void InvalidateOptionsMenu()
        {
            if (OptionsMenu != null)
                Looper.MainLooper.Enqueue(() => { if (!IsDestroyed) CreateOptionsMenu(); }, 0);
        }

        /// <summary>
        /// Always true here, with no effect. Android's returns whether the window supports the
        /// feature, and it throws once content has been set.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId) => true;

        public void SetContentView(int layoutResID)
        {
            content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, content, true);
        }

        public void SetContentView(View view)
        {
            content.RemoveAllViews();
            content.AddView(view);
        }

        public View FindViewById(int id) => content.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread) {
                if (!Ended)
                    action();
            } else {
                Looper.MainLooper.Enqueue(() => { if (!Ended) action(); }, 0);
            }
        }

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            this.resultCode = resultCode;
            resultData = data;
        }

        public void StartActivityForResult(Intent intent, int requestCode) => Start(this, intent, requestCode);

        /// <summary>No content provider here: there is nothing to query.</summary>
        public Android.Database.ICursor ManagedQuery(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;

        /// <summary>Marks the activity finishing; it is paused, stopped and destroyed after the current message.</summary>
        public void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            Looper.MainLooper.Enqueue(() => Destroy(this), 0);
        }

        // ---- the activity stack --------------------------------------------------------------------

        /// <summary>A result of a start by a fragment goes to the fragment.</summary>
        internal static void Start(Context from, Intent intent, int requestCode, Android.Support.V4.App.Fragment fragment = null)
        {
            var caller = from as Activity;
            Looper.MainLooper.Enqueue(() => { if (caller?.Ended != true) Launch(intent, caller, requestCode, fragment); }, 0);
        }

        private static void Launch(Intent intent, Activity caller, int requestCode, Android.Support.V4.App.Fragment fragment)
        {
            var type = intent.Component ?? OtherApps.For(intent);
            if (type == null) {
                Console.Error.WriteLine("[android] no activity here for " + intent.Action + " " + intent.Data);
                return;
            }
            if ((intent.Flags & ActivityFlags.ClearTop) != 0) {
                var at = stack.FindLastIndex(a => a.GetType() == type);
                if (at >= 0)
                    foreach (var a in stack.Skip(at).Reverse().ToList()) {
                        a.IsFinishing = true;
                        Destroy(a, resumeNext: false);
                    }
            }
            var prev = Top;
            if (prev != null && prev.state == State.Resumed)
                prev.PerformPause();

            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            if (requestCode >= 0) {
                activity.resultTo = caller;
                activity.resultFragment = fragment;
                activity.requestCode = requestCode;
            }
            stack.Add(activity);
            activity.state = State.Created;
            activity.OnCreate(null);
            activity.DispatchFragments(2);
            if (activity.IsFinishing)
                return;
            activity.PerformStart();
            activity.PerformResume();
            if (!activity.IsFinishing)
                activity.CreateOptionsMenu();
            SurfaceView.OnWindowsChanged();

            if (prev != null && prev.state == State.Started) {
                prev.PerformStop();
                if (prev.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    prev.Finish();
            }
        }

        /// <summary>
        /// Here the finishing activity is paused, stopped and destroyed before its caller gets the
        /// result and resumes. Android pauses it, delivers the result, resumes the caller, and only
        /// after that stops and destroys it.
        /// </summary>
        private static void Destroy(Activity a, bool resumeNext = true)
        {
            if (a.state == State.Destroyed)
                return;
            if (a.state == State.Resumed)
                a.PerformPause();
            if (a.state == State.Started)
                a.PerformStop();
            a.DispatchFragments(0);
            a.state = State.Destroyed;
            a.OnDestroy();
            stack.Remove(a);
            Dialog.DismissOwnedBy(a);
            SurfaceView.OnWindowsChanged();
            if (a.resultTo != null && a.resultTo.state != State.Destroyed) {
                if (a.resultFragment != null)
                    a.resultFragment.OnActivityResult(a.requestCode, (int)a.resultCode, a.resultData);
                else
                    a.resultTo.OnActivityResult(a.requestCode, a.resultCode, a.resultData);
            }
            var top = Top;
            if (resumeNext && top != null && top.state != State.Resumed && !top.IsFinishing) {
                top.PerformStart();
                top.PerformResume();
            }
        }

        private void PerformStart()
        {
            if (state == State.Started)
                return;
            if (state == State.Stopped)
                OnRestart();
            state = State.Started;
            OnStart();
            DispatchFragments(3);
        }

        private void PerformResume()
        {
            state = State.Resumed;
            OnResume();
            DispatchFragments(4);
        }

        private void PerformPause()
        {
            DispatchFragments(3);
            state = State.Started;
            OnPause();
        }

        private void PerformStop()
        {
            DispatchFragments(2);
            state = State.Stopped;
            OnStop();
        }

        /// <summary>Brings the activity's fragments to its state (0 gone, 2 created, 3 started, 4 resumed).</summary>
        internal virtual void DispatchFragments(int fragmentState) { }
    }

    public enum ActionBarNavigationMode
    {
        Standard = 0,
        Tabs = 2
    }

    /// <summary>The action bar is not drawn here; it keeps what it is told and tells its tab listeners.</summary>
    public class ActionBar : Java.Lang.Object
    {
        private readonly List<Tab> tabs = new List<Tab>();
        private Tab selected;

        public bool DisplayHomeAsUp { get; private set; }

        public bool IsShowing { get; private set; } = true;

        public ActionBarNavigationMode NavigationMode { get; set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;

        public void Hide() => IsShowing = false;

        public Tab NewTab() => new Tab();

        /// <summary>The first tab added is selected.</summary>
        public void AddTab(Tab tab)
        {
            tab.Position = tabs.Count;
            tabs.Add(tab);
            if (selected == null)
                Select(tab);
        }

        public void SetSelectedNavigationItem(int position) => Select(tabs[position]);

        private void Select(Tab tab)
        {
            if (tab == selected) {
                tab.Listener?.OnTabReselected(tab, null);
                return;
            }
            var old = selected;
            selected = tab;
            if (old != null)
                old.Listener?.OnTabUnselected(old, null);
            tab.Listener?.OnTabSelected(tab, null);
        }

        public class Tab : Java.Lang.Object
        {
            internal ITabListener Listener;

            public int Position { get; internal set; } = -1;

            public string Text { get; private set; }

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            public Tab SetTabListener(ITabListener listener)
            {
                Listener = listener;
                return this;
            }
        }

        public interface ITabListener
        {
            void OnTabReselected(Tab tab, FragmentTransaction ft);
            void OnTabSelected(Tab tab, FragmentTransaction ft);
            void OnTabUnselected(Tab tab, FragmentTransaction ft);
        }
    }

    /// <summary>android.app's fragment transaction: no listener gets one here (they are passed null).</summary>
    public class FragmentTransaction : Java.Lang.Object
    {
    }

    /// <summary>android.app's DialogFragment: here the support library's, run by the activity's one fragment manager.</summary>
    public class DialogFragment : Android.Support.V4.App.DialogFragment
    {
    }

    /// <summary>
    /// Empty here: it has none of Android's list members (ListView, ListAdapter, OnListItemClick),
    /// so it acts as a plain Activity.
    /// </summary>
    public class ListActivity : Activity
    {
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        /// <summary>The dialogs showing, in the order shown (the top last).</summary>
        internal static readonly List<Dialog> Showing = new List<Dialog>();

        private readonly FrameLayout content;
        private bool created, shown;
        private bool cancelable = true;
        private IDialogInterfaceOnShowListener onShowListener;

        public Dialog(Context context, int themeResId = 0)
        {
            Context = context;
            content = new FrameLayout(context) { IsContentFrame = true };
        }

        internal static void Reset() => Showing.Clear();

        /// <summary>Dialogs of a destroyed activity go with it.</summary>
        internal static void DismissOwnedBy(Activity activity)
        {
            foreach (var d in Showing.Where(d => d.Owner == activity).ToList())
                d.Dismiss();
        }

        private Activity Owner
        {
            get {
                for (var c = Context; c != null; c = (c as ContextWrapper)?.BaseContext)
                    if (c is Activity a)
                        return a;
                return null;
            }
        }

        internal View ContentRoot => content;

        /// <summary>The title set, shown in the screen text.</summary>
        internal string Title { get; private set; }

        internal Action<Dialog> OnDismissed, OnCanceled;

        public Context Context { get; }

        public bool IsShowing { get; private set; }

        public Window Window { get; } = new Window();

        public event EventHandler DismissEvent;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }

        /// <summary>Ensures OnCreate ran (Android's "create" before the first show).</summary>
        internal void EnsureCreated()
        {
            if (created)
                return;
            created = true;
            OnCreate(null);
        }

        public virtual void Show()
        {
            if (IsShowing || Owner?.Ended == true)
                return;
            var restart = shown;
            EnsureCreated();
            if (!restart)
                OnStart();
            shown = true;
            IsShowing = true;
            Showing.Add(this);
            if (!restart)
                onShowListener?.OnShow(this);
            SurfaceView.OnWindowsChanged();
        }

        /// <summary>Hides the window; the dialog stays shown (not dismissed) until Dismiss.</summary>
        public void Hide()
        {
            IsShowing = false;
            Showing.Remove(this);
            SurfaceView.OnWindowsChanged();
        }

        public virtual void Dismiss()
        {
            if (!shown)
                return;
            shown = false;
            IsShowing = false;
            Showing.Remove(this);
            SurfaceView.OnWindowsChanged();
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
            OnDismissed?.Invoke(this);
        }

        public event EventHandler CancelEvent;

        /// <summary>The key listener; a handler consumes the key unless it clears Handled.</summary>
        public event EventHandler<DialogKeyEventArgs> KeyPress;

        public void Cancel()
        {
            OnCanceled?.Invoke(this);
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        /// <summary>The back key (down, then up) to the key listener, else OnBackPressed.</summary>
        internal void Back()
        {
            var handled = false;
            if (KeyPress != null) {
                foreach (var action in new[] { KeyEventActions.Down, KeyEventActions.Up }) {
                    var e = new DialogKeyEventArgs(true, Keycode.Back, new KeyEvent(action, Keycode.Back));
                    KeyPress(this, e);
                    handled |= e.Handled;
                }
            }
            if (!handled)
                OnBackPressed();
        }

        /// <summary>Back cancels a cancelable dialog.</summary>
        public virtual void OnBackPressed()
        {
            if (cancelable)
                Cancel();
        }

        /// <summary>
        /// Always true here, with no effect, unlike Android, which asks the dialog's window and
        /// throws once content has been set.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;

        public void SetCancelable(bool flag) => cancelable = flag;

        /// <summary>
        /// Ignored here. In Android, passing true makes a touch outside the dialog's window cancel
        /// the dialog.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        public void SetOnShowListener(IDialogInterfaceOnShowListener listener) => onShowListener = listener;

        public virtual void SetTitle(string title) => Title = title;

        public void SetTitle(int titleId) => SetTitle(Context.GetString(titleId));

        public void SetContentView(int layoutResID)
        {
            content.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, content, true);
        }

        public void SetContentView(View view)
        {
            content.RemoveAllViews();
            content.AddView(view);
        }

        public View FindViewById(int id) => content.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
    }

    public class DialogKeyEventArgs : EventArgs
    {
        public DialogKeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
        {
            Handled = handled;
            KeyCode = keyCode;
            Event = e;
        }

        public bool Handled { get; set; }
        public Keycode KeyCode { get; }
        public KeyEvent Event { get; }
    }

    /// <summary>
    /// Built from its parts when first shown: the message (#android:message), the custom view
    /// (#android:custom) and the buttons (#android:button1 positive, button2 negative, button3 neutral).
    /// A button click calls its handler and dismisses the dialog, unless the app set the button's Click.
    /// </summary>
    public class AlertDialog : Dialog
    {
        private readonly Dictionary<int, (string text, EventHandler<DialogClickEventArgs> handler)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();
        private readonly Dictionary<int, Button> buttonViews = new Dictionary<int, Button>();
        private string message;
        private View view;
        private TextView messageView;

        protected internal AlertDialog(Context context) : base(context) { }

        public ListView ListView => null;

        public void SetMessage(string message)
        {
            this.message = message;
            if (messageView != null)
                messageView.Text = message;
        }

        public void SetView(View view) => this.view = view;

        /// <summary>
        /// The four spacing values are ignored here; Android pads the custom view by them.
        /// </summary>
        public void SetView(View view, int viewSpacingLeft, int viewSpacingTop, int viewSpacingRight, int viewSpacingBottom) => this.view = view;

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton((int)DialogButtonType.Positive, text, handler);

        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => SetButton((int)DialogButtonType.Negative, text, handler);

        internal void SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler) => buttons[which] = (text, handler);

        /// <summary>The button (DialogButtonType), or null if it has none or the dialog was not shown yet.</summary>
        public Button GetButton(int whichButton) => buttonViews.TryGetValue(whichButton, out var b) ? b : null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var root = new LinearLayout(Context);
            if (message != null) {
                messageView = new TextView(Context) { Id = Android.Resource.Id.Message, Text = message };
                root.AddView(messageView);
            }
            if (view != null) {
                var custom = new FrameLayout(Context) { Id = Android.Resource.Id.Custom };
                custom.AddView(view);
                root.AddView(custom);
            }
            var ids = new Dictionary<int, int> {
                [(int)DialogButtonType.Negative] = Android.Resource.Id.Button2,
                [(int)DialogButtonType.Neutral] = Android.Resource.Id.Button3,
                [(int)DialogButtonType.Positive] = Android.Resource.Id.Button1
            };
            foreach (var which in ids.Keys) {
                if (!buttons.TryGetValue(which, out var b))
                    continue;
                var button = new Button(Context) { Id = ids[which], Text = b.text };
                button.ClickListener = v => {
                    b.handler?.Invoke(this, new DialogClickEventArgs(which));
                    Dismiss();
                };
                buttonViews[which] = button;
                root.AddView(button);
            }
            SetContentView(root);
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();
            private string title, message;
            private View view;
            private bool cancelable = true;

            public Builder(Context context) { this.context = context; }

            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetTitle(int titleId) => SetTitle(context.GetString(titleId));
            public Builder SetMessage(string message) { this.message = message; return this; }
            public Builder SetMessage(int messageId) => SetMessage(context.GetString(messageId));
            public Builder SetView(View view) { this.view = view; return this; }
            public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }

            private Builder Button(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add(((int)which, text, handler));
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, handler);
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(context.GetString(textId), handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, handler);
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(context.GetString(textId), handler);
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, text, handler);

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                if (title != null)
                    dialog.SetTitle(title);
                dialog.SetMessage(message);
                dialog.SetView(view);
                dialog.SetCancelable(cancelable);
                foreach (var (which, text, handler) in buttons)
                    dialog.SetButton(which, text, handler);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        private readonly ProgressBar bar;

        public ProgressDialog(Context context) : base(context)
        {
            bar = new ProgressBar(context) { Indeterminate = true };
            SetView(bar);
        }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate = false, bool cancelable = false)
        {
            var dialog = new ProgressDialog(context) { Indeterminate = indeterminate };
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.SetCancelable(cancelable);
            dialog.Show();
            return dialog;
        }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable, EventHandler cancelListener)
        {
            var dialog = Show(context, title, message, indeterminate, cancelable);
            dialog.OnCanceled = d => cancelListener?.Invoke(d, EventArgs.Empty);
            return dialog;
        }

        public bool Indeterminate { get => bar.Indeterminate; set => bar.Indeterminate = value; }

        public int Progress { get => bar.Progress; set => bar.Progress = value; }
    }

    /// <summary>Shows a DatePicker; its positive button reports the date to the listener.</summary>
    public class DatePickerDialog : AlertDialog
    {
        public interface IOnDateSetListener
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            var picker = new DatePicker(context);
            picker.UpdateDate(year, month, dayOfMonth);
            SetView(picker);
            // The button labels are fixed English text here; Android takes its OK and Cancel
            // labels from its own localized resources.
            SetButton((int)DialogButtonType.Positive, "OK", (s, e) => listener?.OnDateSet(picker, picker.Year, picker.Month, picker.DayOfMonth));
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }
    }

    /// <summary>Shows a TimePicker; its positive button reports the time to the listener.</summary>
    public class TimePickerDialog : AlertDialog
    {
        public interface IOnTimeSetListener
        {
            void OnTimeSet(TimePicker view, int hourOfDay, int minute);
        }

        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            // is24HourView is ignored here; Android sets the picker's 24-hour mode from it.
            var picker = new TimePicker(context) { Hour = hourOfDay, Minute = minute };
            SetView(picker);
            SetButton((int)DialogButtonType.Positive, "OK", (s, e) => listener?.OnTimeSet(picker, picker.Hour, picker.Minute));
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }
    }
}

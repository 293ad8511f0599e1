// Stand-in host: what the Android system does around an app (start it, show its screens, route input),
// for an example program or tests. Not part of Mono.Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    public static class AndroidHost
    {
        private static readonly List<System.Exception> errors = new List<System.Exception>();

        /// <summary>True when started as a tablet (1920x1200 at 240 dpi), false for a phone (1080x1920 at 480 dpi).</summary>
        public static bool IsTablet { get; private set; }

        /// <summary>
        /// True: the app's preferences and files are also kept in a folder of the temporary folder
        /// (android-data), where a later process started with keepData finds them. False (the
        /// default): in memory only.
        /// </summary>
        public static bool DataOnDisk { get; set; }

        /// <summary>Where Android.Util.Log writes; null (the default) keeps it quiet.</summary>
        public static TextWriter Log { get; set; }

        /// <summary>Exceptions that escaped a message on the UI thread, oldest first.</summary>
        public static IReadOnlyList<System.Exception> Errors { get { lock (errors) return errors.ToList(); } }

        /// <summary>
        /// Sets the screen (phone or tablet) and the app's Resource class (null: the loaded class named
        /// "Resource" with a nested "Layout"), resets the stand-in's state and starts the UI thread.
        /// With keepData, the app's preferences and files stay, as when its process starts again. The
        /// activities of an earlier start belong to its ended process: they show and start nothing more.
        /// </summary>
        public static void Start(bool tablet = false, Type resourceClass = null, bool keepData = false)
        {
            IsTablet = tablet;
            Android.Content.Res.ResourceTable.Reset(resourceClass);
            Looper.StartMain(Report);
            Run(() => {
                Activity.Reset();
                Service.Reset();
                Dialog.Reset();
                Toast.Reset();
                Android.Content.Context.Reset(keepData);
                AndroidEnvironment.Reset();
                SurfaceView.OnWindowsChanged();
                lock (errors)
                    errors.Clear();
            });
        }

        /// <summary>Creates the app's Application class through its (IntPtr, JniHandleOwnership) ctor and runs OnCreate.</summary>
        public static Application CreateApplication(Type applicationType)
        {
            Android.Content.Res.ResourceTable.Hint(applicationType.Assembly);
            return Run(() => {
                var app = (Application)Activator.CreateInstance(applicationType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                Application.Current = app;
                Android.Content.ContentProvider.CreateAll(app);
                app.OnCreate();
                return app;
            });
        }

        /// <summary>Starts the launcher activity (also what GetLaunchIntentForPackage names) and waits until the UI is idle.</summary>
        public static void StartActivity(Type activityType)
        {
            Android.Content.Res.ResourceTable.Hint(activityType.Assembly);
            Activity.Launcher = activityType;
            Run(() => Application.Context.StartActivity(new Android.Content.Intent(Application.Context, activityType)));
            WaitIdle();
        }

        public static Activity CurrentActivity => Run(() => Activity.Top);

        /// <summary>The dialogs showing, top first.</summary>
        public static IReadOnlyList<Dialog> Dialogs => Run(() => Dialog.Showing.AsEnumerable().Reverse().ToList());

        /// <summary>The texts of all toasts shown, oldest first.</summary>
        public static IReadOnlyList<string> Toasts { get { lock (Toast.Shown) return Toast.Shown.ToList(); } }

        /// <summary>Runs the action on the UI thread and waits for it; its exception is thrown here.</summary>
        public static void Run(Action action) => Run<object>(() => { action(); return null; });

        public static T Run<T>(Func<T> func)
        {
            var looper = Looper.MainLooper ?? throw new InvalidOperationException("AndroidHost.Start first.");
            if (looper.IsCurrentThread)
                return func();
            T result = default;
            System.Exception error = null;
            using (var done = new ManualResetEventSlim()) {
                looper.Enqueue(() => {
                    try { result = func(); } catch (System.Exception e) { error = e; } finally { done.Set(); }
                }, 0);
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        /// <summary>Waits until no UI message runs or is due (delayed ones count once their time has come).</summary>
        public static bool WaitIdle(int timeoutMillis = 5000)
        {
            if (Looper.MainLooper.IsCurrentThread)
                throw new InvalidOperationException("WaitIdle cannot run on the UI thread");
            var end = Looper.Now + timeoutMillis;
            var idleSince = -1L;
            while (Looper.Now < end) {
                if (Looper.MainLooper.IsIdle) {
                    if (idleSince < 0)
                        idleSince = Looper.Now;
                    else if (Looper.Now - idleSince >= 20)
                        return true;
                } else {
                    idleSince = -1;
                }
                Thread.Sleep(5);
            }
            return false;
        }

        /// <summary>The back key: the top dialog if one shows, else the current activity.</summary>
        public static void Back() => Run(() => {
            var dialog = Dialog.Showing.LastOrDefault();
            if (dialog != null)
                dialog.Back();
            else
                Activity.Top?.OnBackPressed();
        });

        /// <summary>Clicks the view with that id name (see FindView); a disabled view takes no tap.</summary>
        public static void Click(string idName) => Run(() => {
            var view = Require(idName);
            if (!view.Enabled)
                throw new InvalidOperationException(idName + " is disabled");
            view.PerformClick();
        });

        /// <summary>
        /// Picks an item of the current activity's options menu by id name or title, as a tap on the action
        /// bar would; "home" is the action bar's up button.
        /// </summary>
        public static void MenuItem(string idName) => Run(() => {
            var activity = Activity.Top ?? throw new InvalidOperationException("No activity");
            var item = idName == "home" ? new Android.Views.MenuItem { ItemId = Android.Resource.Id.Home }
                : activity.OptionsMenu?.Items.FirstOrDefault(i => i.Visible && (i.IdName == idName || i.Title == idName))
                ?? throw new InvalidOperationException("No menu item '" + idName + "' on the screen");
            activity.OnOptionsItemSelected(item);
        });

        /// <summary>
        /// A finger put down at the first point (in the view's own coordinates), moved in small steps to
        /// the second and lifted; each event reaches the view as Android dispatches it. The same point
        /// twice is a tap.
        /// </summary>
        public static void Drag(string idName, float x1, float y1, float x2, float y2)
        {
            var view = Run(() => Require(idName));
            var steps = (int)Math.Ceiling(Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)) / 10);
            Touch(view, MotionEventActions.Down, x1, y1);
            for (var i = 1; i <= steps; i++) {
                Thread.Sleep(16);
                Touch(view, MotionEventActions.Move, x1 + (x2 - x1) * i / steps, y1 + (y2 - y1) * i / steps);
            }
            Touch(view, MotionEventActions.Up, x2, y2);
        }

        private static void Touch(View view, MotionEventActions action, float x, float y) =>
            Run(() => view.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, x, y, 0)));

        /// <summary>Sets the text of the view with that id name, as typing would.</summary>
        public static void Type(string idName, string text) => Run(() => {
            if (!(Require(idName) is TextView view))
                throw new InvalidOperationException(idName + " is no text view");
            view.Text = text;
        });

        /// <summary>Picks the item at the position: a list or grid row click, a spinner or pager selection, a seek bar value.</summary>
        public static void Item(string idName, int position) => Run(() => {
            switch (Require(idName)) {
            case AdapterView list:
                list.PickItem(position);
                break;
            case Android.Support.V4.View.ViewPager pager:
                pager.CurrentItem = position;
                break;
            case SeekBar bar:
                bar.SetProgressFromUser(position);
                break;
            default:
                throw new InvalidOperationException(idName + " has no items");
            }
        });

        /// <summary>
        /// The visible view with that id name (as in Resource.Id, or "android:name"; with "[n]" the n-th
        /// match) on the current screen: the top dialog first, then the current activity. Falls back to a
        /// view showing exactly that text, then to a view of that class (for views without an id).
        /// </summary>
        public static View FindView(string idName) => Run(() => {
            var index = 0;
            var open = idName.LastIndexOf('[');
            if (open > 0 && idName.EndsWith("]") && int.TryParse(idName.Substring(open + 1, idName.Length - open - 2), out index))
                idName = idName.Substring(0, open);
            foreach (var root in ScreenRoots()) {
                var match = Walk(root).Where(v => IdName(v) is string n && (n == idName || n == "android:" + idName)).Skip(index).FirstOrDefault()
                    ?? Walk(root).Where(v => v is TextView t && t.Text == idName).Skip(index).FirstOrDefault()
                    ?? Walk(root).Where(v => v.GetType().Name == idName).Skip(index).FirstOrDefault();
                if (match != null)
                    return match;
            }
            return null;
        });

        /// <summary>The current screen as text: one view a line, indented by depth (class, #id, "text", state).</summary>
        public static string Screen() => Run(() => {
            var sb = new StringBuilder();
            var dialog = Dialog.Showing.LastOrDefault();
            var activity = Activity.Top;
            if (dialog != null) {
                sb.Append("[dialog ").Append(dialog.GetType().Name);
                if (!string.IsNullOrEmpty(dialog.Title))
                    sb.Append(" \"").Append(Escape(dialog.Title)).Append('"');
                sb.Append(']').AppendLine();
                Print(sb, dialog.ContentRoot, 0);
            } else if (activity != null) {
                sb.Append("[activity ").Append(activity.GetType().Name).Append(']');
                foreach (var item in activity.OptionsMenu?.Items.Where(i => i.Visible) ?? Enumerable.Empty<Android.Views.MenuItem>())
                    sb.Append(" menu #").Append(item.IdName).Append(item.Title != null ? " \"" + Escape(item.Title) + "\"" : "");
                sb.AppendLine();
                Print(sb, activity.ContentRoot, 0);
            } else {
                sb.AppendLine("[no activity]");
            }
            return sb.ToString();
        });

        private static IEnumerable<View> ScreenRoots()
        {
            foreach (var d in Dialog.Showing.AsEnumerable().Reverse())
                yield return d.ContentRoot;
            if (Activity.Top != null)
                yield return Activity.Top.ContentRoot;
        }

        private static IEnumerable<View> Walk(View v)
        {
            if (v.Visibility != ViewStates.Visible)
                yield break;
            yield return v;
            foreach (var child in v.ShownChildren())
                foreach (var d in Walk(child))
                    yield return d;
        }

        private static View Require(string idName) =>
            FindView(idName) ?? throw new InvalidOperationException("No view '" + idName + "' on the screen");

        internal static string IdName(View v)
        {
            if (v.Id == View.NoId)
                return v.IdName;
            return Android.Content.Res.ResourceTable.Name("Id", v.Id) ?? v.IdName ?? AndroidIdName(v.Id);
        }

        /// <summary>Android's own ids (android.R.id) as "android:name".</summary>
        private static string AndroidIdName(int id)
        {
            var f = typeof(Android.Resource.Id).GetFields().FirstOrDefault(x => x.IsLiteral && (int)x.GetRawConstantValue() == id);
            return f == null ? null : "android:" + char.ToLowerInvariant(f.Name[0]) + f.Name.Substring(1);
        }

        private static void Print(StringBuilder sb, View v, int depth)
        {
            // The content frames are the stand-in's own; their children are the app's views.
            if (depth == 0 && v.IsContentFrame) {
                foreach (var child in v.ShownChildren())
                    Print(sb, child, 0);
                return;
            }
            sb.Append(' ', depth * 2).Append(v.GetType().Name);
            var id = IdName(v);
            if (id != null)
                sb.Append(" #").Append(id);
            v.Describe(sb);
            sb.AppendLine();
            if (v.Visibility != ViewStates.Visible)
                return;
            foreach (var child in v.ShownChildren())
                Print(sb, child, depth + 1);
        }

        internal static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"");

        private static void Report(System.Exception e)
        {
            int count;
            lock (errors) {
                errors.Add(e);
                count = errors.Count;
            }
            Console.Error.WriteLine("[android] unhandled exception on the UI thread: " + e);
            // The app's handler may restart the app; past a few errors that would only repeat them.
            if (count <= 3) {
                try {
                    AndroidEnvironment.Raise(e);
                } catch (System.Exception again) {
                    Console.Error.WriteLine("[android] the unhandled-exception handler failed: " + again);
                }
            }
        }
    }
}

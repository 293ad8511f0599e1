// Stand-in for Mono.Android's Android.OS: one UI thread with a message queue (Looper, Handler),
// AsyncTask on the thread pool, Bundle as a plain map, Build with fixed device answers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        private sealed class Entry
        {
            public long When, Seq;
            public Action Action;
        }

        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static Looper main;

        private readonly List<Entry> queue = new List<Entry>();
        private long seq;
        private bool running;
        private Thread thread;

        private Looper() { }

        public static Looper MainLooper => main;

        /// <summary>
        /// Gives null on every thread but the UI thread, even after Prepare, unlike Android, where
        /// Prepare gives the calling thread a looper of its own that MyLooper then returns.
        /// </summary>
        public static Looper MyLooper() => main != null && Thread.CurrentThread == main.thread ? main : null;

        /// <summary>Only the UI thread has a looper here; other threads post to it.</summary>
        public static void Prepare() { }

        internal static long Now => Clock.ElapsedMilliseconds;

        internal bool IsCurrentThread => Thread.CurrentThread == thread;

        /// <summary>Starts the UI thread once; it runs queued messages by their time.</summary>
        internal static Looper StartMain(Action<System.Exception> onError)
        {
            if (main != null)
                return main;
            var looper = new Looper();
            var ready = new ManualResetEventSlim();
            looper.thread = new Thread(() => {
                SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(looper));
                ready.Set();
                looper.Loop(onError);
            }) { IsBackground = true, Name = "UI" };
            looper.thread.Start();
            ready.Wait();
            main = looper;
            return looper;
        }

        internal void Enqueue(Action action, long delayMillis)
        {
            lock (queue) {
                queue.Add(new Entry { When = Now + Math.Max(0, delayMillis), Seq = seq++, Action = action });
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>No message is running and none is due.</summary>
        internal bool IsIdle
        {
            get {
                lock (queue) {
                    if (running)
                        return false;
                    var now = Now;
                    foreach (var e in queue)
                        if (e.When <= now)
                            return false;
                    return true;
                }
            }
        }

        private void Loop(Action<System.Exception> onError)
        {
            while (true) {
                Entry next;
                lock (queue) {
                    while (true) {
                        next = null;
                        foreach (var e in queue)
                            if (next == null || e.When < next.When || (e.When == next.When && e.Seq < next.Seq))
                                next = e;
                        if (next == null) {
                            Monitor.Wait(queue);
                            continue;
                        }
                        var wait = next.When - Now;
                        if (wait > 0) {
                            Monitor.Wait(queue, (int)Math.Min(wait, int.MaxValue));
                            continue;
                        }
                        queue.Remove(next);
                        running = true;
                        break;
                    }
                }
                try {
                    next.Action();
                } catch (System.Exception e) {
                    onError(e);
                } finally {
                    lock (queue)
                        running = false;
                }
            }
        }
    }

    /// <summary>Lets awaits started on the UI thread continue on it, as on Android.</summary>
    internal sealed class LooperSynchronizationContext : SynchronizationContext
    {
        private readonly Looper looper;

        public LooperSynchronizationContext(Looper looper) { this.looper = looper; }

        public override void Post(SendOrPostCallback d, object state) => looper.Enqueue(() => d(state), 0);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (looper.IsCurrentThread) {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim()) {
                looper.Enqueue(() => { try { d(state); } finally { done.Set(); } }, 0);
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper looper;

        /// <summary>
        /// On a thread with no looper this stub falls back to the UI thread's looper, unlike
        /// Android, where Handler() throws on a thread that has not called Looper.prepare().
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }

        public Handler(Looper looper)
        {
            this.looper = looper ?? throw new InvalidOperationException("No looper: start the host first.");
        }

        public virtual void HandleMessage(Message msg) { }

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.Enqueue(action, delayMillis);
            return true;
        }

        public bool SendMessage(Message msg) => SendMessageDelayed(msg, 0);

        public bool SendMessageDelayed(Message msg, long delayMillis)
        {
            looper.Enqueue(() => HandleMessage(msg), delayMillis);
            return true;
        }

        public bool SendEmptyMessageDelayed(int what, long delayMillis) => SendMessageDelayed(new Message { What = what }, delayMillis);
    }

    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }
    }

    public abstract class AsyncTask : Java.Lang.Object
    {
        public sealed class Status : Java.Lang.Object
        {
            private readonly string name;
            private Status(string name) { this.name = name; }
            public static Status Pending { get; } = new Status("PENDING");
            public static Status Running { get; } = new Status("RUNNING");
            public static Status Finished { get; } = new Status("FINISHED");
            public override string ToString() => name;
        }

        private Status status = Status.Pending;
        private volatile bool cancelled;

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);

        protected virtual void OnPreExecute() { }

        protected virtual void OnPostExecute(Java.Lang.Object result) { }

        protected virtual void OnCancelled() { }

        public Status GetStatus() => status;

        /// <summary>
        /// mayInterruptIfRunning is ignored, and a second call still returns true, unlike Android,
        /// where a running thread may be interrupted and a task already cancelled gives false.
        /// </summary>
        public bool Cancel(bool mayInterruptIfRunning)
        {
            if (status == Status.Finished)
                return false;
            cancelled = true;
            return true;
        }

        /// <summary>DoInBackground runs on the pool, OnPostExecute (or OnCancelled) on the UI thread.</summary>
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            if (status != Status.Pending)
                throw new InvalidOperationException("Cannot execute task: the task has already been executed.");
            status = Status.Running;
            OnPreExecute();
            var ui = new Handler(Looper.MainLooper);
            Task.Run(() => {
                // In this stub DoInBackground runs even when Cancel came before it started, unlike
                // Android, where a task cancelled before it starts never runs DoInBackground.
                var result = DoInBackground(@params);
                ui.Post(() => {
                    status = Status.Finished;
                    if (cancelled)
                        OnCancelled();
                    else
                        OnPostExecute(result);
                });
            });
            return this;
        }
    }

    public interface IParcelable
    {
    }

    public interface IBinder
    {
    }

    public class BaseBundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Java.Lang.Object Get(string key)
        {
            if (!Values.TryGetValue(key, out var value) || value == null)
                return null;
            return value as Java.Lang.Object ?? new Java.Lang.Boxed(value);
        }

        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public string GetString(string key) => GetString(key, null);
        public string GetString(string key, string defaultValue) => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public bool GetBoolean(string key) => GetBoolean(key, false);

        public bool GetBoolean(string key, bool defaultValue) => Values.TryGetValue(key, out var v) && v is bool b ? b : defaultValue;
        public void PutString(string key, string value) => Values[key] = value;
        public void PutIntArray(string key, int[] value) => Values[key] = value;
        public int[] GetIntArray(string key) => Values.TryGetValue(key, out var v) ? v as int[] : null;
    }

    public sealed class Bundle : BaseBundle
    {
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21
    }

    /// <summary>A made-up device; these values only describe the stand-in.</summary>
    /// <summary>The shared storage is a folder in this machine's temporary folder.</summary>
    public class Environment : Java.Lang.Object
    {
        public const string DirectoryPictures = "Pictures";

        public static Java.IO.File ExternalStorageDirectory
        {
            get {
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "android-storage");
                System.IO.Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var dir = new Java.IO.File(ExternalStorageDirectory, type);
            // In this stub the folder is created on every call, unlike Android, where the returned
            // folder may not exist yet and the caller has to create it.
            System.IO.Directory.CreateDirectory(dir.Path);
            return dir;
        }
    }

    public class Build : Java.Lang.Object
    {
        public static string Manufacturer => "Stand-in";
        public static string Model => "Stand-in " + (Android.Host.AndroidHost.IsTablet ? "Tablet" : "Phone");
        public static string Product => "standin";

        public class VERSION : Java.Lang.Object
        {
            public static string Codename => "REL";
            public static string Sdk => "28";
            public static BuildVersionCodes SdkInt => (BuildVersionCodes)28;
        }
    }
}

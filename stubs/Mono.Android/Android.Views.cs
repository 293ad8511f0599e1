// Stand-in for Mono.Android's Android.Views: views as a plain tree keeping their state, and a
// LayoutInflater that builds that tree from the app's Resources/layout/*.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
        ActionBar = 8
    }

    public enum Keycode
    {
        Back = 4,
        Enter = 66,
        Menu = 82
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        CenterHorizontal = 1,
        Center = 17,
        Bottom = 80
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1
    }

    public enum MeasureSpecMode
    {
        AtMost = -2147483648
    }

    public enum FocusSearchDirection
    {
        Backward = 1,
        Forward = 2,
        Left = 17,
        Up = 33,
        Right = 66,
        Down = 130
    }

    public enum LayerType
    {
        None = 0,
        Software = 1,
        Hardware = 2
    }

    public enum SoftInput
    {
        StateHidden = 2,
        AdjustResize = 16,
        AdjustPan = 32
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation270 = 3
    }

    public class InputEvent : Java.Lang.Object
    {
    }

    public class KeyEvent : InputEvent
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public interface IViewParent
    {
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
        void RemoveItem(int id);
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        IMenuItem SetVisible(bool visible);
    }

    /// <summary>An options menu: not drawn; the host lists its visible items and picks them.</summary>
    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);

        public void RemoveItem(int id) => Items.RemoveAll(i => i.ItemId == id);
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; internal set; }
        internal string IdName, Title;
        internal bool Visible = true;

        public IMenuItem SetVisible(bool visible)
        {
            Visible = visible;
            return this;
        }
    }

    /// <summary>Reads the items of Resources/menu/&lt;name&gt;.xml (those of sub-menus too) into a menu.</summary>
    public class MenuInflater : Java.Lang.Object
    {
        public void Inflate(int menuRes, IMenu menu)
        {
            foreach (var e in XDocument.Load(ResourceTable.File("Menu", menuRes)).Root.Descendants().Where(e => e.Name.LocalName == "item")) {
                var attrs = new LayoutAttributes(e);
                var (id, name) = attrs.Get("id") is string i ? LayoutAttributes.ParseId(i) : (0, null);
                ((Menu)menu).Items.Add(new MenuItem {
                    ItemId = id, IdName = name,
                    Title = attrs.Get("title") is string t ? attrs.Text(t) : null,
                    Visible = attrs.Get("visible") != "false"
                });
            }
        }
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context baseContext, int themeResId) : base(baseContext) { }

        protected ContextThemeWrapper() { }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 1024,
        HardwareAccelerated = 16777216
    }

    /// <summary>An activity's or dialog's window: it keeps its flags and background.</summary>
    public class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }

        public int BackgroundResource { get; private set; }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;

        public void SetBackgroundDrawableResource(int resId) => BackgroundResource = resId;

        /// <summary>
        /// Always true, and it is accepted at any time. Android throws when a feature is requested
        /// after content has been added to the window.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId) => true;

        private View decorView;

        /// <summary>A view of its own; nothing is drawn here.</summary>
        public View DecorView => decorView ??= new View(Android.App.Application.Context);
    }

    /// <summary>The Java-side hack target of BaseActivity; its fields do not exist here.</summary>
    public class ViewConfiguration : Java.Lang.Object
    {
        public static ViewConfiguration Get(Context context) => new ViewConfiguration();
    }

    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    /// <summary>The screen in its natural orientation (portrait phone, landscape tablet).</summary>
    public class Display : Java.Lang.Object
    {
        /// <summary>
        /// Always Rotation0, whereas Android reports the display's current rotation.
        /// </summary>
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;

        public void GetSize(Android.Graphics.Point outSize)
        {
            var m = DisplayMetrics.ForScreen(Android.Host.AndroidHost.IsTablet);
            outSize.X = m.WidthPixels;
            outSize.Y = m.HeightPixels;
        }

        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var m = DisplayMetrics.ForScreen(Android.Host.AndroidHost.IsTablet);
            outMetrics.WidthPixels = m.WidthPixels;
            outMetrics.HeightPixels = m.HeightPixels;
            outMetrics.Density = m.Density;
            outMetrics.DensityDpi = m.DensityDpi;
            outMetrics.ScaledDensity = m.ScaledDensity;
            outMetrics.Xdpi = m.Xdpi;
            outMetrics.Ydpi = m.Ydpi;
        }
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        private Dictionary<int, Java.Lang.Object> keyedTags;
        private ViewStates visibility;
        private EventHandler click;
        private Action<View> clickListener;

        public View(Context context, IAttributeSet attrs = null)
        {
            Context = context;
            if (attrs is LayoutAttributes a)
                ApplyAttributes(a);
        }

        /// <summary>The id's name as written in the layout (for views whose id the app's Resource lacks).</summary>
        internal string IdName { get; set; }

        /// <summary>A frame of the stand-in's own (an activity's or dialog's content).</summary>
        internal bool IsContentFrame { get; set; }

        internal ViewGroup ParentGroup { get; set; }

        public Context Context { get; }

        public Resources Resources => Context.Resources;

        public int Id { get; set; } = NoId;

        public virtual ViewStates Visibility { get => visibility; set => visibility = value; }

        public virtual bool Enabled { get; set; } = true;

        public bool Focusable { get; set; }

        public bool FocusableInTouchMode { get; set; }

        /// <summary>
        /// No focus moves in this stub: the result only reflects the two focusable flags. Android
        /// also checks that the view can take focus and then gives it focus.
        /// </summary>
        public bool RequestFocus() => Focusable || FocusableInTouchMode;

        public bool Selected { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent => ParentGroup;

        public Drawable Background { get; set; }

        public virtual bool Activated { get; set; }

        public bool Pressed { get; set; }

        public bool Clickable { get; set; }

        public bool LongClickable { get; set; }

        public bool ScrollbarFadingEnabled { get; set; }

        public bool VerticalScrollBarEnabled { get; set; }

        public bool HorizontalScrollBarEnabled { get; set; }



        public void SetLayerType(LayerType layerType, Paint paint) { }

        /// <summary>Nothing is laid out here: views have no size, but a surface view fills its surface.</summary>
        public int Width { get; internal set; }

        public int Height { get; internal set; }

        /// <summary>
        /// Always 0, as are Top and ScrollY, since nothing is laid out or scrolled here. Android
        /// gives the position from the last layout pass.
        /// </summary>
        public int Left => 0;

        public int Top => 0;

        /// <summary>
        /// Always null, whereas Android gives the window's token while the view is attached.
        /// </summary>
        public IBinder WindowToken => null;

        public int ScrollY => 0;

        /// <summary>Nothing scrolls or leaves a window on its own here; these are for subclasses.</summary>
        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }

        protected virtual void OnDetachedFromWindow() { }

        public Java.Lang.Object GetTag(int key) => keyedTags != null && keyedTags.TryGetValue(key, out var tag) ? tag : null;

        public void SetTag(int key, Java.Lang.Object tag) => (keyedTags ??= new Dictionary<int, Java.Lang.Object>())[key] = tag;

        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : new Drawable { ResourceId = resid };

        public void SetBackgroundDrawable(Drawable d) => Background = d;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        /// <summary>
        /// Ignored, so no padding is kept. Android stores it and reports it through the padding
        /// getters.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }

        public void Invalidate() { }

        public void SetWillNotCacheDrawing(bool willNotCacheDrawing) { }

        public void BuildDrawingCache() { }

        /// <summary>Nothing is drawn: a blank bitmap of the view's size.</summary>
        public Bitmap DrawingCache => Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);

        public void DestroyDrawingCache() { }

        public void GetWindowVisibleDisplayFrame(Rect outRect) { }

        /// <summary>
        /// Sets no measured size, unlike Android, where Measure fills in the measured width and
        /// height.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { }

        public bool Post(Action action)
        {
            Looper.MainLooper.Enqueue(action, 0);
            return true;
        }

        /// <summary>Adding a Click handler takes the click slot, as Xamarin's event does.</summary>
        public event EventHandler Click
        {
            add { click += value; clickListener = null; }
            remove { click -= value; }
        }

        /// <summary>The stand-in's own click handling (an alert dialog's buttons); app Click handlers replace it.</summary>
        internal Action<View> ClickListener
        {
            set { clickListener = value; click = null; }
        }

        /// <summary>Raises Click (or the click listener); false if nothing handles clicks.</summary>
        public virtual bool PerformClick()
        {
            if (clickListener != null) {
                clickListener(this);
                return true;
            }
            if (click == null)
                return false;
            click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Never raised by this stub. On Android it is raised for key events dispatched to the
        /// view.
        /// </summary>
        public event EventHandler<KeyEventArgs> KeyPress;

        /// <summary>Nothing routes input here on its own; the host or a test hands events in.</summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        /// <summary>As Android's View: the touch listener first, then OnTouchEvent when the listener does not consume it.</summary>
        public virtual bool DispatchTouchEvent(MotionEvent e) => (TouchListener != null && TouchListener.OnTouch(this, e)) || OnTouchEvent(e);

        internal IOnTouchListener TouchListener { get; private set; }

        public void SetOnTouchListener(IOnTouchListener l) => TouchListener = l;

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        public virtual IParcelable OnSaveInstanceState() => null;

        public virtual void OnRestoreInstanceState(IParcelable state) { }

        /// <summary>Runs at once: the animation's end follows on the UI thread.</summary>
        public void StartAnimation(Android.Views.Animations.Animation animation) => animation.Run(this);

        /// <summary>
        /// The state array is built and then dropped, so no drawable sees a state change here.
        /// </summary>
        public void RefreshDrawableState() => OnCreateDrawableState(0);

        /// <summary>
        /// Holds none of the view's own states, only an array of extraSpace zeros; for example,
        /// extraSpace 2 gives {0, 0}. Android fills in the view's states ahead of the spare slots.
        /// </summary>
        protected virtual int[] OnCreateDrawableState(int extraSpace) => new int[extraSpace];

        protected static int[] MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            var i = Array.IndexOf(baseState, 0);
            additionalState.CopyTo(baseState, i < 0 ? 0 : i);
            return baseState;
        }

        /// <summary>
        /// Always false: no key event is passed to KeyPress or to child views, unlike Android's
        /// dispatch.
        /// </summary>
        public virtual bool DispatchKeyEvent(KeyEvent e) => false;

        public virtual bool DispatchUnhandledMove(View focused, FocusSearchDirection direction) => false;

        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        /// <summary>
        /// Tags match by their ToString text rather than by Java equals, as Android uses, and the
        /// search covers only what ShownChildren lists.
        /// </summary>
        public View FindViewWithTag(Java.Lang.Object tag) => Tag != null && Tag.ToString() == tag?.ToString() ? this
            : ShownChildren().Select(c => c.FindViewWithTag(tag)).FirstOrDefault(v => v != null);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => id == Id ? this : null;

        /// <summary>The children as the screen shows them.</summary>
        internal virtual IEnumerable<View> ShownChildren() => Enumerable.Empty<View>();

        /// <summary>The view's state for the screen text.</summary>
        internal void Describe(StringBuilder sb)
        {
            DescribeState(sb);
            if (visibility == ViewStates.Gone) sb.Append(" gone");
            if (visibility == ViewStates.Invisible) sb.Append(" invisible");
            if (!Enabled) sb.Append(" disabled");
            if (Selected) sb.Append(" selected");
        }

        internal virtual void DescribeState(StringBuilder sb) { }

        /// <summary>The view was taken out of its parent (it leaves the screen) or put into one; groups pass it on.</summary>
        internal virtual void OnWindowAttachmentChanged(bool attached) { }

        /// <summary>Takes the layout XML attributes this view knows; subclasses add theirs.</summary>
        internal virtual void ApplyAttributes(LayoutAttributes a)
        {
            var id = a.Get("id");
            if (id != null)
                (Id, IdName) = LayoutAttributes.ParseId(id);
            switch (a.Get("visibility")) {
            case "invisible": Visibility = ViewStates.Invisible; break;
            case "gone": Visibility = ViewStates.Gone; break;
            }
            if (a.Get("enabled") == "false")
                Enabled = false;
            if (a.Get("focusable") is string f)
                Focusable = f == "true";
            if (a.Get("tag") is string tag)
                Tag = a.Text(tag);
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
            {
                Handled = handled;
                KeyCode = keyCode;
                Event = e;
            }

            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
        }

        public class MeasureSpec : Java.Lang.Object
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int)mode;
        }

        public interface IOnKeyListener
        {
            bool OnKey(View v, Keycode keyCode, KeyEvent e);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }

    /// <summary>Nothing is laid out here, so no layout pass is ever reported.</summary>
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        /// <summary>
        /// Always true; this observer is never replaced, unlike Android's, which dies when it is
        /// merged into another.
        /// </summary>
        public bool IsAlive => true;

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) { }

        public interface IOnGlobalLayoutListener
        {
            void OnGlobalLayout();
        }
    }

    public abstract class ViewGroup : View, IViewParent
    {
        private readonly List<View> children = new List<View>();

        protected ViewGroup(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public int ChildCount => children.Count;

        /// <summary>
        /// ViewGroup itself never calls this. It does not override DispatchTouchEvent, so a touch
        /// reaches the group's own listener and OnTouchEvent but is not passed on to children, as
        /// Android's ViewGroup does.
        /// </summary>
        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public void AddView(View child) => AddView(child, -1, null);

        public void AddView(View child, int index) => AddView(child, index, null);

        public void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        /// <summary>
        /// Differs from Android in two ways. A child that already has a parent causes
        /// InvalidOperationException instead of Android's IllegalStateException. An index past the
        /// end appends instead of throwing: with 2 children, index 5 inserts at position 2.
        /// </summary>
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.ParentGroup != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            if (@params != null)
                child.LayoutParameters = @params;
            else if (child.LayoutParameters == null)
                child.LayoutParameters = CreateLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            child.ParentGroup = this;
            children.Insert(index < 0 || index > children.Count ? children.Count : index, child);
            child.OnWindowAttachmentChanged(true);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view)) {
                view.ParentGroup = null;
                view.OnWindowAttachmentChanged(false);
            }
        }

        public virtual void RemoveAllViews()
        {
            var removed = children.ToList();
            children.Clear();
            foreach (var c in removed) {
                c.ParentGroup = null;
                c.OnWindowAttachmentChanged(false);
            }
        }

        internal override void OnWindowAttachmentChanged(bool attached)
        {
            foreach (var c in children.ToList())
                c.OnWindowAttachmentChanged(attached);
        }

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (var c in children) {
                var found = c.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override IEnumerable<View> ShownChildren() => children.ToList();

        /// <summary>The layout params this kind of group gives its children.</summary>
        internal virtual LayoutParams CreateLayoutParams(int width, int height) => new MarginLayoutParams(width, height);

        internal LayoutParams GenerateLayoutParams(LayoutAttributes a)
        {
            int Size(string name) {
                var v = a.Get(name);
                return v == null || v == "wrap_content" ? LayoutParams.WrapContent
                    : v == "match_parent" || v == "fill_parent" ? LayoutParams.MatchParent
                    : (int)ResourceTable.ParseDimension(v);
            }
            var lp = CreateLayoutParams(Size("layout_width"), Size("layout_height"));
            if (lp is MarginLayoutParams m) {
                int Margin(params string[] names) {
                    // Here a side's own attribute wins over layout_margin, with start and end read
                    // as left and right. On Android a set layout_margin overrides every side. For
                    // example, layout_margin="4dp" with layout_marginTop="8dp" gives a top margin
                    // from 8dp here but 4dp on Android.
                    var v = names.Select(a.Get).FirstOrDefault(x => x != null) ?? a.Get("layout_margin");
                    return v == null ? 0 : (int)ResourceTable.ParseDimension(v);
                }
                m.LeftMargin = Margin("layout_marginLeft", "layout_marginStart");
                m.TopMargin = Margin("layout_marginTop");
                m.RightMargin = Margin("layout_marginRight", "layout_marginEnd");
                m.BottomMargin = Margin("layout_marginBottom");
            }
            return lp;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
        }
    }

    public interface ISurfaceHolderCallback
    {
        void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height);
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    public interface ISurfaceHolder
    {
        void AddCallback(ISurfaceHolderCallback callback);
        void SetFormat(Format format);
        Canvas LockCanvas();
        void UnlockCanvasAndPost(Canvas canvas);
    }

    /// <summary>
    /// Its surface exists while the view is in a window that shows (the current activity or a showing
    /// dialog): the callbacks hear of it on the UI thread. Nothing is laid out here, so the surface
    /// takes the screen's size, and the view that size while it is there. Its canvas draws nothing.
    /// </summary>
    public class SurfaceView : View
    {
        internal static event Action WindowsChanged;

        private readonly SurfaceHolder holder;

        public SurfaceView(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
            holder = new SurfaceHolder(this);
        }

        public ISurfaceHolder Holder => holder;

        public void SetZOrderOnTop(bool onTop) { }

        /// <summary>An activity or dialog came or went: surfaces follow after the current message.</summary>
        internal static void OnWindowsChanged() => Looper.MainLooper.Enqueue(() => WindowsChanged?.Invoke(), 0);

        private bool IsInShownWindow()
        {
            View root = this;
            while (root.ParentGroup != null)
                root = root.ParentGroup;
            return root == Activity.Top?.ContentRoot || Dialog.Showing.Any(d => d.ContentRoot == root);
        }

        private sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            private readonly SurfaceView view;
            private readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();
            private volatile bool valid;

            public SurfaceHolder(SurfaceView view)
            {
                this.view = view;
                WindowsChanged += Update;
                Looper.MainLooper.Enqueue(Update, 0);
            }

            private void Update()
            {
                var shown = view.IsInShownWindow();
                if (shown == valid)
                    return;
                valid = shown;
                var metrics = view.Resources.DisplayMetrics;
                view.Width = shown ? metrics.WidthPixels : 0;
                view.Height = shown ? metrics.HeightPixels : 0;
                foreach (var c in callbacks.ToList()) {
                    if (shown) {
                        c.SurfaceCreated(this);
                        c.SurfaceChanged(this, Format.Rgba8888, metrics.WidthPixels, metrics.HeightPixels);
                    } else {
                        c.SurfaceDestroyed(this);
                    }
                }
                if (!shown)
                    WindowsChanged -= Update;
            }

            public void AddCallback(ISurfaceHolderCallback callback) => callbacks.Add(callback);

            public void SetFormat(Format format) { }

            public Canvas LockCanvas() => valid ? new Canvas() : null;

            public void UnlockCanvasAndPost(Canvas canvas) { }
        }
    }

    /// <summary>Tells a down and up with little movement (a tap) from a drag (scrolls), as Android does.</summary>
    public class GestureDetector : Java.Lang.Object
    {
        /// <summary>
        /// A fixed 8-pixel slop tested on each axis separately, which forms a square box. Android
        /// compares the straight-line distance with the touch slop from ViewConfiguration. For
        /// example, a move of (6, 6) from the down point stays a tap here, though it lies about 8.5
        /// pixels away.
        /// </summary>
        private const float TouchSlop = 8;

        private readonly IOnGestureListener listener;
        private MotionEvent down, last;
        private bool scrolling;

        public GestureDetector(IOnGestureListener listener)
        {
            this.listener = listener;
        }

        public bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action) {
            case MotionEventActions.Down:
                down = last = e;
                scrolling = false;
                return listener.OnDown(e);
            case MotionEventActions.Move:
                if (down == null)
                    return false;
                if (!scrolling && Math.Abs(e.GetX() - down.GetX()) <= TouchSlop && Math.Abs(e.GetY() - down.GetY()) <= TouchSlop)
                    return false;
                scrolling = true;
                var handled = listener.OnScroll(down, e, last.GetX() - e.GetX(), last.GetY() - e.GetY());
                last = e;
                return handled;
            case MotionEventActions.Up:
                var tap = down != null && !scrolling;
                down = null;
                return tap && listener.OnSingleTapUp(e);
            // Cancel and every other action end the gesture. No velocity or timing is tracked, so
            // this detector never calls OnFling, OnLongPress or OnShowPress.
            default:
                down = null;
                return false;
            }
        }

        public interface IOnGestureListener
        {
            bool OnDown(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
        }
    }

    /// <summary>A pinch needs two pointers; the stand-in's touches have one, so no scale gesture starts.</summary>
    public class ScaleGestureDetector : Java.Lang.Object
    {
        private readonly IOnScaleGestureListener listener;

        public ScaleGestureDetector(Context context, IOnScaleGestureListener listener)
        {
            this.listener = listener;
        }

        public bool IsInProgress => false;

        public float ScaleFactor => 1f;

        /// <summary>
        /// This stub's MotionEvent always has PointerCount 1, so this is always false and the
        /// listener is never called. Android's detector returns true for the events it accepts.
        /// </summary>
        public bool OnTouchEvent(MotionEvent e) => e.PointerCount > 1 && listener.OnScale(this);

        public interface IOnScaleGestureListener
        {
            bool OnScale(ScaleGestureDetector detector);
            bool OnScaleBegin(ScaleGestureDetector detector);
            void OnScaleEnd(ScaleGestureDetector detector);
        }

        public class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener
        {
            public virtual bool OnScale(ScaleGestureDetector detector) => false;
            public virtual bool OnScaleBegin(ScaleGestureDetector detector) => true;
            public virtual void OnScaleEnd(ScaleGestureDetector detector) { }
        }
    }

    /// <summary>
    /// Builds views from Resources/layout/&lt;name&gt;.xml (name: the Resource.Layout constant's name). A tag
    /// names a stand-in widget (TextView, android.support.v4.view.ViewPager, ...) or, with a namespace, the
    /// app's own view class (matched ignoring case), made through its (Context, IAttributeSet) ctor.
    /// &lt;include&gt;, &lt;merge&gt; and &lt;fragment&gt; work as on Android.
    /// </summary>
    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly string[] Prefixes = { "Android.Widget.", "Android.Webkit.", "Android.Views." };
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        private LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var file = ResourceTable.File("Layout", resource);
            var element = XDocument.Load(file).Root;
            if (element.Name.LocalName == "merge") {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(element, root);
                return root;
            }
            var view = CreateView(element);
            if (view is ViewGroup group)
                InflateChildren(element, group);
            var lp = root?.GenerateLayoutParams(new LayoutAttributes(element));
            if (root != null && attachToRoot) {
                root.AddView(view, lp);
                return root;
            }
            if (lp != null)
                view.LayoutParameters = lp;
            return view;
        }

        private void InflateChildren(XElement parentElement, ViewGroup parent)
        {
            foreach (var e in parentElement.Elements()) {
                switch (e.Name.LocalName) {
                case "requestFocus":
                    continue;
                case "include":
                    Include(e, parent);
                    continue;
                case "fragment":
                    Fragment(e, parent);
                    continue;
                }
                var view = CreateView(e);
                if (view is ViewGroup group)
                    InflateChildren(e, group);
                parent.AddView(view, parent.GenerateLayoutParams(new LayoutAttributes(e)));
            }
        }

        private void Include(XElement include, ViewGroup parent)
        {
            var layout = (string)include.Attribute("layout") ?? throw new InflateException("<include /> without layout");
            var name = layout.Substring(layout.IndexOf('/') + 1);
            var id = ResourceTable.Id("Layout", name);
            if (id == 0)
                throw new InflateException("No Resource.Layout." + name + " for <include layout=\"" + layout + "\" />");
            var element = XDocument.Load(ResourceTable.File("Layout", id)).Root;
            if (element.Name.LocalName == "merge") {
                InflateChildren(element, parent);
                return;
            }
            var view = CreateView(element);
            if (view is ViewGroup group)
                InflateChildren(element, group);
            var outer = new LayoutAttributes(include);
            if (outer.Get("id") is string includeId)
                (view.Id, view.IdName) = LayoutAttributes.ParseId(includeId);
            switch (outer.Get("visibility")) {
            case "visible": view.Visibility = ViewStates.Visible; break;
            case "invisible": view.Visibility = ViewStates.Invisible; break;
            case "gone": view.Visibility = ViewStates.Gone; break;
            }
            var attrs = outer.Get("layout_width") != null ? outer : new LayoutAttributes(element);
            parent.AddView(view, parent.GenerateLayoutParams(attrs));
        }

        /// <summary>A &lt;fragment&gt;: the fragment is made and added at once, its view in a frame with the tag's id.</summary>
        private void Fragment(XElement e, ViewGroup parent)
        {
            var attrs = new LayoutAttributes(e);
            var className = attrs.Get("name") ?? (string)e.Attribute("class");
            if (!(Context is Android.Support.V4.App.FragmentActivity activity))
                throw new InflateException("<fragment> needs a FragmentActivity");
            var type = FindType(className) ?? throw new InflateException("No fragment class " + className);
            var frame = new FrameLayout(Context, attrs);
            parent.AddView(frame, parent.GenerateLayoutParams(attrs));
            var fragment = (Android.Support.V4.App.Fragment)Activator.CreateInstance(type);
            activity.SupportFragmentManager.AddNow(fragment, frame, frame.Id, attrs.Get("tag"));
        }

        private View CreateView(XElement e)
        {
            var name = e.Name.LocalName == "view" ? (string)e.Attribute("class") : e.Name.LocalName;
            var attrs = new LayoutAttributes(e);
            var view = (Context as Activity)?.OnCreateView(name, Context, attrs);
            if (view != null)
                return view;
            var type = FindType(name);
            if (type == null || !typeof(View).IsAssignableFrom(type))
                throw new InflateException("Binary XML: error inflating class " + name + " (no such view here)");
            var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            if (withAttrs != null)
                return (View)Invoke(withAttrs, Context, attrs);
            var plain = type.GetConstructor(new[] { typeof(Context) })
                ?? throw new InflateException("Binary XML: class " + name + " has no (Context, IAttributeSet) constructor");
            view = (View)Invoke(plain, Context);
            view.ApplyAttributes(attrs);
            return view;
        }

        /// <summary>
        /// Rethrows the constructor's own exception with its stack. Android's inflater wraps a
        /// failing view constructor in an InflateException.
        /// </summary>
        private static object Invoke(ConstructorInfo ctor, params object[] args)
        {
            try {
                return ctor.Invoke(args);
            } catch (TargetInvocationException e) when (e.InnerException != null) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>A stand-in widget by short name, or a class by full name (ignoring case) in the loaded assemblies.</summary>
        internal static Type FindType(string name)
        {
            lock (types) {
                if (types.TryGetValue(name, out var known))
                    return known;
                var own = typeof(View).Assembly;
                Type found = null;
                if (!name.Contains('.')) {
                    found = Prefixes.Select(p => own.GetType(p + name)).FirstOrDefault(t => t != null);
                } else {
                    foreach (var a in new[] { own }.Concat(AppDomain.CurrentDomain.GetAssemblies().Where(x => x != own && !x.IsDynamic))) {
                        found = a.GetType(name, false, true);
                        if (found != null)
                            break;
                    }
                }
                types[name] = found;
                return found;
            }
        }
    }

    /// <summary>A layout element's attributes (android: and app: names alike).</summary>
    internal sealed class LayoutAttributes : Java.Lang.Object, IAttributeSet
    {
        private readonly XElement element;

        public LayoutAttributes(XElement element) { this.element = element; }

        public string Get(string name) => name == "style" ? (string)element.Attribute("style") :
            (string)element.Attributes().FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName.Length > 0 && a.Name.NamespaceName != "http://schemas.android.com/tools");

        /// <summary>Text as written, or the string resource it refers to.</summary>
        public string Text(string value) => value.StartsWith("@string/") ? ResourceTable.Resolve(value) : value;

        /// <summary>"@+id/x", "@id/x" or "@android:id/x" to the id value (0 if the app's Resource lacks it) and name.</summary>
        public static (int id, string name) ParseId(string value)
        {
            var name = value.Substring(value.IndexOf('/') + 1);
            if (value.StartsWith("@android:id/")) {
                var f = typeof(Android.Resource.Id).GetFields().FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                return (f != null ? (int)f.GetRawConstantValue() : View.NoId, "android:" + name);
            }
            var id = ResourceTable.Id("Id", name);
            return (id != 0 ? id : View.NoId, name);
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Outside = 4
    }

    /// <summary>A touch at one point; tests and the host make them with Obtain.</summary>
    public sealed class MotionEvent : InputEvent
    {
        private float x, y;

        public MotionEventActions Action { get; set; }
        /// <summary>
        /// Always one pointer and no history, so GetHistoricalX and GetHistoricalY ignore pos and
        /// return the current point. Android reads the pos-th batched sample.
        /// </summary>
        public int PointerCount => 1;
        public int HistorySize => 0;

        /// <summary>
        /// downTime, eventTime and metaState are dropped, whereas Android stores them on the event.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent { Action = action, x = x, y = y };
        }

        public float GetX() => x;
        public float GetY() => y;
        public float GetHistoricalX(int pos) => x;
        public float GetHistoricalY(int pos) => y;
    }
}

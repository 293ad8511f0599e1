// Stand-in for Mono.Android's Android.Widget: widgets that keep their state (text, checked, progress,
// images), adapter views that build their rows through the adapter, and toasts that are recorded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        private string text = "";

        public TextView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public string Text
        {
            get => text;
            set {
                text = value ?? "";
                // Handlers receive null as the Editable, whereas Android hands them the text that
                // changed.
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(null));
            }
        }

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public string Hint { get; set; }

        public Android.Text.ISpanned TextFormatted { get => new Android.Text.SpannedString(text); set => Text = value?.ToString(); }

        public Typeface Typeface { get; set; }

        public TextUtils.TruncateAt Ellipsize { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public InputTypes InputType { get; set; }

        /// <summary>
        /// The style argument is dropped and only the typeface is kept; Android uses the style to
        /// choose a bold or italic variant of the typeface.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;

        public GravityFlags Gravity { get; set; }

        public float TextSize { get; set; }

        public Color CurrentTextColor { get; private set; }

        /// <summary>
        /// The unit is ignored and the raw size stored, so TextSize reads back the number passed;
        /// on Android the size is converted by the unit and TextSize returns pixels.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;

        public void SetTextColor(Color color) => CurrentTextColor = color;

        public void SetText(int resid) => Text = Context.GetString(resid);

        /// <summary>
        /// Single-line mode is ignored here, as are the shadow, max lines and max width below; on
        /// Android each of them changes how the text is laid out or drawn.
        /// </summary>
        public void SetSingleLine(bool singleLine) { }

        public void SetShadowLayer(float radius, float dx, float dy, Color color) { }

        public void SetMaxLines(int maxLines) { }

        public void SetMaxWidth(int maxPixels) { }

        /// <summary>
        /// The listener is dropped and never called, whereas Android calls it when the keyboard's
        /// action key is pressed in the view.
        /// </summary>
        public void SetOnEditorActionListener(IOnEditorActionListener l) { }

        internal override void ApplyAttributes(LayoutAttributes a)
        {
            base.ApplyAttributes(a);
            if (a.Get("text") is string t)
                Text = a.Text(t);
            if (a.Get("hint") is string h)
                Hint = a.Text(h);
        }

        internal override void DescribeState(StringBuilder sb)
        {
            if (Text.Length > 0)
                sb.Append(" \"").Append(Android.Host.AndroidHost.Escape(Text)).Append('"');
            else if (!string.IsNullOrEmpty(Hint))
                sb.Append(" hint=\"").Append(Android.Host.AndroidHost.Escape(Hint)).Append('"');
        }

        public interface IOnEditorActionListener
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class Button : TextView
    {
        public Button(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public abstract class CompoundButton : Button
    {
        private bool isChecked;

        protected CompoundButton(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public bool Checked
        {
            get => isChecked;
            set {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Toggle() => Checked = !Checked;

        /// <summary>A click toggles, then raises Click.</summary>
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal override void ApplyAttributes(LayoutAttributes a)
        {
            base.ApplyAttributes(a);
            if (a.Get("checked") == "true")
                isChecked = true;
        }

        internal override void DescribeState(StringBuilder sb)
        {
            base.DescribeState(sb);
            if (Checked)
                sb.Append(" checked");
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        private int resource;
        private Bitmap bitmap;

        public ImageView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public Drawable Drawable { get; private set; }

        public void SetImageResource(int resId)
        {
            resource = resId;
            bitmap = null;
            Drawable = resId == 0 ? null : new Drawable { ResourceId = resId };
        }

        public void SetImageBitmap(Bitmap bm)
        {
            bitmap = bm;
            resource = 0;
            Drawable = bm == null ? null : new BitmapDrawable(Resources, bm);
        }

        public void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
            resource = drawable?.ResourceId ?? 0;
            bitmap = (drawable as BitmapDrawable)?.Bitmap;
        }

        public void SetAdjustViewBounds(bool adjustViewBounds) { }

        public void SetScaleType(ScaleType scaleType) { }

        public void SetAlpha(int alpha) { }

        public sealed class ScaleType : Java.Lang.Object
        {
            private ScaleType() { }
            public static ScaleType CenterCrop { get; } = new ScaleType();
            public static ScaleType FitStart { get; } = new ScaleType();
            public static ScaleType FitXy { get; } = new ScaleType();
        }

        internal override void ApplyAttributes(LayoutAttributes a)
        {
            base.ApplyAttributes(a);
            if (a.Get("src") is string src && src.StartsWith("@")) {
                var slash = src.IndexOf('/');
                var id = ResourceTable.Id(ResourceTable.KindOf(src.Substring(1, slash - 1)), src.Substring(slash + 1));
                if (id != 0)
                    SetImageResource(id);
            }
        }

        internal override void DescribeState(StringBuilder sb)
        {
            if (resource != 0)
                sb.Append(" src=@drawable/").Append(ResourceTable.Name("Drawable", resource) ?? "0x" + resource.ToString("x"));
            else if (bitmap != null)
                sb.Append(" bitmap=").Append(bitmap.Width).Append('x').Append(bitmap.Height);
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        /// <summary>
        /// defStyle is ignored, while Android applies that style to the button.
        /// </summary>
        public ImageButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
    }

    public class ProgressBar : View
    {
        private int progress;

        public ProgressBar(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        /// <summary>A plain progress bar spins; one styled horizontal (or a seek bar) shows its progress.</summary>
        public bool Indeterminate { get; set; } = true;

        public int Max { get; set; } = 100;

        public Drawable ProgressDrawable { get; set; } = new Drawable();

        public int Progress
        {
            get => progress;
            set => SetProgress(value, false);
        }

        internal void SetProgress(int value, bool fromUser)
        {
            // The value is clamped and stored even while Indeterminate is true; Android's
            // ProgressBar ignores progress changes in indeterminate mode.
            value = Math.Max(0, Math.Min(Max, value));
            if (value == progress)
                return;
            progress = value;
            OnProgressSet(fromUser);
        }

        internal virtual void OnProgressSet(bool fromUser) { }

        internal override void ApplyAttributes(LayoutAttributes a)
        {
            base.ApplyAttributes(a);
            if (a.Get("max") is string max)
                Max = int.Parse(ResourceTable.Resolve(max));
            if (a.Get("progress") is string p)
                progress = int.Parse(ResourceTable.Resolve(p));
            if (a.Get("style") is string style)
                Indeterminate = !style.Contains("Horizontal");
            if (a.Get("indeterminate") is string i)
                Indeterminate = i == "true";
        }

        internal override void DescribeState(StringBuilder sb)
        {
            if (!Indeterminate)
                sb.Append(" progress=").Append(Progress).Append('/').Append(Max);
        }
    }

    public abstract class AbsSeekBar : ProgressBar
    {
        protected AbsSeekBar(Context context, IAttributeSet attrs = null) : base(context, attrs) { Indeterminate = false; }
    }

    public class SeekBar : AbsSeekBar
    {
        public SeekBar(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public Drawable Thumb { get; private set; } = new Drawable();

        public void SetThumb(Drawable thumb) => Thumb = thumb;

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>As if the user dragged the bar to the value.</summary>
        internal void SetProgressFromUser(int value) => SetProgress(value, true);

        internal override void OnProgressSet(bool fromUser) =>
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    /// <summary>Holds the two views its factory makes and shows one of them.</summary>
    public class ViewSwitcher : FrameLayout
    {
        private int current;

        public ViewSwitcher(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public Android.Views.Animations.Animation InAnimation { get; set; }

        public Android.Views.Animations.Animation OutAnimation { get; set; }

        public View CurrentView => GetChildAt(current);

        public View NextView => GetChildAt(1 - current);

        public void SetFactory(IViewFactory factory)
        {
            AddView(factory.MakeView());
            AddView(factory.MakeView());
        }

        internal void ShowNext() => current = 1 - current;

        internal override IEnumerable<View> ShownChildren() => CurrentView == null ? Enumerable.Empty<View>() : new[] { CurrentView };

        public interface IViewFactory
        {
            View MakeView();
        }
    }

    public class TextSwitcher : ViewSwitcher
    {
        public TextSwitcher(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public void SetText(string text)
        {
            ((TextView)NextView).Text = text;
            ShowNext();
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        internal override ViewGroup.LayoutParams CreateLayoutParams(int width, int height) => new LayoutParams(width, height);

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class TabWidget : LinearLayout
    {
        public TabWidget(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    /// <summary>
    /// Each tab's indicator is a text (#android:title) in the TabWidget (#android:tabs) that selects the
    /// tab when clicked; only the current tab's content shows.
    /// </summary>
    public class TabHost : FrameLayout
    {
        private readonly List<TabSpec> tabs = new List<TabSpec>();
        private int current = -1;

        public TabHost(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public TabWidget TabWidget { get; private set; }

        public void Setup()
        {
            TabWidget = FindViewById<TabWidget>(Android.Resource.Id.Tabs)
                ?? throw new Java.Lang.RuntimeException("Your TabHost must have a TabWidget whose id attribute is 'android.R.id.tabs'");
        }

        /// <summary>
        /// The tag is thrown away; Android keeps it on the TabSpec so a tab can be found and
        /// selected by its tag.
        /// </summary>
        public TabSpec NewTabSpec(string tag) => new TabSpec();

        public void AddTab(TabSpec tabSpec)
        {
            var index = tabs.Count;
            var indicator = new TextView(Context) { Id = Android.Resource.Id.Title, Text = tabSpec.Label };
            indicator.Click += (sender, e) => CurrentTab = index;
            TabWidget.AddView(indicator);
            tabs.Add(tabSpec);
            if (current < 0)
                CurrentTab = 0;
            else
                FindViewById(tabSpec.ContentId).Visibility = ViewStates.Gone;
        }

        public int CurrentTab
        {
            get => current;
            set {
                current = value;
                for (var i = 0; i < tabs.Count; i++)
                    FindViewById(tabs[i].ContentId).Visibility = i == value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public class TabSpec : Java.Lang.Object
        {
            internal int ContentId;
            internal string Label;

            public TabSpec SetContent(int viewId) { ContentId = viewId; return this; }

            public TabSpec SetIndicator(string label) { Label = label; return this; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        internal override ViewGroup.LayoutParams CreateLayoutParams(int width, int height) => new LayoutParams(width, height);

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
        }
    }

    public interface ICheckable
    {
        bool Checked { get; set; }
        void Toggle();
    }

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public interface ISpinnerAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        /// <summary>The adapter views showing this adapter rebuild their rows on it.</summary>
        internal event Action Changed;

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual int GetItemViewType(int position) => 0;

        public virtual int ViewTypeCount => 1;

        public virtual bool IsEnabled(int position) => true;

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        /// <summary>An item that is no Java object is wrapped, as Xamarin does.</summary>
        public override Java.Lang.Object GetItem(int position) => this[position] is var item && item != null ? item as Java.Lang.Object ?? new Java.Lang.Boxed(item) : null;
    }

    /// <summary>Keeps its own list of the items, as the Java list behind it does; items that are no Java objects are wrapped.</summary>
    public class ArrayAdapter : BaseAdapter
    {
        private readonly Context context;
        private readonly int resource;
        private readonly List<Java.Lang.Object> items;

        public ArrayAdapter(Context context, int textViewResourceId, System.Collections.IList objects)
        {
            this.context = context;
            resource = textViewResourceId;
            items = objects.Cast<object>().Select(o => o as Java.Lang.Object ?? new Java.Lang.Boxed(o)).ToList();
        }

        public override int Count => items.Count;

        public override Java.Lang.Object GetItem(int position) => items[position];

        public override long GetItemId(int position) => position;

        public void Remove(Java.Lang.Object @object)
        {
            items.Remove(@object);
            NotifyDataSetChanged();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Android's own item layouts (android.R.layout.*) are a single text view.
            var view = convertView ?? (resource >> 24 == 0x01 ? new TextView(context) { Id = Android.Resource.Id.Text1 } : LayoutInflater.From(context).Inflate(resource, parent, false));
            if (view is TextView text)
                text.Text = items[position].ToString();
            return view;
        }

        /// <summary>
        /// Ignored, so a Spinner here shows only the view from GetView; on Android this layout is
        /// used for the rows of the drop-down list.
        /// </summary>
        public void SetDropDownViewResource(int resource) { }

        internal int IndexOf(object item) => items.FindIndex(o => Equals(o is Java.Lang.Boxed b ? b.Value : o, item));
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, (System.Collections.IList)objects) { }

        public int GetPosition(T item) => IndexOf(item);
    }

    public enum ChoiceMode
    {
        None = 0,
        Single = 1,
        Multiple = 2
    }

    /// <summary>Shows its adapter's rows as its children (ListView, GridView) or the selected one (Spinner).</summary>
    public abstract class AdapterView : ViewGroup
    {
        private IAdapter adapter;
        private bool rebuildPosted;

        protected AdapterView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        internal IAdapter RawAdapter
        {
            get => adapter;
            set {
                if (adapter is BaseAdapter old)
                    old.Changed -= OnChanged;
                adapter = value;
                if (adapter is BaseAdapter b)
                    b.Changed += OnChanged;
                Rebuild();
            }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>Called, like ItemClick, when a row is clicked.</summary>
        public IOnItemClickListener OnItemClickListener { get; set; }

        public interface IOnItemClickListener
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        internal void RaiseItemSelected(int position) =>
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, GetChildAt(0), position, RawAdapter.GetItemId(position)));

        /// <summary>Raises ItemClick; false if nothing handles it.</summary>
        public bool PerformItemClick(View view, int position, long id)
        {
            OnItemClickListener?.OnItemClick(this, view, position, id);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return ItemClick != null || OnItemClickListener != null;
        }

        /// <summary>The host's "item" input: a row click here, a selection in a spinner.</summary>
        internal virtual void PickItem(int position)
        {
            if (adapter == null || position < 0 || position >= adapter.Count)
                throw new ArgumentOutOfRangeException(nameof(position), "No item " + position);
            PerformItemClick(GetChildAt(position), position, adapter.GetItemId(position));
        }

        private void OnChanged()
        {
            if (Looper.MainLooper.IsCurrentThread) {
                Rebuild();
            } else if (!rebuildPosted) {
                rebuildPosted = true;
                Looper.MainLooper.Enqueue(() => { rebuildPosted = false; Rebuild(); }, 0);
            }
        }

        internal virtual void Rebuild()
        {
            RemoveAllViews();
            if (adapter == null)
                return;
            for (var i = 0; i < adapter.Count; i++) {
                // Every row is built, each with a null convertView, whereas Android builds only
                // the rows on screen and passes recycled rows back to GetView.
                var row = adapter.GetView(i, null, this);
                if (row != null)
                    AddView(row);
            }
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public IListAdapter Adapter { get => (IListAdapter)RawAdapter; set => RawAdapter = value; }

        /// <summary>All rows are there; the first shown is the first.</summary>
        public int FirstVisiblePosition => 0;

        /// <summary>
        /// Stored only: no row is ever marked checked or selected by it, unlike Android, which
        /// tracks checked positions according to this mode.
        /// </summary>
        public ChoiceMode ChoiceMode { get; set; }

        public Drawable Selector { get; set; }

        /// <summary>All rows are shown, so scrolling to one changes nothing.</summary>
        public void SetSelection(int position) { }

        public void SmoothScrollToPosition(int position) { }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public void SetSelectionFromTop(int position, int y) { }

        /// <summary>Rows are not drawn checked here; their own check boxes show it.</summary>
        public void SetItemChecked(int position, bool value) { }
    }

    public class GridView : AbsListView
    {
        public GridView(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        public ISpinnerAdapter Adapter { get => (ISpinnerAdapter)RawAdapter; set => RawAdapter = value; }

        public int SelectedItemPosition { get; private set; } = -1;

        public Java.Lang.Object SelectedItem => SelectedItemPosition < 0 ? null : RawAdapter.GetItem(SelectedItemPosition);

        /// <summary>Selects the item; ItemSelected follows on the UI thread, as on Android.</summary>
        public void SetSelection(int position)
        {
            if (RawAdapter == null || position < 0 || position >= RawAdapter.Count || position == SelectedItemPosition)
                return;
            SelectedItemPosition = position;
            Rebuild();
            Looper.MainLooper.Enqueue(() => RaiseItemSelected(position), 0);
        }

        internal override void PickItem(int position) => SetSelection(position);

        internal override void Rebuild()
        {
            RemoveAllViews();
            if (RawAdapter == null || RawAdapter.Count == 0) {
                SelectedItemPosition = -1;
                return;
            }
            if (SelectedItemPosition < 0 || SelectedItemPosition >= RawAdapter.Count) {
                SelectedItemPosition = -1;
                SetSelection(0);
                return;
            }
            AddView(RawAdapter.GetView(SelectedItemPosition, null, this));
        }
    }

    /// <summary>Holds a date (month counted from 0, as in Java).</summary>
    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        /// <summary>
        /// The date reads 0, 0, 0 until UpdateDate is called, whereas Android's DatePicker starts
        /// on the current date.
        /// </summary>
        public int Year { get; private set; }
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }

        internal override void DescribeState(StringBuilder sb) =>
            sb.Append(' ').Append(Year.ToString("0000")).Append('-').Append((Month + 1).ToString("00")).Append('-').Append(DayOfMonth.ToString("00"));
    }

    public class TimePicker : FrameLayout
    {
        public TimePicker(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        /// <summary>
        /// Both start at 0, whereas Android's TimePicker starts at the current time.
        /// </summary>
        public int Hour { get; set; }
        public int Minute { get; set; }

        internal override void DescribeState(StringBuilder sb) =>
            sb.Append(' ').Append(Hour.ToString("00")).Append(':').Append(Minute.ToString("00"));
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    /// <summary>Shown toasts are recorded (AndroidHost.Toasts).</summary>
    public class Toast : Java.Lang.Object
    {
        internal static readonly List<string> Shown = new List<string>();

        private readonly string text;

        private Toast(Context context, string text)
        {
            this.text = text;
            View = new TextView(context) { Text = text };
        }

        /// <summary>A toast whose View the app sets; it is recorded with the texts that view shows.</summary>
        public Toast(Context context) { }

        /// <summary>
        /// Ignored, so gravity has no effect on what is recorded; on Android the gravity and
        /// offsets place the toast on screen.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }

        private static IEnumerable<string> Texts(View v) =>
            (v is TextView t ? new[] { t.Text } : Enumerable.Empty<string>()).Concat(v.ShownChildren().SelectMany(Texts));

        internal static void Reset() => Shown.Clear();

        public View View { get; set; }

        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text) { Duration = duration };

        public static Toast MakeText(Context context, int resId, ToastLength duration) => MakeText(context, context.GetString(resId), duration);

        public void Show()
        {
            lock (Shown)
                Shown.Add(text ?? string.Join(" ", Texts(View)));
        }
    }
}

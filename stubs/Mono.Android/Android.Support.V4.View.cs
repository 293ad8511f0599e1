// Stand-in for the Android Support library's Android.Support.V4.View: a ViewPager that has its
// PagerAdapter make the pages around the current one and reports page changes to its listener.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionNone = -2;
        public const int PositionUnchanged = -1;

        internal event Action Changed;

        public abstract int Count { get; }

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => InstantiateItem((Android.Views.View)container, position);

        public virtual Java.Lang.Object InstantiateItem(Android.Views.View container, int position) =>
            throw new NotSupportedException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => DestroyItem((Android.Views.View)container, position, @object);

        public virtual void DestroyItem(Android.Views.View container, int position, Java.Lang.Object @object) =>
            throw new NotSupportedException("Required method destroyItem was not overridden");

        public virtual void StartUpdate(ViewGroup container) => StartUpdate((Android.Views.View)container);

        public virtual void StartUpdate(Android.Views.View container) { }

        public virtual void FinishUpdate(ViewGroup container) => FinishUpdate((Android.Views.View)container);

        public virtual void FinishUpdate(Android.Views.View container) { }

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public virtual void NotifyDataSetChanged() => Changed?.Invoke();
    }

    /// <summary>
    /// Keeps the current page and OffscreenPageLimit pages on each side; the screen shows the current one.
    /// Taken off the screen (out of its parent), it builds no pages until it is put back, as Android's
    /// pager waits for a window.
    /// </summary>
    public class ViewPager : ViewGroup
    {
        private readonly Dictionary<int, Java.Lang.Object> items = new Dictionary<int, Java.Lang.Object>();
        private PagerAdapter adapter;
        private IOnPageChangeListener listener;
        private int current;
        private bool detached, populatePending;

        public ViewPager(Context context, IAttributeSet attrs = null) : base(context, attrs) { }

        /// <summary>
        /// Any value is kept, where Android raises a limit below 1 to 1; here 0 keeps only the
        /// current page, and a negative limit keeps no page at all.
        /// </summary>
        public int OffscreenPageLimit { get; set; } = 1;

        public PagerAdapter Adapter
        {
            get => adapter;
            set {
                if (adapter != null) {
                    adapter.Changed -= DataSetChanged;
                    adapter.StartUpdate(this);
                    foreach (var p in items.Keys.ToList())
                        Destroy(p);
                    adapter.FinishUpdate(this);
                }
                adapter = value;
                current = 0;
                if (adapter != null)
                    adapter.Changed += DataSetChanged;
                Populate();
            }
        }

        public int CurrentItem
        {
            get => current;
            set => SetCurrentItem(value, true);
        }

        /// <summary>
        /// smoothScroll is ignored: the page switches at once and OnPageScrollStateChanged is never
        /// called, whereas Android animates the scroll and reports the dragging, settling and idle
        /// states.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0)
                return;
            item = Math.Max(0, Math.Min(adapter.Count - 1, item));
            if (item == current && items.Count > 0)
                return;
            current = item;
            Populate();
            listener?.OnPageSelected(item);
            listener?.OnPageScrolled(item, 0, 0);
        }

        public void SetOnPageChangeListener(IOnPageChangeListener listener) => this.listener = listener;

        private void Destroy(int position)
        {
            var obj = items[position];
            items.Remove(position);
            adapter.DestroyItem(this, position, obj);
        }

        private void DataSetChanged()
        {
            adapter.StartUpdate(this);
            foreach (var p in items.Keys.ToList())
                if (adapter.GetItemPosition(items[p]) == PagerAdapter.PositionNone || p >= adapter.Count)
                    Destroy(p);
            adapter.FinishUpdate(this);
            if (current >= adapter.Count)
                current = Math.Max(0, adapter.Count - 1);
            Populate();
        }

        internal override void OnWindowAttachmentChanged(bool attached)
        {
            base.OnWindowAttachmentChanged(attached);
            detached = !attached;
            if (attached && populatePending) {
                populatePending = false;
                Populate();
            }
        }

        private void Populate()
        {
            if (adapter == null)
                return;
            if (detached) {
                populatePending = true;
                return;
            }
            var count = adapter.Count;
            adapter.StartUpdate(this);
            foreach (var p in items.Keys.ToList())
                if (Math.Abs(p - current) > OffscreenPageLimit || p >= count)
                    Destroy(p);
            for (var p = Math.Max(0, current - OffscreenPageLimit); p <= Math.Min(count - 1, current + OffscreenPageLimit); p++)
                if (!items.ContainsKey(p))
                    items[p] = adapter.InstantiateItem(this, p);
            adapter.FinishUpdate(this);
        }

        internal override IEnumerable<Android.Views.View> ShownChildren()
        {
            if (adapter == null || !items.TryGetValue(current, out var obj))
                return Enumerable.Empty<Android.Views.View>();
            return base.ShownChildren().Where(c => adapter.IsViewFromObject(c, obj));
        }

        internal override void DescribeState(StringBuilder sb)
        {
            if (adapter != null)
                sb.Append(" page=").Append(current).Append('/').Append(adapter.Count);
        }

        public interface IOnPageChangeListener
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }
    }
}

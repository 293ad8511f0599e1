/*
 * Pager adapter that gives each item group its own page: a title header over a list bound to an
 * ItemGroupAdapter. Live pages are kept in PagedViews by position. NotifyDataSetChanged uses them
 * to point each existing list adapter at the group now at its position and to pass HideStatus
 * down. Header clicks and item clicks and selections from every page's list are forwarded through
 * this adapter's own events. With a GenericIbox, the page at its selected offset can be scrolled
 * or have its selected room selected once, armed through ScrollData and SetShouldSelect.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Support.V4.View;
using Android.Content;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Privovia.Droid;
using Ibox.Droid;
using Privovia.Tools;
using Ibox.Droid.Source.Privovia.Android.Helpers;
using Syvavio.Droid;

namespace Ibox.Droid 
{
internal class ItemGroupPagerAdapter : PagerAdapter
{
    public JavaList<IboxItemGroup> GroupList { get; set; }
    public Dictionary<int, AbsListView> PagedViews { get; set; }

    protected Activity Activity;
    protected int PageLayoutResourceId;
    protected int ItemLayoutResourceId;
    protected bool AlwaysShowVerticalScrollbar;
    /// <summary>
    /// Holds the list of the most recently instantiated page. The UI-thread lambda in
    /// InstantiateItem reads this field when it runs, not a value captured at call time.
    /// </summary>
    private AbsListView itemList;
    private GenericIbox MyIbox;
    /// <summary>
    /// One-shot flag, set by SetShouldSelect and cleared by the first page instantiated at the
    /// selected offset.
    /// </summary>
    private bool ShouldAutoSelect;
    public int SelectedIndex = 0;

    public event EventHandler<EventArgs> HeaderClick;
    public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
    public event EventHandler<AdapterView.ItemSelectedEventArgs> ItemSelected;

    public bool HideStatus {get;set;}

    /// <summary>
    /// One-shot scroll request: while ShouldAutoScroll is set, the next page created at MyIbox's
    /// selected offset is scrolled to index and top, and the flag is cleared.
    /// </summary>
    public AutoScrollData ScrollData {get; set;}

    public ItemGroupPagerAdapter(Activity activity, int pageLayoutResource, int itemLayoutResource, JavaList<IboxItemGroup> itemGroups, GenericIbox ibox = null, bool alwaysShowScrollbar = false)
    {
        AlwaysShowVerticalScrollbar = alwaysShowScrollbar;
        Activity = activity;
        GroupList = itemGroups;
        PageLayoutResourceId = pageLayoutResource;
        ItemLayoutResourceId = itemLayoutResource;
        PagedViews = new Dictionary<int, AbsListView>();
        MyIbox = ibox;
        ShouldAutoSelect = false;
        ScrollData = new AutoScrollData();
    }

    public override int Count
    {
        get { return GroupList.Count; }
    }

    public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj)
    {
        // Keys are positions, so a page must be removed here before another is instantiated at the
        // same position. Otherwise Dictionary.Add in InstantiateItem throws on the duplicate key.
        PagedViews.Remove(position);
            Activity.RunOnUiThread(() => {
                try
                {
                    ((ViewGroup)container.JavaCast<ViewPager>()).RemoveView(obj as View);
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
            });
        // The page object is disposed right after its removal is posted, and removal errors are
        // only logged.
        obj.Dispose();
    }

    public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
    {
        IboxItemGroup grp = GroupList[position];
		var view = Activity.LayoutInflater.Inflate (PageLayoutResourceId, null);
        // The group's id is kept on the page view's Tag.
        view.Tag = grp.Id;

        TextView title = view.FindViewById<TextView>(Resource.Id.grouptitle);
        title.Text = (grp.Title);

        title.Click += OnHeaderClick;
        title.Clickable = true;

        itemList = view.FindViewById<AbsListView>(Resource.Id.itemlist1);

        // Keep the room/scene titles from being 2 lines long
        if(MyIbox != null)
        {
            // With a GenericIbox, titles longer than 13 characters are cut to their first 10 plus
            // "...". For example, a 15-character title becomes 13 characters.
            if(title.Text.Length > 13)
            {
                title.Text = title.Text.Substring(0,10) + "...";
            }
        }
        PagedViews.Add(position, itemList);
        // Setting the list adapter and adding the page, at index 0 of the container, are posted to
        // the UI thread.
        Activity.RunOnUiThread(() => {
            itemList.Adapter = new ItemGroupAdapter(Activity, ItemLayoutResourceId, grp, MyIbox);
            (itemList.Adapter as ItemGroupAdapter).HideStatus = HideStatus;
            container.AddView(view, 0);
        });

        // Both one-shot actions read MyIbox, so they should only be armed on adapters built with a
        // GenericIbox. A list that is not a ListView skips the scroll.
        if (ScrollData.ShouldAutoScroll && position == MyIbox.selectedOffset)
        {
            ScrollData.ShouldAutoScroll = false;
            (itemList as ListView)?.SetSelectionFromTop(ScrollData.index, ScrollData.top);
        }

        if (ShouldAutoSelect && position == MyIbox.selectedOffset)
        {
            itemList.SetSelection(MyIbox.SelectedRoomIndex);
            ShouldAutoSelect = false;
        }

        // Subscribers of this adapter's events get the list's events through OnItemClick and
        // OnItemSelected, with the AbsListView as sender.
        itemList.ItemClick += OnItemClick;
        itemList.ItemSelected += OnItemSelected;

        // Under a DragLayer the drag target is set to the page's item list as a GridView; it is null
        // unless the item list is a GridView.
        if(container.Parent is DragLayer)
        {
            var dLayer = (container.Parent as DragLayer);

            dLayer.GridView = itemList as GridView;
            // Each instantiated page replaces the layer's drag controller with a new one wired to
            // the layer.
            dLayer.DragController = new DragController (Activity);
            dLayer.DragController.setDragListener(dLayer);
        }

        return view;
    }

    public override void NotifyDataSetChanged()
    {
        // Every live page's list adapter gets the current HideStatus. If its position still
        // exists, it also gets the group now at that position and refreshes. Pages past the end
        // keep their old group, and the pager's own refresh comes last.
        foreach (int position in PagedViews.Keys)
        {
            AbsListView list = PagedViews [position];
            ItemGroupAdapter adapter = (list.Adapter as ItemGroupAdapter);
            adapter.HideStatus = HideStatus;

            if (position < GroupList.Count) {
                adapter.ItemGroup = GroupList [position];
            
                adapter.NotifyDataSetChanged ();
            }
        }

        base.NotifyDataSetChanged();
    }

    private class CustomTimerTask : Java.Util.TimerTask
    {
        ListView lv;
        Activity act;
        public CustomTimerTask(ListView list, Activity a) { lv = list; act = a; }
        public override void Run()
        {
            act.RunOnUiThread(() => {
                lv.Invalidate();
            });
        }
    }
    
    public void SetShouldSelect(bool b)
    {
        ShouldAutoSelect = b;
    }

    public ListView GetListView(int pos)
    {
        // Throws KeyNotFoundException when no page is live at pos, and returns null when that
        // page's list is not a ListView.
        return this.PagedViews[pos] as ListView;
    }

    public override bool IsViewFromObject(View view, Java.Lang.Object obj)
    {
        // InstantiateItem returns the page view itself as the key object, so an identity
        // comparison matches them.
        return view ==  obj;
    }

    protected virtual void OnHeaderClick(object sender, EventArgs e)
    {
        HeaderClick?.Invoke(sender, e);
    }

    protected virtual void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
    {
        ItemClick?.Invoke(sender, e);
    }

    protected virtual void OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
        ItemSelected?.Invoke(sender, e);
    }

    public class AutoScrollData
    {
        public bool ShouldAutoScroll;
        public int index;
        public int top;
    }

}
}

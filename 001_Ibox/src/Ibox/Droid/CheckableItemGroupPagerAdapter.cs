/*
 * Pager adapter whose pages bind each item group to a CheckableItemGroupAdapter that shares one
 * list of checked ids. Any change to that list shows on every page once its rows are bound again.
 * Each page is inflated, given its group title and wired to the base class's header-click,
 * item-click and selection forwarders. The page is then recorded by position so the base
 * NotifyDataSetChanged can rebind it.
 */
using System;
using System.Collections.Generic;

using Android.Support.V4.View;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;

using Ibox.Model;
using Android.Runtime;
using Privovia.Droid;

namespace Ibox.Droid 
{
internal class CheckableItemGroupPagerAdapter : ItemGroupPagerAdapter
{
    public List<int> CheckedIds { get; set; }

    public CheckableItemGroupPagerAdapter(Activity activity, int pageLayoutResource, int itemLayoutResource, JavaList<IboxItemGroup> itemGroups, List<int> checkedIds = null, bool alwaysShowVerticalScrollbar = false) : 
        base(activity, pageLayoutResource, itemLayoutResource, itemGroups, null, alwaysShowVerticalScrollbar)
    {
        // A missing list becomes an empty one, so CheckedIds is never null when pages are built. A
        // passed list is stored by reference, so the caller's later edits reach every page.
        if(checkedIds == null)
        {
            checkedIds = new List<int>();
        }
        CheckedIds = checkedIds;
    }

    public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
    {
        IboxItemGroup grp = GroupList[position];
        var view = Activity.LayoutInflater.Inflate(PageLayoutResourceId, null);

        TextView title = view.FindViewById<TextView>(Resource.Id.grouptitle);
        title.Text = (grp.Title);

        title.Click += OnHeaderClick;
        title.Clickable = true;

        AbsListView itemList = view.FindViewById<AbsListView>(Resource.Id.itemlist1);

        if (AlwaysShowVerticalScrollbar)
        {
            itemList.ScrollbarFadingEnabled = false;
        }

        Activity.RunOnUiThread(() => {
            // Every page's adapter receives the same CheckedIds instance rather than its own list.
            itemList.Adapter = new CheckableItemGroupAdapter (Activity, ItemLayoutResourceId, grp, CheckedIds);
            container.AddView(view, 0);
        });

        itemList.ItemClick += OnItemClick;
        itemList.ItemSelected += OnItemSelected;

        PagedViews.Add(position, itemList);

        return view;
    }
}
}

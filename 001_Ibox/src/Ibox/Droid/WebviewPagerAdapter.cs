/*
 * Feeds a list of StatisticWebView pages to a ViewPager, with each view serving as its own page
 * object. InstantiateItem attaches a view on the UI thread if it has no parent and starts its live
 * view load once. DestroyItem removes it again. The list is held by reference, so additions made
 * by the caller change Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Java.Lang;

using Privovia.Droid;

using Ibox.Model;
using System.Timers;

using AndroidHUD;
using Source.Android.Views.Settings.Statistic;
using Source.Android.Helpers;


namespace Ibox.Droid
{
    class WebviewPagerAdapter : PagerAdapter
    {
        private List<StatisticWebView> webviews = new List<StatisticWebView>();

        private Activity _Activity;
        private GenericIbox MyIbox;
        private Privovia.DependencyContainer Dep;
        private Privovia.Tools.SettingsStore Settings;

        public WebviewPagerAdapter(Activity activity, GenericIbox ibox, Privovia.DependencyContainer dep, List<StatisticWebView> views)
            : base()
        {
            _Activity = activity;
            MyIbox = ibox;
            Dep = dep;
            Settings = dep.Get<Privovia.Tools.SettingsStore>("settings");
            this.webviews = views;
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            // A page's object is the view itself, as returned by InstantiateItem.
            return view == obj;
        }

        public override int Count
        {
            get
            {
                // Read live from the shared list, so it grows as the caller adds pages.
                return webviews.Count();
            }
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj)
        {
            if (obj != null)
            {
                _Activity.RunOnUiThread(() =>
                {
                    try
                    {
                        // Removal runs on the UI thread; any failure is only logged.
                        container.JavaCast<ViewPager>().RemoveView(obj as View);
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }
                );
                obj = null;
            }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var wv = webviews[position];

            _Activity.RunOnUiThread(() =>
            {
                // A view that already has a parent is not added again, since Android refuses to
                // add a child that has a parent.
                if (wv.Parent == null)
                {
                    container.AddView(wv, 0);
                }

                // Loaded makes LoadLiveView run once per view, even when a page is instantiated
                // again.
                if (!wv.Loaded)
                {
                    wv.LoadLiveView();
                }
            }
            );

            // Returned at once; the attach and load run in the queued UI-thread action.
            return wv;
        }
    }
}

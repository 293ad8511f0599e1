/*
 * Supplies ViewPager pages from a list of image cache ids, one ImageView per entry.
 * InstantiateItem looks each id up in the "imagecache" dependency and adds the view on the UI
 * thread. It returns the view itself as the page key, which IsViewFromObject matches by identity.
 * DestroyItem removes that view and disposes it.
 */
using System;

using Android.Views;
using Android.Support.V4.View;
using Android.Widget;
using Java.Lang;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Runtime;

using Ibox.Model;

using Privovia;
using Privovia.Droid;
using Privovia.Tools;
using Source.Android.Helpers;

namespace Ibox.Droid
{
	class SlidesPagerAdapter : PagerAdapter
	{
		protected DependencyContainer Dep;
		protected Android.App.Activity Activity;
		public JavaList <string> SlideList { get; set; }

		#region events
		public event EventHandler ItemClick;
		public event EventHandler ItemSelected; // Triggers when teh listview's currently selected item changes (so NOT when ItemClick fires)
		#endregion

		public SlidesPagerAdapter (Android.App.Activity activity, DependencyContainer dep, JavaList <string> slideList)
		{
			Activity = activity;
			Dep = dep;
			SlideList = slideList;
		}
		public override int Count {
			get {
				return SlideList.Count;
			}
		}

		#region implemented abstract members of PagerAdapter
		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object obj)
		{
			try {
				// Removal goes through the UI thread. Exceptions from that call are only logged,
				// and the page object is disposed either way.
				Activity.RunOnUiThread (() => ((ViewPager)container).RemoveView (obj as View));
			} catch (System.Exception e) {
				System.Console.WriteLine (e.Message);
			}
			obj.Dispose ();
		}

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			string content = SlideList [position];

			var ImageView = new ImageView (Activity);
			ImageView.SetImageBitmap (
				Dep.Get<AndroidIboxImageCache> ("imagecache").ImageForCacheID (content, null));

			Activity.RunOnUiThread (() => container.AddView (ImageView, 0));
			ImageView.Clickable = true;
			// This attaches the handlers ItemClick holds when the page is created. Handlers added
			// to ItemClick later do not reach pages that already exist.
			ImageView.Click += ItemClick;

			return ImageView;
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object obj)
		{
			return view == obj;
		}
		#endregion

		protected virtual void OnItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			EventHandler handler = ItemClick;
			if (handler != null) {
				handler (sender, e);
			}
		}

		protected virtual void OnItemSelected (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			EventHandler handler = ItemSelected;
			if (handler != null) {
				handler (sender, e);
			}
		}
	}
}

using System;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace Ibox.Droid
{
	/// <summary>
	/// Shows one dot per page of its ViewPager, the current page's dot marked. It follows the
	/// pager's page changes and hands each of them on to the listener set with
	/// SetOnPageChangeListener, since it takes the pager's own listener slot.
	/// </summary>
	public class CirclePageIndicator : View, ViewPager.IOnPageChangeListener
	{
		private ViewPager _viewPager;
		private ViewPager.IOnPageChangeListener _listener;
		private int _currentPage;
		private int _pageCount;

		public CirclePageIndicator(Context context) : this(context, null)
		{
		}

		public CirclePageIndicator(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		/// <summary>
		/// The number of dots: the page count of the pager's adapter when last read.
		/// </summary>
		public int PageCount
		{
			get { return _pageCount; }
		}

		public void SetViewPager(ViewPager viewPager)
		{
			if (_viewPager == viewPager)
				return;
			if (_viewPager != null)
				_viewPager.SetOnPageChangeListener(null);

			_viewPager = viewPager;
			if (_viewPager == null)
				return;
			_viewPager.SetOnPageChangeListener(this);
			_currentPage = _viewPager.CurrentItem;
			UpdatePageSize();
		}

		public void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener)
		{
			_listener = listener;
		}

		/// <summary>
		/// Reads the page count again from the pager's adapter; call it after the adapter changed.
		/// </summary>
		public void UpdatePageSize()
		{
			_pageCount = (_viewPager != null && _viewPager.Adapter != null) ? _viewPager.Adapter.Count : 0;
			if (_currentPage >= _pageCount)
				_currentPage = Math.Max(0, _pageCount - 1);
			Invalidate();
		}

		public void NotifyDataSetChanged()
		{
			UpdatePageSize();
		}

		/// <summary>
		/// Moves the pager to the page and marks its dot.
		/// </summary>
		public void SetCurrentItem(int item)
		{
			if (_viewPager != null)
				_viewPager.CurrentItem = item;
			_currentPage = item;
			Invalidate();
		}

		public int GetCurrentItem()
		{
			return _currentPage;
		}

		public void OnPageScrollStateChanged(int state)
		{
			if (_listener != null)
				_listener.OnPageScrollStateChanged(state);
		}

		public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
			if (_listener != null)
				_listener.OnPageScrolled(position, positionOffset, positionOffsetPixels);
		}

		public void OnPageSelected(int position)
		{
			_currentPage = position;
			Invalidate();
			if (_listener != null)
				_listener.OnPageSelected(position);
		}
	}
}

using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Source.Privovia.Helpers;
using Android.Support.V4.Widget;
using Android.Support.V4.View;
using Android.Support.V4.App;

namespace Ibox.Droid
{
	/// <summary>
	/// Base class for pager fragments that carry a display Title. The parameterless constructor is
	/// kept for system recreation.
	/// </summary>
	public abstract class BasicFragment : Android.Support.V4.App.Fragment
	{
		public string Title { get; set; }

		public BasicFragment()
		{
        }

		protected BasicFragment(string title)
		{
            Title = title;
        }

        protected BasicFragment(int title)
        {
            // The title is resolved from the application context, so this works before the
            // fragment is attached.
            Title = Android.App.Application.Context.GetString(title);
        }
	}
}

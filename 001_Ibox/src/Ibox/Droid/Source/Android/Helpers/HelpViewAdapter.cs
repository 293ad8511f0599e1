/*
 * Feeds a list of HelpTuple text entries to an Android list view. For each item it inflates a help
 * row layout and styles the text as large white type with a black shadow. Rows are reported as
 * disabled.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Support.V4.Widget;
using Android.Support.V4.View;
using static Android.Widget.AdapterView;

namespace Ibox.Droid.Source.Android.Helpers
{
	public class HelpViewAdapter : BaseAdapter
	{
		private Context context;
		private List<HelpTuple> data;
		/// <summary>
		/// Static and shared by every adapter instance, and reassigned by each constructor.
		/// </summary>
		private static LayoutInflater inflater = null;

		// Constructor
		public HelpViewAdapter(Context context, List<HelpTuple> data)
		{
			this.context = context;
			this.data = data;
			inflater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
		}

		//Returns the amount of Elements
		public override int Count
		{
			get {
				return this.data.Count;
			}
		}

		//Returns the Object at the position
		public override Java.Lang.Object GetItem(int position)
		{
			return this.data [position];
		}

		// get Id of element
		public override long GetItemId(int position)
		{
			return position;
		}

		/// <summary>
		/// Returns false for every position, so no row can be selected or clicked.
		/// </summary>
		public override bool IsEnabled(int position)
		{
			return false;
		}

		// get Item view
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = convertView;
			// A recycled row view is reused when given, and a new row is inflated only otherwise.
			if (view == null)
				view = inflater.Inflate (Resource.Layout.list_row_help, null);

			TextView text = (TextView)view.FindViewById (Resource.Id.list_item_help_text);
			ImageView image = (ImageView)view.FindViewById (Resource.Id.help_image_view);

			text.Text = data [position].Text;
			text.TextSize = 20;
			text.SetShadowLayer (2, 2, 2, Color.Black);
			text.SetTextColor (Color.White);

			return view;
		}

		/// <summary>
		/// Derives from Java.Lang.Object so GetItem can return it across the Java boundary.
		/// </summary>
		public class HelpTuple : Java.Lang.Object
		{
			public string Text { get; set; }
			public int Id { get; set; }

			public HelpTuple(string text, int id)
			{
				Text = text;
				Id = id;
			}
		}
	}
}

/*
 * Feeds a spinner with every value of an enum type, in the order Enum.GetValues returns them, so a
 * position is both the item id and the index into Values. Each row is a checkablefield view. Its
 * text comes from TranslationTable when that has an entry for the value, otherwise from the enum
 * name.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Ibox.Droid
{
	public class EnumSpinnerAdapter : BaseAdapter<object>, ISpinnerAdapter
	{
		Type EnumType;
		Activity Context;
		public Dictionary<object, string> TranslationTable;

		public System.Array Values { get; private set; }

		public EnumSpinnerAdapter(Activity context, Type enumType)
		{
			Context = context;
			EnumType = enumType;
			Values = Enum.GetValues(enumType);
		}

		/// <summary>
		/// Returns -1 when the value is not one of the enum's values.
		/// </summary>
		public int GetItemPosition(object value)
		{
			return Array.IndexOf(Values, value);
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override object this[int position]
		{
			get { return Values.GetValue(position); }
		}

		public override int Count
		{
			get { return Values.Length; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView;

			if (view == null)
				view = Context.LayoutInflater.Inflate(Resource.Layout.checkablefield, null);

			string n = null;

			if (TranslationTable != null)
			{
				TranslationTable.TryGetValue(Values.GetValue(position), out n);

			}
			if (n == null)
			{
				n = Enum.GetName(EnumType, Values.GetValue(position));
			}

			view.FindViewById<TextView>(Resource.Id.checkedTextView).Text = n;

			return view;
		}
	}
}

/*
 * Renders a list that mixes rooms and room groups: rooms appear as black 20sp rows with their
 * arrow, and groups appear as grey 24sp header rows on a header background with the arrow hidden.
 */
using System.Collections.Generic;
using Android.Widget;
using Android.Views;
using Android.Content;
using Ibox.Model;
using Ibox.Droid;
using Android.Util;
using Android.Graphics;
using Android.Runtime;

namespace Syvavio.Droid
{
   /// <summary>
   /// Shows a mixed list of rooms and room groups; any item that is not an IboxRoom is treated
   /// as a group header.
   /// </summary>
   public class CustomRoomAdapter : ArrayAdapter
   {
		Context Context;
		List<object> Values;


		public CustomRoomAdapter(Context ctx, List<object> values) : base(ctx, Resource.Layout.adapter_room, values)
		{
			Context = ctx;
			Values = values;
		}


		/// <summary>
		/// A fresh row is inflated on every call, so header styling set on one row never carries
		/// over to a room row.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
			View view =  inflater.Inflate(Resource.Layout.adapter_room, parent, false);

			TextView itemName = view.FindViewById<TextView>(Resource.Id.itemText);
			ImageView arrow = view.FindViewById<ImageView>(Resource.Id.selfArrow);

			// The list may hold only IboxRoom and IboxRoomGroup items; for any other type the as
			// cast yields null and reading Title throws.
			if(Values[position] is IboxRoom)
			{
				itemName.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
				itemName.Text = (Values[position] as IboxRoom).Title;
				itemName.SetTextColor(Android.Graphics.Color.Black);
			}
			else
			{
				
				itemName.SetTextSize(Android.Util.ComplexUnitType.Sp, 24);
			    itemName.Text = (Values[position] as IboxRoomGroup).Title;
				itemName.SetBackgroundDrawable(Context.Resources.GetDrawable(Resource.Color.header_bg_color));
				itemName.Gravity = GravityFlags.Left;
				itemName.SetPadding(0, 5, 0, 5);
				itemName.SetTextColor(Context.Resources.GetColor(Resource.Color.gray));
				// Group headers are not navigable, so their arrow is removed from the layout.
				arrow.Visibility = ViewStates.Gone;
			}

			return view;
		}
	}
}

/*
 * Builds one list row per room group, showing the group title with edit and delete icons that call
 * the supplied callbacks with the row's position. Values is the same list handed to the base
 * adapter.
 */
using System;
using Android.Widget;
using Android.Views;
using Android.Content;
using Ibox.Model;
using Ibox.Droid;
using System.Collections.Generic;

namespace Syvavio.Droid
{
	public class CustomGroupAdapter : ArrayAdapter
	{
		Context Context;
		List<IboxRoomGroup> Values;
		Action<int?> EditAction;
		Action<int> RemoveAction;

		public CustomGroupAdapter(Context ctx, List<IboxRoomGroup> values, Action<int?> editAction, Action<int> removeAction) : base(ctx, Resource.Layout.adapter_group, values)
		{
			Context = ctx;
			Values = values;
			EditAction = editAction;
			RemoveAction = removeAction;
		}


		/// <summary>
		/// A new row is inflated on every call and convertView is ignored, so each row gets new
		/// click handlers and none pile up on a reused view.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
			View view = inflater.Inflate(Resource.Layout.adapter_group, parent, false);

			TextView itemName = view.FindViewById<TextView>(Resource.Id.itemText);
			ImageView edit = view.FindViewById<ImageView>(Resource.Id.editImage);
			ImageView delete = view.FindViewById<ImageView>(Resource.Id.deleteImage);

			itemName.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
			itemName.Text = Values[position].Title;
			itemName.SetTextColor(Android.Graphics.Color.Black);

			// The lambdas capture position, so each callback receives the index of its row in
			// Values.
			edit.Click += (sender, e) => EditAction(position);
			delete.Click += (sender, e) => RemoveAction(position);

			return view;
		}
	}
}

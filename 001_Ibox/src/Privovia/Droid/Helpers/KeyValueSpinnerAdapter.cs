/*
 * Spinner adapter over a list of label/value pairs. Each row shows the pair's Label, while callers
 * convert between positions and values with GetValue and GetPositionByValue. Rows use
 * ViewResourceId, which defaults to the platform's simple spinner drop-down layout.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;

using Privovia.Helpers;

namespace Privovia.Droid.Helpers
{

    public class KeyValueSpinnerAdapter<TValue> : BaseAdapter
    {
        private List<KeyValuePair<TValue>> List;
        private Activity Context;

        public int ViewResourceId { get; set; }

        public KeyValueSpinnerAdapter(Activity context, List<KeyValuePair<TValue>> items = null)
        {
            Context = context;
            // A null list becomes an empty one, so Count returns 0 instead of failing.
            List = items;

            ViewResourceId = Android.Resource.Layout.SimpleSpinnerDropDownItem;

            if (List == null) {
                List = new List<KeyValuePair<TValue>>();
            }
        }

        public override int Count
        {
            get
            {
                return List.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Items are not exposed as Java objects; callers read the value by position through
            // GetValue.
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public TValue GetValue(int position) {
            return List [position].Value;
        }

        // create a new View for each item referenced by the Adapter
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Recycled rows are reused. The label is found by the platform's text1 id first and
            // then by the tag "label", so a custom layout can use either; if neither matches, the
            // row is returned unchanged.
            View view = convertView ?? Context.LayoutInflater.Inflate(ViewResourceId, parent, false);

            TextView txt = view.FindViewById<TextView>(Android.Resource.Id.Text1);
            if(txt == null)
                txt = view.FindViewWithTag("label") as TextView;

            if (txt != null) {
                txt.Text = List [position].Label;
            }
            return view;
        }

        /// <summary>
        /// Linear search with Equals that returns the first matching index or -1. For example,
        /// values [5, 7, 7] searched for 7 give 1.
        /// </summary>
        public int GetPositionByValue(TValue val) {

            for (int i = 0; i < List.Count; i++)
                if (List [i].Value.Equals(val))
                    return i;

            return -1;
        }
    }
}

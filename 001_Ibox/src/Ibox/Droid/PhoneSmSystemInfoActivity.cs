/*
 * Shows the ibox's system information as a list headed by a fixed title row. The activity takes
 * the current ibox from the shared store and hands it to a private adapter. The adapter requests
 * the items asynchronously while a progress HUD is visible, then redraws the list when the
 * callback delivers them.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Privovia;
using Privovia.Tools;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
    [Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PhoneSmSystemInfoActivity : BaseActivity
    {
        private GenericIbox _ibox;
        private ListView _listView;
        private GenericStore _store = GenericStore.Singleton;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.systeminfodialog);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            _ibox = _store.Get<GenericIbox>("ibox");
            _listView = FindViewById<ListView>(Resource.Id.listsysteminformation);
            // The adapter starts the request in its constructor, so the list stays empty until the
            // ibox answers.
            _listView.Adapter = new PhoneSystemInfoAdapter(this, _ibox);

        }

        /// <summary>
        /// Row 0 is a header and each later row is one SystemInformationItem; _items keeps a
        /// placeholder at index 0 so that list positions and indexes line up.
        /// </summary>
        private class PhoneSystemInfoAdapter : BaseAdapter
        {
            private readonly Context _context;
            private List<GenericIbox.SystemInformationItem> _items;
            private readonly GenericIbox _ibox;

            public PhoneSystemInfoAdapter(Context context, GenericIbox ibox)
            {
                _context = context;
                _ibox = ibox;
                _items = new List<GenericIbox.SystemInformationItem>();

                AndHUD.Shared.Show(_context);
                _ibox.GetSystemInformationItems((systemInformationResponse) => { Refresh(systemInformationResponse); },
                    Container.GetSingleton().Dep.Get<Local>("local"));
            }

            /// <summary>
            /// Two view types keep ListView from handing a recycled header view to an item row or
            /// the other way round; ViewTypeCount must match the number of distinct values returned
            /// here.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                if (position == 0) return 0;
                return 1;
            }

            public override int ViewTypeCount
            {
                get { return 2; }
            }

            /// <summary>
            /// The callback may arrive off the UI thread, so the HUD dismissal and
            /// NotifyDataSetChanged are posted to the main looper. Each response replaces the whole
            /// list rather than adding to it.
            /// </summary>
            private void Refresh(List<GenericIbox.SystemInformationItem> systemInformationResponse)
            {
                _items.Clear();
                _items.Add(new GenericIbox.SystemInformationItem()
                {
                    Name = _context.Resources.GetString(Resource.String.phonesysteminformation_systeminformationheader),
                    Value = ""
                });
                _items.AddRange(systemInformationResponse);

                new Handler(_context.MainLooper).Post(() =>
                {
                    AndHUD.Shared.Dismiss(_context);
                    NotifyDataSetChanged();
                });
            }

            /// <summary>
            /// Returns null; rows are read through GetItemAtPosition instead.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public GenericIbox.SystemInformationItem GetItemAtPosition(int position)
            {
                return _items[position];
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (convertView == null)
                {
                    if (GetItemViewType(position) == 0)
                    {
                        convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.systeminfodialog_headeritem, parent, false);
                    }
                    else
                    {
                        convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.systeminfodialog_item, parent, false);
                    }
                }

                // The header row reads its text from the resource again, not from the placeholder
                // item's Name.
                if (position == 0)
                {

                    TextView headerView = convertView.FindViewById<TextView>(Resource.Id.systeminformation_itemheader);
                    headerView.Text = parent.Resources.GetString(Resource.String.phonesysteminformation_systeminformationheader);

                }
                else
                {

                    TextView nameView = convertView.FindViewById<TextView>(Resource.Id.systeminformation_itemtitle);
                    TextView valueView = convertView.FindViewById<TextView>(Resource.Id.systeminformation_itemvalue);

                    nameView.Text = GetItemAtPosition(position).Name;
                    valueView.Text = GetItemAtPosition(position).Value;
                }

                return convertView;
            }

            /// <summary>
            /// This count includes the header row, so it is 0 only before the first response
            /// arrives.
            /// </summary>
            public override int Count
            {
                get { return _items.Count; }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}

/*
 * Lists the ibox's rooms through a PhoneRoomAdapter and switches to the daily touch page when a
 * room is tapped. The list is filled from the ibox's cached room groups when present; otherwise a
 * room group update is requested. While resumed, room group and scene status events refresh the
 * list, and OnPause removes both handlers.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	public class PhoneRoomsFragment : BasicFragment
	{
		private GenericIbox _ibox;
		private GenericStore _store = GenericStore.Singleton;
		private ListView _roomsListView;

		public PhoneRoomsFragment()
		{
			_ibox = _store.Get<GenericIbox>("ibox");
		}

		public PhoneRoomsFragment(Context context, string title) : base(title)
		{
			_ibox = _store.Get<GenericIbox>("ibox");
        }

		public void HandleRoomGroupsUpdate(IboxRoomGroup[] roomGroups)
        {
            // Skipped when the fragment is detached. The adapter refresh is posted to the UI
            // thread because it touches the list.
            if (this.Activity != null)
            {
                Activity.RunOnUiThread(() =>
                {
                    ((_roomsListView.Adapter) as PhoneRoomAdapter).Refresh(roomGroups);
                });
            }
        }

        public void HandleSceneStatusUpdate(System.Collections.Generic.Dictionary<GenericIbox.Scenes, IboxScene> scenes)
        {
            // A scene status change triggers the same refresh, passing null instead of new groups.
            HandleRoomGroupsUpdate(null);
        }

        public void HandleRoomClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			RoomItem item = (_roomsListView.Adapter as PhoneRoomAdapter).GetItemAtPosition(e.Position);
			// Section header rows are not rooms and are ignored.
			if (item.Section)
			{
				return;
			}
			// The tapped room becomes the ibox's current selection, and then the main activity
			// shows the daily touch page.
			_ibox.CurrentSelectedRoom = item.Room;
			(this.Activity as PhoneMainActivity).CurrentPage = PhoneMainActivity.Pages.DailyTouch;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View rootView = inflater.Inflate(Resource.Layout.fragment_roomslist_phone, container, false);

			PhoneRoomAdapter roomAdapter = new PhoneRoomAdapter(Activity, _ibox, Resource.Layout.roomlist_row, null, int.MinValue, true);

			_roomsListView = rootView.FindViewById<ListView>(Resource.Id.roomsListView);
			_roomsListView.Adapter = roomAdapter;

			_roomsListView.ItemClick += HandleRoomClick;

			// Cached groups fill the list at once. Without a cache, TriggerRoomGroupsUpdate(true)
			// is asked for them.
			if (_ibox.RoomGroupCache != null) {
                HandleRoomGroupsUpdate(_ibox.RoomGroupCache);
            } else
            {
				_ibox.TriggerRoomGroupsUpdate(true);
            }

            return rootView;
		}

        public override void OnResume()
        {
            base.OnResume();
            _ibox.OnRoomGroupsUpdate += HandleRoomGroupsUpdate;
            _ibox.OnSceneStatusUpdate += HandleSceneStatusUpdate;
        }

        public override void OnPause()
        {
            base.OnPause();
            _ibox.OnRoomGroupsUpdate -= HandleRoomGroupsUpdate;
            _ibox.OnSceneStatusUpdate -= HandleSceneStatusUpdate;
        }
    }
}

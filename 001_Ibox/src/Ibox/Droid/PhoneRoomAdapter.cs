using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Ibox.Model;

namespace Ibox.Droid
{
	/// <summary>
	/// A row of the phone's room lists: a room, or the section header of its room group.
	/// </summary>
	public class RoomItem
	{
		public bool Section { get; set; }
		public string Title { get; set; }
		public IboxRoom Room { get; set; }
		public IboxRoomGroup RoomGroup { get; set; }
	}

	/// <summary>
	/// Flat list of the room groups, each a section header followed by its rooms. Optionally the
	/// rows show the rooms' temperatures, carry check boxes for the rooms in CheckedIds, or show
	/// drag handles; one room can be left out.
	/// </summary>
	public class PhoneRoomAdapter : BaseAdapter
	{
		readonly LayoutInflater inflater;
		readonly int rowLayout;
		readonly int excludedRoomId;
		readonly bool showTemperature;
		readonly bool checkable;
		readonly List<RoomItem> items = new List<RoomItem>();

		public bool dragAndDropMode;

		public List<int> CheckedIds { get; private set; }

		public PhoneRoomAdapter(Context context, GenericIbox ibox, int rowLayout, int[] checkedRoomIds = null, int excludedRoomId = int.MinValue, bool showTemperature = false, bool checkable = false)
		{
			this.inflater = LayoutInflater.From(context);
			this.rowLayout = rowLayout;
			this.excludedRoomId = excludedRoomId;
			this.showTemperature = showTemperature;
			this.checkable = checkable;
			CheckedIds = new List<int>(checkedRoomIds ?? new int[0]);
			Refresh(ibox.RoomGroupCache);
		}

		/// <summary>
		/// A null argument keeps the current rows and only redraws them.
		/// </summary>
		public void Refresh(IboxRoomGroup[] roomGroups = null)
		{
			if (roomGroups != null) {
				items.Clear();
				foreach (IboxRoomGroup group in roomGroups) {
					items.Add(new RoomItem { Section = true, Title = group.Title, RoomGroup = group });
					foreach (IboxRoom room in group.Item ?? new IboxItem[0]) {
						if (room.Id != excludedRoomId)
							items.Add(new RoomItem { Title = room.Name, Room = room, RoomGroup = group });
					}
				}
			}

			NotifyDataSetChanged();
		}

		public RoomItem GetItemAtPosition(int position)
		{
			return position >= 0 && position < items.Count ? items[position] : null;
		}

		public RoomItem GetRoomWithId(int id)
		{
			return items.Find(item => !item.Section && item.Room.Id == id);
		}

		/// <summary>
		/// Remove and Add only change the rows; callers call NotifyDataSetChanged.
		/// </summary>
		public void Remove(RoomItem item)
		{
			items.Remove(item);
		}

		public void Add(RoomItem item, int position)
		{
			items.Insert(position, item);
		}

		public override int Count {
			get { return items.Count; }
		}

		/// <summary>
		/// Rows are read through GetItemAtPosition.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? inflater.Inflate(rowLayout, null);
			var item = items[position];

			view.FindViewById<TextView>(Resource.Id.title).Text = item.Title;

			var temperature = view.FindViewById<TextView>(Resource.Id.RoomTemperature);
			if (temperature != null) {
				temperature.Visibility = showTemperature && !item.Section ? ViewStates.Visible : ViewStates.Gone;
				temperature.Text = item.Section ? "" : string.Format("{0:0.0}°", item.Room.ActualTemperature);
			}

			var checkbox = view.FindViewById<CheckBox>(Resource.Id.checkbox);
			if (checkbox != null) {
				checkbox.Visibility = checkable && !item.Section ? ViewStates.Visible : ViewStates.Gone;
				checkbox.Checked = !item.Section && CheckedIds.Contains(item.Room.Id);
			}

			var handle = view.FindViewById(Resource.Id.drag_handle);
			if (handle != null)
				handle.Visibility = dragAndDropMode && !item.Section ? ViewStates.Visible : ViewStates.Gone;

			return view;
		}
	}
}

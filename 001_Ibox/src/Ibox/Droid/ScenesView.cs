/*
 * Shows the ibox's scene presets in a single-page pager and opens the scene editor for a tapped
 * scene. Initialize reads the ibox from the "ibox" parameter, then PagerInit builds the adapter
 * from GetPresets and sets the pager's left margin, and then the scenes tutorial is shown.
 * GetPresets always adds boost, holiday, leave and party, and adds shower and standby only when
 * the ibox reports those features. OnSelected passes the item, ibox, title and id to the
 * "scenes/editdisplay" route.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Privovia;
using Privovia.Droid;
using Ibox.Model;
using Source.Android;

namespace Ibox.Droid
{
	public class ScenesView : Fragment
	{
		public GenericIbox MyIbox { get; protected set; }

		public ScenesView(Parameters p)
			: base(p)
		{
			ViewResourceId = Resource.Layout.LytSchedule;
		}

		protected override void Initialize(Bundle bundle)
		{
			// MyIbox has to be set before PagerInit, because GetPresets passes it to every
			// IboxItem and calls FeatureExists on it.
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			PagerInit();
			TutorialOverlay.ShowTutorialScreen(Activity.SupportFragmentManager, TutorialOverlay.TutorialCategory.Scenes);
		}

		protected void PagerInit()
		{
			var pager = View.FindViewById(Resource.Id.PagRooms).JavaCast<Android.Support.V4.View.ViewPager>();
			var groupAdapter = new ItemGroupPagerAdapter(Activity, Resource.Layout.LytRoomPageItem, Resource.Layout.LytPagerItemGroup, GetPresets());
			pager.Adapter = groupAdapter;
			groupAdapter.ItemClick += (sender, e) =>
			{
				// The click position is relative to the current page, so the item is looked up in
				// the group at pager.CurrentItem. GetPresets returns one group, so that index is
				// 0.
				OnSelected(groupAdapter.GroupList[pager.CurrentItem].Item[e.Position]);
			};
			pager.Adapter = groupAdapter;

			// The margin is computed from the parent's width at the moment PagerInit runs.
			var parentWidth = ((View) View.Parent).Width;

			var widthWithoutArrows = parentWidth - global::Source.Android.Helpers.AndroidMath.DpToPx(Activity, 550);
			var left = widthWithoutArrows / 2;
			var maxitemwidth = global::Source.Android.Helpers.AndroidMath.PercentToPx(Activity, 0.3f);
			maxitemwidth -= global::Source.Android.Helpers.AndroidMath.DpToPx(Activity, 176);
			maxitemwidth /= 2;
			// Example: if the parent is 1600 px and DpToPx(550) gives 550, the remaining width is
			// 1050, halved to 525. If PercentToPx(0.3f) gives 576, subtracting 176 px leaves 400,
			// halved to 200. The left margin is then 525 − 200 = 325.
			left = left - maxitemwidth;

			((LinearLayout.LayoutParams) pager.LayoutParameters).LeftMargin = left;
		}


		protected JavaList<IboxItemGroup> GetPresets()
		{
			var local = Dep.Get<Privovia.Tools.Local>("local");
			var presetlist = new System.Collections.Generic.List<IboxItem>();

			IboxItem sp = null;
			sp = new IboxItem(Dep, MyIbox);
			sp.Title = local.GetTxt("scenes_boost");
			sp.IconId = "res://scene_boost";
			// Id holds the scene enum value as an int, and OnSelected forwards it as "sceneid".
			sp.Id = (int)GenericIbox.Scenes.Boost;

			presetlist.Add(sp);
			sp = new IboxItem(Dep, MyIbox);
			sp.Title = local.GetTxt("scenes_holiday");
			sp.IconId = "res://scene_holiday";
			sp.Id = (int)GenericIbox.Scenes.Holiday;

			presetlist.Add(sp);

			sp = new IboxItem(Dep, MyIbox);
			sp.Title = local.GetTxt("scenes_leave");
			sp.IconId = "res://scene_leave";
			sp.Id = (int)GenericIbox.Scenes.Leave;
			
			presetlist.Add(sp);
				sp = new IboxItem(Dep, MyIbox);
				sp.Title = local.GetTxt("scenes_party");
				sp.IconId = "res://scene_party";
				sp.Id = (int)GenericIbox.Scenes.Party;
				presetlist.Add(sp);

			// These two tiles depend on the features of this ibox, so the list holds four to six
			// presets.
			if (MyIbox.FeatureExists("shower"))
			{
				sp = new IboxItem(Dep, MyIbox);
				sp.Title = local.GetTxt("scenes_shower");
				sp.IconId = "res://scene_shower";
				sp.Id = (int)GenericIbox.Scenes.Shower;

				presetlist.Add(sp);
			}

			if (MyIbox.FeatureExists("standby"))
			{
				sp = new IboxItem(Dep, MyIbox);
				sp.Title = local.GetTxt("scenes_standby");
				sp.IconId = "res://scene_standby";
				sp.Id = (int)GenericIbox.Scenes.Standby;

				presetlist.Add(sp);
			}

			// All presets go into one group with an empty title, which is wrapped in a JavaList
			// for the adapter.
			var group = new IboxItemGroup(Dep, MyIbox, "", presetlist.ToArray());
			var full = new JavaList<IboxItemGroup>();
			full.Add(group);
			return full;
		}

		public void OnSelected(IboxItem item)
		{
			var param = new global::Privovia.Parameters();
			param.Put("room", item);
			param.Put("ibox", MyIbox);
			param.Put("scenename", item.Title);

			param.Put("sceneid", item.Id);
			Container.Process("scenes/editdisplay", param);
		}
	}
}

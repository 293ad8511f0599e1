/*
 * Lists the box's scenes for the phone. At construction the adapter subscribes to the box's scene
 * status event. On each update it rebuilds its SceneItem list on the UI thread, in a fixed order,
 * adding a scene only if the status dictionary holds it. GetItemAtPosition shifts positions by one
 * when a header is shown. GetView draws the header for that slot and otherwise a row whose icon
 * follows the scene's Active flag.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Ibox.Model;

namespace Ibox.Droid
{
	/// <summary>
	/// A scene as the phone lists it, with the icons for its active and inactive state.
	/// </summary>
	public class SceneItem
	{
		public IboxScene Scene { get; set; }
		public int Image { get; private set; }
		public int ImageDisabled { get; private set; }

		public SceneItem(IboxScene scene, int image, int imageDisabled)
		{
			Scene = scene;
			Image = image;
			ImageDisabled = imageDisabled;
		}

		public string Title {
			get { return Scene.Title; }
		}

		public string Description {
			get { return Scene.Description; }
		}
	}

	/// <summary>
	/// The box's scenes, optionally under a header row at position 0. Shower and standby are listed
	/// only where the box has their feature, as on the tablet; rows follow the scene status updates.
	/// </summary>
	public class PhoneSceneAdapter : BaseAdapter
	{
		readonly Activity activity;
		readonly GenericIbox ibox;
		readonly bool withHeader;
		readonly List<SceneItem> items = new List<SceneItem>();

		public PhoneSceneAdapter(Activity activity, GenericIbox ibox, bool withHeader)
		{
			this.activity = activity;
			this.ibox = ibox;
			this.withHeader = withHeader;
			ibox.OnSceneStatusUpdate += HandleSceneStatusUpdate;
			// Without a cached status, the list stays empty until the first update arrives.
			if (ibox.SceneStatusCache != null)
				Refresh(ibox.SceneStatusCache);
		}

		void HandleSceneStatusUpdate(Dictionary<GenericIbox.Scenes, IboxScene> scenes)
		{
			// Updates may arrive off the UI thread, and the items list and NotifyDataSetChanged
			// have to be touched on it.
			activity.RunOnUiThread(() => Refresh(scenes));
		}

		void Refresh(Dictionary<GenericIbox.Scenes, IboxScene> scenes)
		{
			// Clearing first makes each update replace the whole list, so a scene missing from the
			// new status disappears from the rows.
			items.Clear();
			if (ibox.FeatureExists("shower"))
				Add(scenes, GenericIbox.Scenes.Shower, Resource.Drawable.icon_ds_on_shower, Resource.Drawable.icon_ds_off_shower);
			if (ibox.FeatureExists("standby"))
				Add(scenes, GenericIbox.Scenes.Standby, Resource.Drawable.icon_ds_on_standby, Resource.Drawable.icon_ds_off_standby);
			Add(scenes, GenericIbox.Scenes.Boost, Resource.Drawable.icon_ds_on_boost, Resource.Drawable.icon_ds_off_boost);
			Add(scenes, GenericIbox.Scenes.Party, Resource.Drawable.icon_ds_on_party, Resource.Drawable.icon_ds_off_party);
			Add(scenes, GenericIbox.Scenes.Leave, Resource.Drawable.icon_ds_on_leave, Resource.Drawable.icon_ds_off_leave);
			Add(scenes, GenericIbox.Scenes.Holiday, Resource.Drawable.icon_ds_on_holiday, Resource.Drawable.icon_ds_off_holiday);
			NotifyDataSetChanged();
		}

		void Add(Dictionary<GenericIbox.Scenes, IboxScene> scenes, GenericIbox.Scenes type, int image, int imageDisabled)
		{
			// A scene type absent from the dictionary is skipped, so Count can be less than the
			// six types Refresh names.
			if (scenes.ContainsKey(type))
				items.Add(new SceneItem(scenes[type], image, imageDisabled));
		}

		/// <summary>
		/// The scene at a list position; null for the header.
		/// </summary>
		public SceneItem GetItemAtPosition(int position)
		{
			// Example: with a header, position 0 gives index -1 and so null, and position 1 gives
			// items[0]; without a header, position 0 gives items[0].
			int index = withHeader ? position - 1 : position;
			return index >= 0 && index < items.Count ? items[index] : null;
		}

		public override int Count {
			get { return items.Count + (withHeader ? 1 : 0); }
		}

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
			var item = GetItemAtPosition(position);
			// Null means the header row, but any out-of-range index also lands here and gets the
			// header layout.
			if (item == null)
				return activity.LayoutInflater.Inflate(Resource.Layout.PhoneSceneHeaderLayout, null);

			// Each call inflates a new row; convertView is not reused.
			var view = activity.LayoutInflater.Inflate(Resource.Layout.PhoneSceneItemLayout, null);
			view.FindViewById<TextView>(Resource.Id.sceneName).Text = item.Title;
			// Image when the scene is active, ImageDisabled otherwise.
			view.FindViewById<ImageView>(Resource.Id.sceneImage).SetImageResource(item.Scene.Active ? item.Image : item.ImageDisabled);
			return view;
		}
	}
}

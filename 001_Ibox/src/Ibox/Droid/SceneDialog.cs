using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Privovia;

namespace Ibox.Droid
{
	/// <summary>
	/// The tablet's dialog behind a scene button: the scene's duration, switching it on (for its
	/// rooms, or for the rooms picked for this time only) or off, and the room choice, which opens
	/// the scene's room editor with the option to keep the choice for this time only.
	/// </summary>
	public class SceneDialog : Android.Support.V4.App.DialogFragment
	{
		readonly GenericIbox MyIbox;
		readonly GenericIbox.Scenes SceneType;
		readonly Container _container;
		Action<bool> _onResult;

		IboxScene _scene;
		SeekBar _duration;
		TextView _durationText;

		public SceneDialog(GenericIbox ibox, GenericIbox.Scenes scene, Container container)
		{
			MyIbox = ibox;
			SceneType = scene;
			_container = container;
		}

		/// <summary>
		/// The result is true when the scene was switched on, false when it was switched off.
		/// </summary>
		public void Show(Android.Support.V4.App.FragmentManager manager, string tag, Action<bool> onResult)
		{
			_onResult = onResult;
			Show(manager, tag);
		}

		/// <summary>
		/// Rooms picked in the room editor for this time only, kept under the scene's name (the
		/// editor reads them there too); null when the scene's own rooms apply.
		/// </summary>
		int[] TemporaryRooms {
			get {
				try {
					return _container.Dep.Get<int[]>(SceneType.ToString());
				} catch (Exception) {
					return null;
				}
			}
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			_scene = MyIbox.SceneStatusCache[SceneType];
			View view = Activity.LayoutInflater.Inflate(Resource.Layout.SceneDialog, null);

			view.FindViewById<TextView>(Resource.Id.sceneDescription).Text = _scene.Description;
			_durationText = view.FindViewById<TextView>(Resource.Id.message);
			_duration = view.FindViewById<SeekBar>(Resource.Id.duration);
			_duration.ProgressChanged += (sender, e) => ShowDuration();
			if (_scene.Unit == IboxScene.Units.Boolean) {
				_duration.Visibility = ViewStates.Gone;
				_durationText.Visibility = ViewStates.Gone;
			}
			view.FindViewById<Button>(Resource.Id.changerooms_button).Click += HandleRoomsClick;

			var dialog = DaldavoDialogs.CreateDialog(Activity).SetTitle(_scene.Title).SetView(view)
				.SetLeftButton(GetString(Resource.String.cancel), (sender, e) => Dismiss())
				.SetRightButton(GetString(_scene.Active ? Resource.String.update : Resource.String.Activate), HandleActivateClick);
			if (_scene.Active) {
				dialog.SetMidButton(GetString(Resource.String.daily_touch_scene_settings_deactivate), HandleStopClick);
				// The running scene's remaining duration comes from the box.
				MyIbox.GetSceneValue(_scene, scene => Activity?.RunOnUiThread(() => SetDuration(scene.Value)));
			}
			SetDuration(_scene.Value);
			return dialog;
		}

		void SetDuration(float value)
		{
			_duration.Progress = (int)(value * _duration.Max);
			ShowDuration();
		}

		void ShowDuration()
		{
			_durationText.Text = _scene.GetReadableValue((float)_duration.Progress / _duration.Max);
		}

		void HandleRoomsClick(object sender, EventArgs e)
		{
			var p = new Parameters();
			p.Put("ibox", MyIbox);
			p.Put("scenename", _scene.Title);
			p.Put("sceneid", (int)SceneType);
			p.Put("showSaveScenePermanent", true);
			// Saved for good, the scene's own rooms apply again; else the rooms apply this time.
			p.Put("callback", new Action<bool, int[]>((permanent, rooms) => _container.Dep.Set(SceneType.ToString(), permanent ? null : rooms)));
			_container.Process("scenes/editdisplay", p);
		}

		void HandleActivateClick(object sender, EventArgs e)
		{
			_scene.Value = (float)_duration.Progress / _duration.Max;
			MyIbox.ActivateScene(_scene, TemporaryRooms);
			_onResult?.Invoke(true);
			Dismiss();
		}

		void HandleStopClick(object sender, EventArgs e)
		{
			MyIbox.DeactivateScene(_scene);
			_onResult?.Invoke(false);
			Dismiss();
		}
	}
}

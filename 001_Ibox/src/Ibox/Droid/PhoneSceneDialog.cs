/*
 * Lets the user run a scene: pick a duration on a seek bar, pick its rooms, then activate, update
 * or stop it. The seek bar position is a fraction, Progress/Max, that becomes Scene.Value. Rooms
 * come from the scene unless a temporary list was chosen in SceneSelectRoomsActivity, whose static
 * Apply event and PermanentAssignment flag carry the choice back. The scene item and temporary
 * room ids are kept in GenericStore, so a dialog rebuilt through the parameterless constructor
 * gets them back. Configure fills the seek bar and buttons at creation and on every start, and
 * each change re-runs the button refresh.
 */
using System;
using System.Drawing;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Ibox.Model;
using Privovia.Droid.Helpers;
using Source.Privovia.Helpers;
using static Ibox.Model.GenericIbox;


namespace Ibox.Droid
{
	[Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PhoneSceneDialog : Android.Support.V4.App.DialogFragment
	{
		private SceneItem _sceneItem;
		private GenericIbox _ibox;
		private DaldavoDialog _dialog;
		private TextView _durationMessage;
		private SeekBar _seekbar;
		private Button _roomButton;
		private Button _stopButton;
		private ImageView _ImageIcon;

		/// <summary>
		/// When not null, this overrides Scene.Rooms for the room count, the picker's starting ids
		/// and activation.
		/// </summary>
		private int[] _temporaryRoomIds;

		/// <summary>
		/// Set by the first user move of the seek bar. Until then, shower scenes activate with
		/// Value -1 and the message uses unrounded formatting.
		/// </summary>
		private bool _progressChanged;
		/// <summary>
		/// Only affects whether the Update button of an already active scene is enabled.
		/// </summary>
		private bool _somethingChanged;

		private GenericStore _store = GenericStore.Singleton;
		private bool _firstLoad = true;

		public PhoneSceneDialog(SceneItem sceneItem)
        {
			_sceneItem = sceneItem;
			// Stored so that the parameterless constructor, which Android uses when it recreates
			// the fragment, can get the item back.
			_store.Put("SceneDialogSceneItem", _sceneItem);
            _ibox = _store.Get<GenericIbox>("ibox");
		}

		public PhoneSceneDialog()
        {
            _ibox = _store.Get<GenericIbox>("ibox");
			_sceneItem = _store.Get<SceneItem>("SceneDialogSceneItem");
			_temporaryRoomIds = _store.Get<int[]>("SceneDialogTemporaryRoomIds");
        }

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
			LayoutInflater inflater = Application.Context.GetSystemService(Android.Content.Context.LayoutInflaterService) as LayoutInflater;
			View view = inflater.Inflate(Resource.Layout.fragment_scene_phone, null);

			_dialog = DaldavoDialogs.CreateDialog(Activity, true).SetLeftButton(Resources.GetString(Resource.String.cancel), HandleCancel);

			// Towel and Standby scenes get an Activate button only while inactive. All other
			// scenes always get one, which UpdateActionButton relabels Update while the scene is
			// active.
			if (_sceneItem.Scene.Type != GenericIbox.Scenes.Towel &&
				_sceneItem.Scene.Type != GenericIbox.Scenes.Standby)
            {
				_dialog.SetRightButton(Resources.GetString(Resource.String.Activate), HandleActionButtonClick);
            }
			else if (!_sceneItem.Scene.Active)
            {
				_dialog.SetRightButton(Resources.GetString(Resource.String.Activate), HandleActionButtonClick);
			}

			_dialog.SetTitle(_sceneItem.Title);
			_dialog.SetView(view);

			_durationMessage = view.FindViewById<TextView>(Resource.Id.message);
			_roomButton = view.FindViewById<Button>(Resource.Id.dialog_roombutton);
			_stopButton = view.FindViewById<Button>(Resource.Id.dialog_stopbutton);
			_seekbar = view.FindViewById<SeekBar>(Resource.Id.duration);
			_ImageIcon = view.FindViewById<ImageView>(Resource.Id.dialog_ImageIcon);

			_roomButton.Click += HandleRoomClick;
			_stopButton.Click += HandleStopClick;

			TextView messageView = view.FindViewById<TextView>(Resource.Id.dialog_message);
			messageView.Text = _sceneItem.Description;

			_ImageIcon.SetImageResource(_sceneItem.Image);

			// Tapping the icon acts like the action button only while UpdateActionButton has
			// enabled the icon.
			_ImageIcon.Click += (a, b) =>
            {
                if (_ImageIcon.Enabled)
                {
					HandleActionButtonClick();
                }
            };

			_seekbar.ProgressChanged += HandleDurationChanged;

			Configure();

			// Towel and Standby hide every duration control. Configure has still set the hidden
			// seek bar, and the action button needs its Progress to be above 0.
			if (_sceneItem.Scene.Type == GenericIbox.Scenes.Towel ||
				_sceneItem.Scene.Type == GenericIbox.Scenes.Standby)
			{
				LinearLayout durationView = view.FindViewById<LinearLayout>(Resource.Id.duration_layout);
				durationView.Visibility = ViewStates.Gone;

				_seekbar.Visibility = ViewStates.Gone;
				_durationMessage.Visibility = ViewStates.Gone;
				_ImageIcon.Visibility = ViewStates.Gone;
			}

			return _dialog;
		}

		public override void OnStart()
		{
			base.OnStart();
			Configure();
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			// Apply is static, so without this removal the event would keep holding this dialog
			// after it is destroyed.
			PhoneSelectRoomsActivity.Apply -= HandleRoomsApply;
		}

		public void HandleRoomClick(object sender, EventArgs e)
		{
			// This HUD is dismissed by SceneSelectRoomsActivity.InitView.
			AndHUD.Shared.Show(Activity);

			Intent intent = new Intent(Activity, typeof(SceneSelectRoomsActivity));

			// The picker starts from the temporary ids if there are any, otherwise from the
			// scene's own rooms, handed over through the store.
			int[] roomIds = _temporaryRoomIds != null ? _temporaryRoomIds : _sceneItem.Scene.Rooms;
			_store.Put("roomid_array_key", roomIds);

			StartActivity(intent);

			// One handler per dialog, however often the rooms are picked; it is removed when the
			// dialog is destroyed.
			PhoneSelectRoomsActivity.Apply -= HandleRoomsApply;
			PhoneSelectRoomsActivity.Apply += HandleRoomsApply;
		}

		private void HandleRoomsApply(object sApply, PhoneSelectRoomsActivity.ApplyEventArgs eApply)
			{
				// PermanentAssignment holds the picker's checkbox state, and it starts false each
				// time the picker view is set up.
				if (SceneSelectRoomsActivity.PermanentAssignment)
				{
					_temporaryRoomIds = null;
					Log.Debug(Tag, $"Saving scene rooms permanently for scene: {_sceneItem.Scene.Title}");

					// In the permanent case, any temporary list is dropped, the ids are written
					// into the scene, the picker closes and the rooms are saved. The callback
					// shows an error only for a non-empty message, and it refreshes the room
					// button again once the save returns.
					_sceneItem.Scene.Rooms = eApply.Ids;
					eApply.Activity.Finish();

					_ibox.SetSceneRooms(_sceneItem.Scene, (success, msg) =>
					{
						if (!success)
						{
							Log.Error(Tag, $"Failed setting scene {_sceneItem.Scene}: {msg}");
							if (msg != "")
							{
								DaldavoDialogs.ShowErrorDialog(Activity, msg);
							}
						}

						RefreshRoomButton();
					});
				} else
                {
					Log.Debug(Tag, $"Setting scene rooms temporarily for scene: {_sceneItem.Scene.Title}");

					// In the temporary case, the ids are kept on the dialog and in the store, so a
					// recreated dialog still has them.
					_temporaryRoomIds = eApply.Ids;
					_store.Put("SceneDialogTemporaryRoomIds", _temporaryRoomIds);
					eApply.Activity.Finish();
                }

				// Refreshes the room count at once in both cases, before any save completes.
				RefreshRoomButton();
			}

		public void HandleStopClick(object sender, EventArgs e)
		{
			_ibox.DeactivateScene(_sceneItem.Scene);
			_ibox.TriggerSceneStatusUpdate();
			Dismiss();
		}

		public void HandleActionButtonClick(object sender = null, EventArgs e = null)
		{
			// An untouched shower seek bar sends -1. Otherwise the value is the filled fraction of
			// the bar; for example, Progress 30 of Max 60 gives 0.5.
			if (_sceneItem.Scene.Type == Scenes.Shower && !_progressChanged)
            {
				_sceneItem.Scene.Value = -1;
            } else
            {
				_sceneItem.Scene.Value = (float)_seekbar.Progress / _seekbar.Max;
            }

			Log.Debug(Tag, $"Activating scene {_sceneItem.Scene.Title} with duration {_sceneItem.Scene.Value}");
			_ibox.ActivateScene(_sceneItem.Scene, _temporaryRoomIds);
			_ibox.TriggerSceneStatusUpdate();
			Dismiss();
		}

		public void HandleCancel(object sender, EventArgs e)
        {
			Dismiss();
        }

		public void HandleDurationChanged(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			float duration = (float)_seekbar.Progress / _seekbar.Max;
			string durationString = _sceneItem.Scene.GetReadableValue(duration, true);
			int durationInt;
			// True whenever the unrounded readable value parses as an integer. The zero check is
			// done separately with durationInt.
			bool isWholeNumber = int.TryParse(_sceneItem.Scene.GetReadableValue(duration, false), out durationInt);

			// Before the first user move, the text is built from the float value; after it, from
			// the rounded readable string.
			_durationMessage.Text = _progressChanged ?
				FormatDuration(durationString, true) :
				FormatDuration(duration);

			if (e.FromUser)
			{
				// A user move that reads as exactly 0 snaps the bar to 0, which disables the
				// action button. If Progress changes, setting it raises this handler again with
				// FromUser false.
				if (isWholeNumber && durationInt == 0)
				{
					_seekbar.Progress = 0;
				}
				_somethingChanged = true;
				_progressChanged = true;
			}

			RefreshRoomButton();
			UpdateActionButton();
		}

		private void RefreshRoomButton()
		{
			// Active scenes show the stop button instead of the rooms button. Inactive scenes show
			// the rooms button with the temporary count if one is set, otherwise the scene's own
			// count.
			if (_sceneItem.Scene.Active)
            {
				_roomButton.Visibility = ViewStates.Gone;
				_stopButton.Visibility = ViewStates.Visible;
			} else
            {
				_roomButton.Visibility = ViewStates.Visible;
				_stopButton.Visibility = ViewStates.Gone;
				int roomCount = _temporaryRoomIds != null ? _temporaryRoomIds.Length : _sceneItem.Scene.Rooms.Length;
				UIThreadHelper.RunOnUIThread(Activity, () => {
					_roomButton.Text = string.Format(Resources.GetString(Resource.String.X_rooms), roomCount);
				});
			}
		}

		private void UpdateSceneValue(float sceneValue = -1, bool sceneActive = false)
        {
			bool sceneIsShower = _sceneItem.Scene.Type == Scenes.Shower;

			// A negative value means none was given: shower scenes then start at
			// GetNowAsSeekbarValue, and all others at 0.5.
			if (sceneValue < 0)
            {
				sceneValue = sceneIsShower ? ((IboxShowerScene)_sceneItem.Scene).GetNowAsSeekbarValue() : 0.5f;
			}

			Log.Debug(Tag, $"Scene '{_sceneItem.Scene.Title}' duration: {sceneValue}");
			// The fraction is truncated to a whole position. For example, with Max 100, 0.5 gives
			// 50 and 0.337 gives 33.
			_seekbar.Progress = (int)(sceneValue * _seekbar.Max);

			if (sceneIsShower)
            {
				// Shower scenes get their own bar drawable and always show the unrounded value.
				UIThreadHelper.RunOnUIThread(Activity, () => {
					_seekbar.ProgressDrawable = Resources.GetDrawable(Resource.Drawable.seekbar_shower);
					_durationMessage.Text = FormatDuration(sceneValue);
				});
			}
            else
            {
				UIThreadHelper.RunOnUIThread(Activity, () => {
					// Non-shower values are shown rounded only while the scene is inactive.
					_durationMessage.Text = FormatDuration(sceneValue, !sceneActive);
				});
			}
		}

		private void Configure(bool force = false)
        {
			// Active scenes show the stored value at once, then ask the ibox for the current
			// value. The callback updates the display again and dismisses the HUD.
			if (_sceneItem.Scene.Active)
            {
                UpdateSceneValue(_sceneItem.Scene.Value, true);

				_ibox.GetSceneValue(_sceneItem.Scene, (obj) => {
					UpdateSceneValue(obj.Value, obj.Active);
					AndHUD.Shared.Dismiss();
				});
            }
            else
			{
				// Inactive scenes get the default value only while the bar is still 0 or force is
				// set, so a duration the user picked survives OnStart.
				if (force || _seekbar.Progress == 0)
				{
					UpdateSceneValue();
				}
				AndHUD.Shared.Dismiss();
			}

			UpdateActionButton();
			RefreshRoomButton();
		}

		private void UpdateActionButton()
        {
			Button actionButton = (_dialog.ButtonRight);
			if (actionButton == null)
            {
				return;
            }

            int roomCount = _temporaryRoomIds == null ? _sceneItem.Scene.Rooms.Length : _temporaryRoomIds.Length ;
			// Activate needs an inactive scene, at least one room and a nonzero bar. Update needs
			// an active scene, a user change and a nonzero bar. The icon is then drawn at alpha
			// 255 or 128 to match.
			bool activateAndEnabled = !_sceneItem.Scene.Active && roomCount > 0 && _seekbar.Progress > 0;
			bool updateAndEnabled = _sceneItem.Scene.Active && _somethingChanged && (_seekbar.Progress > 0);

			UIThreadHelper.RunOnUIThread(Activity, () =>
			{
				_ImageIcon.SetImageResource(_sceneItem.Image);

				if (_sceneItem.Scene.Active)
				{
					actionButton.Text = Resources.GetString(Resource.String.update);
				}
				else
				{
					actionButton.Text = Resources.GetString(Resource.String.Activate);
				}

				if (activateAndEnabled || updateAndEnabled)
				{
					actionButton.Enabled = true;
					_ImageIcon.Enabled = true;
					_ImageIcon.SetAlpha(255);
					_ImageIcon.SetImageResource(_sceneItem.ImageDisabled);
				}
				else
				{
					actionButton.Enabled = false;
					_ImageIcon.Enabled = false;
					_ImageIcon.SetAlpha(128);
					_ImageIcon.SetImageResource(_sceneItem.ImageDisabled);
				}

				_ImageIcon.Invalidate();
			});
		}
		private string FormatDuration(float duration, bool rounded = false)
		{
			string durationString = "";

			// Both branches produce a readable string, and the final wording is added by the
			// string overload below.
			if (_sceneItem.Scene is IboxShowerScene shower)
            {
				durationString = rounded ? shower.GetReadableValue(duration, true) : shower.GetReadableValue(duration, true, 0.016666f);
			}
			else
            {
				durationString = rounded ? _sceneItem.Scene.GetReadableValue(duration, true) : _sceneItem.Scene.GetReadableValue(duration, true, 1);
			}

			return FormatDuration(durationString, rounded);
		}

		private string FormatDuration(string durationString, bool rounded = false)
		{
			// Shower scenes use the "duration until" format, and all other scenes the "runtime
			// left" format.
			int resourceId = _sceneItem.Scene is IboxShowerScene ? 
				Resource.String.scene_duration_until_fmt :
				Resource.String.scene_runtime_left;

			return string.Format(GetString(resourceId), durationString);
		}

		/// <summary>
		/// Room picker used by this dialog. It adds a permanent-assignment checkbox, shown to every
		/// role except User, and records its state in the static PermanentAssignment that
		/// HandleRoomsApply reads.
		/// </summary>
		[Activity(Theme = "@style/Theme.Daldavo", ScreenOrientation = ScreenOrientation.Portrait)]
		public class SceneSelectRoomsActivity : PhoneSelectRoomsActivity
		{
			public static bool PermanentAssignment = false;
			protected override void InitView()
			{
				SetContentView(Resource.Layout.activity_uniroomsselect_phone);
				ActionBar.SetDisplayHomeAsUpEnabled(true);

				// Reset on each setup, so a box checked in an earlier visit never carries over.
				PermanentAssignment = false;

				View tableRowAssignPermanently = FindViewById(Resource.Id.tablerow_assign_permanently);
				if (_ibox.User.Role != IboxUser.Roles.User)
				{
					tableRowAssignPermanently.Visibility = ViewStates.Visible;
					CheckBox cbAssignPermanently = FindViewById<CheckBox>(Resource.Id.cb_assign_permanently);
					cbAssignPermanently.Checked = false;
					cbAssignPermanently.CheckedChange += HandleAssignCheckedChange;
				}
				else
				{
					tableRowAssignPermanently.Visibility = ViewStates.Gone;
				}

				// Closes the HUD that HandleRoomClick opened.
				AndHUD.Shared.Dismiss();
			}

			private void HandleAssignCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
			{
				PermanentAssignment = e.IsChecked;
			}
		}
	}

}

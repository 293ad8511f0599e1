/*
 * Provides a landscape screen for editing one room's weekly switching schedule and its comfort and
 * night temperatures, plus a portrait screen that collects a password change. The schedule
 * activity reads the room and the ibox from the shared GenericStore, loads switching times through
 * the ibox's asynchronous query into static caches, and draws them in a ScheduleSurfaceView.
 * Temperature edits wait in nullable fields until Save, which sends the temperature changes first
 * and then the schedule, and closes the screen once the save callback reports success. While a
 * room or weekday picker is open, the schedule is held either as a delimited string in the
 * settings store or in the static arrays, and OnResume restores it. The password activity checks
 * its fields and hands the values to whatever handler the caller has put in its static Apply
 * field.
 */
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidHUD;
using Privovia;
using Privovia.Tools;
using Ibox;
using Ibox.Droid;
using Ibox.Model;
using Source.Privovia.Helpers;
using Syvavio.Droid;

namespace Ibox.Droid
{
    /// <summary>
    /// Edits the schedule of the IboxRoom stored under IBOX_ROOM_KEY; a caller must put that room,
    /// and a GenericIbox under "ibox", into GenericStore before starting it, because OnCreate and
    /// InitializeUi read both right away.
    /// </summary>
    [Activity (Label = "PhoneSwitchingActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape, LaunchMode=Android.Content.PM.LaunchMode.SingleTop, Theme="@style/Theme.Daldavo")]			
    public class PhoneSwitchingActivity : BaseActivity
    {
        private readonly string TAG = typeof(PhoneSwitchingActivity).Name;

        /// <summary>
        /// Settings key for the schedule parked during OnPause; an empty string means nothing is
        /// parked, and FillSchedules then falls through to the cache or the server.
        /// </summary>
        public static string SETTINGS_SCHEDULE_PAUSED_TIMES = "settings_schedule_paused_times";
        public static string IBOX_ROOM_KEY = "ibox_room_key";

        /// <summary>
        /// These modes tell PhoneSwitchingTemperatureDialog which value to edit; they differ from
        /// the kind numbers that Save passes to SetDesiredRoomTemperature (day 2, night 1,
        /// comfort-lo 3).
        /// </summary>
        private const int MODE_DAY = 0;
        private const int MODE_NIGHT = 1;
        private const int MODE_COMFORT_LO = 2;

        private ScheduleSurfaceView _scheduleSurfaceView;
        private Button _saveButton;
        private Button _cancelButton;
        private TextView _roomName;

        /// <summary>
        /// Static, so it is shared across instances; the slider callbacks and the weekday copy set
        /// it, and a successful save or a discard clears it.
        /// </summary>
        private static bool _tempHasChanged = false;

        private SettingsStore _settings;
        private GenericStore _store;
        private GenericIbox _ibox;
        private IboxRoom _currentRoom;

        /// <summary>
        /// Values picked in the temperature dialog; null means the value was not touched, so Save
        /// sends only those that have a value.
        /// </summary>
        private float? _desiredTemperatureComfortHi;
        private float? _desiredTemperatureNight;
        private float? _desiredTemperatureComfortLo;
        LinearLayout _comfortHiTemp;
        TextView _comfortHiTempTextview;
        LinearLayout _comfortLoTemp;
        TextView _comfortLoTempTextview;
        LinearLayout _nightTemp;
        TextView _nightTempTextview;

        /// <summary>
        /// Room temperatures captured once in InitializeUi; the slider callbacks overwrite the
        /// room's fields but not these, so Save can compare each new value against the value held
        /// before editing.
        /// </summary>
        float currentDesiredTempDay;
        float currentDesiredTempNight;
        float? currentDesiredTempDay2;

        /// <summary>
        /// Static caches shared by every instance; the server load, the room copy and the weekday
        /// copy fill them, and FillSchedules reuses them when not forced to fetch.
        /// </summary>
        static string[] iboxCachedStartTimes;
        static string[] iboxCachedEndTimes;
        static string[] iboxCachedTypeTimes;

        /// <summary>
        /// Set just before a server query and cleared on the UI thread in its callback, so
        /// overlapping FillSchedules calls do not start a second query.
        /// </summary>
        private bool scheduleUpdateInProgress = false;

        /// <summary>
        /// Layout is [source weekday, target weekdays...]; the weekday picker's background work
        /// fills it and OnResume consumes it and sets it back to null.
        /// </summary>
        private int[] pendingWeekdayDuplication = null;

        /// <summary>
        /// Back takes the same path as Cancel, so unsaved edits still prompt for confirmation.
        /// </summary>
        public override void OnBackPressed ()
        {
            HandleOnCancelButtonClick (null, null);
        }

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            HideActionBar();

            SetContentView (Resource.Layout.switching_settings);
           
            _settings = Container.GetSingleton().Dep.Get<SettingsStore>("settings");

            _store = GenericStore.Singleton;
            _ibox = _store.Get<GenericIbox>("ibox");
            // The room edited here is the same object other screens read from the store, so
            // temperature edits to its fields are visible there even before Save.
            _currentRoom = _store.Get<IboxRoom>(IBOX_ROOM_KEY);

            _comfortHiTemp = FindViewById<LinearLayout>(Resource.Id.switching_temperature);
            _comfortHiTempTextview = _comfortHiTemp.FindViewById<TextView>(Resource.Id.device_info2);
            _comfortLoTemp = FindViewById<LinearLayout>(Resource.Id.switching_temperature_comfort_lo);
            _comfortLoTempTextview = _comfortLoTemp.FindViewById<TextView>(Resource.Id.device_info4);
            _nightTemp = FindViewById<LinearLayout>(Resource.Id.switching_temperature_stepback);
            _nightTempTextview = _nightTemp.FindViewById<TextView>(Resource.Id.device_info6);

            // Must run after the three temperature rows are looked up, because InitializeUi ends
            // in BindHandlers and InitializeTemperatures, which write their text.
            InitializeUi ();

            // Kept off until HandleSwitchingTimesLoaded runs, which turns it on only for rooms
            // that have a second day temperature.
            _scheduleSurfaceView.TemperatureSetSwitchEnabled = false;

            // Clearing the parked string means a freshly created screen never shows a schedule
            // left by an earlier instance; with forceFetch true, FillSchedules then asks the
            // server.
            _settings.Set(SETTINGS_SCHEDULE_PAUSED_TIMES, "");
            FillSchedules(true);
        }
			
        void InitializeUi ()
        {
            _scheduleSurfaceView = FindViewById<ScheduleSurfaceView>(Resource.Id.scheduleSurfaceView);

            _saveButton = FindViewById<Button>(Resource.Id.button4);
            _cancelButton = FindViewById<Button>(Resource.Id.button3);
            _roomName = FindViewById<TextView>(Resource.Id.room_name);

            // Snapshot of the room's temperatures taken before any edit; Save relies on it for its
            // ordering checks.
            _roomName.Text = _currentRoom.Name;
            currentDesiredTempDay = _currentRoom.DesiredTempDay;
            currentDesiredTempDay2 = _currentRoom.DesiredTempDay2;
            currentDesiredTempNight = _currentRoom.DesiredTempNight;

			_scheduleSurfaceView.WeekDayColor = Color.Black;
			_scheduleSurfaceView.CanvasBackgroundColor = Color.White;
            _scheduleSurfaceView.NumbersResourceId = Resource.Mipmap.ic_switching_numbers;
            _scheduleSurfaceView.GridResourceId = Resource.Mipmap.ic_switching_gridbg;
            _scheduleSurfaceView.DraggingResourceId = Resource.Drawable.md_switching_sides;
            _scheduleSurfaceView.LeftDraggingResourceId = Resource.Mipmap.md_switching_left;
            _scheduleSurfaceView.RightDraggingResourceId = Resource.Mipmap.md_switching_right;
            _scheduleSurfaceView.WeekdayFontSize = 18;
            // Sizes come from integer resources, so phone layouts can set them per screen
            // configuration.
            _scheduleSurfaceView.ScheduleHeight = Resources.GetInteger (Resource.Integer.scheduleHeightPhone);
            _scheduleSurfaceView.ScheduleDuplicateSize = Resources.GetInteger (Resource.Integer.scheduleDuplicateSizePhone);
            _scheduleSurfaceView.ScheduleNumbersHeight = Resources.GetInteger (Resource.Integer.scheduleNumberHeightPhone);
            _scheduleSurfaceView.OverlayFontSize = Resources.GetInteger (Resource.Integer.scheduleOverlayFontSize);
            
            Log.Debug(TAG, "schedule height         : " + _scheduleSurfaceView.ScheduleHeight);
            Log.Debug(TAG, "schedule duplicate size : " + _scheduleSurfaceView.ScheduleDuplicateSize);
            Log.Debug(TAG, "schedule numbers height : " + _scheduleSurfaceView.ScheduleNumbersHeight);

            BindHandlers ();
        }
        void BindHandlers ()
        {
            _saveButton.Click += HandleOnSaveButtonClick;
            _cancelButton.Click += HandleOnCancelButtonClick;
            var copyroombutton = FindViewById (Resource.Id.copyButton);
            copyroombutton.Click += HandleRoomCopyButtonClick;

            // Assigning null first removes any handler already attached, so only this instance's
            // HandleWeekdayDuplication receives the view's duplicate request.
            _scheduleSurfaceView.DuplicateCallback = null;
            _scheduleSurfaceView.DuplicateCallback += HandleWeekdayDuplication;

            
            InitializeTemperatures ();
        }

        /// <summary>
        /// Runs on create and again on every resume, so each Click handler is removed before it is
        /// added, which keeps one subscription per row.
        /// </summary>
        void InitializeTemperatures()
        { 
            _comfortHiTempTextview.Text = GetPresentableTemperature (_currentRoom.DesiredTempDay);
            _comfortHiTemp.Click -= HandleTemperatureComfortHiClick;
            _comfortHiTemp.Click += HandleTemperatureComfortHiClick;
            // A room with no second day temperature hides the comfort-lo row and gets no click
            // handler for it.
            if (!_currentRoom.DesiredTempDay2.HasValue)
            {
                _comfortLoTemp.Visibility = ViewStates.Gone;
            }
            else
            {
                _comfortLoTempTextview.Text = GetPresentableTemperature (_currentRoom.DesiredTempDay2);
                _comfortLoTemp.Click -= HandleTemperatureComfortLoClick;
                _comfortLoTemp.Click += HandleTemperatureComfortLoClick;
            }
            _nightTempTextview.Text = GetPresentableTemperature (_currentRoom.DesiredTempNight);
            _nightTemp.Click -= HandleTemperatureNightClick;
            _nightTemp.Click += HandleTemperatureNightClick;
        }
        /// <summary>
        /// Sources in order: nothing while a query is running, then a schedule parked by OnPause,
        /// then the server when forced or when the cache is empty, and otherwise the static cache.
        /// </summary>
        void FillSchedules(bool forceFetch=false)
        {
            if (scheduleUpdateInProgress)
            {
                return;
            }

            var pausedTimesString = _settings.Get(SETTINGS_SCHEDULE_PAUSED_TIMES);
            if (pausedTimesString != null && pausedTimesString != "")
            {
                DeserializeSchedules (pausedTimesString);
                return;
            }

            // A null type cache is not checked here; only missing start or end times trigger a
            // fetch.
            if (forceFetch || iboxCachedStartTimes == null || iboxCachedEndTimes == null)
            {
                Android.Util.Log.Debug(TAG, "fetching switching times...");
                scheduleUpdateInProgress = true;
                // The answer arrives in HandleSwitchingTimesLoaded, which may run on another
                // thread.
                _ibox.QuerySwitchingtimes(HandleSwitchingTimesLoaded, _currentRoom);
            }
            else
            {
                Android.Util.Log.Debug(TAG, "using cached switching times");
                _scheduleSurfaceView.SetTimes(iboxCachedStartTimes, iboxCachedEndTimes, iboxCachedTypeTimes);
            }
        }
        /// <summary>
        /// Returns an empty string for null; otherwise rounds to the nearest half degree and
        /// formats it as whole part, the degree resource string, the tenths digit, and "°".
        /// </summary>
        string GetPresentableTemperature (float? value)
        {
            if (!value.HasValue)
            {
                return "";
            }
            // Example: 21.3 gives Math.Round(42.6) = 43, then 43 / 2 = 21.5; Math.Round's default
            // banker's rounding sends 21.25 (42.5) to 42, giving 21.0.
            value = (float)Math.Round (value.Value * 2) / 2;
            int hi = (int)value;
            double rest = (double)value - Math.Floor((double) value);
            // For 21.5, hi is 21 and rest is 0.5, so the tenths part is 5; for 21.0 it is 0.
            return hi + this.Resources.GetString (Resource.String.degree) + (rest*10) + "°";
        }
        /// <summary>
        /// The callback receives the chosen value and whether it changed; the tag names the
        /// fragment in the FragmentManager.
        /// </summary>
        void ShowTemperatureSlider (int mode, Action<float, bool> callback)
        {
            var temperatureSelectFragment = new PhoneSwitchingTemperatureDialog (mode, _currentRoom, callback);
            temperatureSelectFragment.Show (this.FragmentManager, "switchingtemperature_dialog");
        }
        void HideActionBar()
        {
            // Android requires RequestFeature before content is added, which is why OnCreate calls
            // HideActionBar ahead of SetContentView.
            this.Window.RequestFeature(WindowFeatures.ActionBar);
            this.ActionBar.Hide();
        }

        #region handlers
        // called when switching times have been loaded from the server
        void HandleSwitchingTimesLoaded (bool success, string errorMessage, string[] startTimes, string[] endTimes, string[] typeTimes)
        {
            // On failure the caches keep their earlier values, which may be null on a first load,
            // and the UI step below still hands them to the view.
            Log.Debug(TAG, "switching times loaded successfully: " + success);
            if (success)
            {
                iboxCachedStartTimes = startTimes;
                iboxCachedEndTimes = endTimes;
                iboxCachedTypeTimes = typeTimes;
            }
            else
            {
                Log.Error (TAG, errorMessage);
            }
            // The view is sized on the UI thread, so the times are handed to it there too.
            RunOnUiThread(() =>
            {
                // Enabled by default, then turned off again for rooms without a second day
                // temperature.
                _scheduleSurfaceView.TemperatureSetSwitchEnabled = true;
                if (!_currentRoom.DesiredTempDay2.HasValue)
                {
                    _scheduleSurfaceView.TemperatureSetSwitchEnabled = false;
                }
                // Cleared here, on the UI thread, so a FillSchedules from OnResume can query again
                // after this load.
                scheduleUpdateInProgress = false;
                _scheduleSurfaceView.SetTimes(iboxCachedStartTimes, iboxCachedEndTimes, iboxCachedTypeTimes);
            });
        }
        // Save - Clicked
        void HandleOnSaveButtonClick (object sender, EventArgs e)
        {
            // GetStartTimes returns whichever array the parameter selects: starts, ends or types.
            var startTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.START_TIMES);
			var endTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.END_TIMES);
			var typeTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES);
            
            // The progress overlay stays up until HandleOnSavedSwitchingTimes dismisses it.
            AndHUD.Shared.Show (this, null, -1, MaskType.Black);
            
            // HACK: avoid sending invalid day combinations
            if (_desiredTemperatureComfortHi.HasValue && _desiredTemperatureComfortHi.Value > currentDesiredTempDay)
            {
                // Increases to the day value and decreases to the night value go out first, moving
                // the two apart; comfort-lo follows; decreases to day and increases to night go
                // last. A value equal to the captured one is never sent. Example: day 21 to 23 is
                // sent in the first group, night 17 to 18 in the last.
                _ibox.SetDesiredRoomTemperature(_currentRoom.Id, _desiredTemperatureComfortHi.Value, 2);
            }
            if (_desiredTemperatureNight.HasValue && _desiredTemperatureNight.Value < currentDesiredTempNight)
            {
                _ibox.SetDesiredRoomTemperature(_currentRoom.Id, _desiredTemperatureNight.Value, 1);
            }
            if (_desiredTemperatureComfortLo.HasValue)
            {
                _ibox.SetDesiredRoomTemperature(_currentRoom.Id, _desiredTemperatureComfortLo.Value, 3);
            }

            if (_desiredTemperatureComfortHi.HasValue && _desiredTemperatureComfortHi.Value < currentDesiredTempDay)
            {
                _ibox.SetDesiredRoomTemperature(_currentRoom.Id, _desiredTemperatureComfortHi.Value, 2);
            }
            if (_desiredTemperatureNight.HasValue && _desiredTemperatureNight.Value > currentDesiredTempNight)
            {
                _ibox.SetDesiredRoomTemperature(_currentRoom.Id, _desiredTemperatureNight.Value, 1);
            }
            
            // The schedule is sent after the temperature calls, and its callback decides whether
            // the screen closes.
            _ibox.SaveSwitchingtimes(HandleOnSavedSwitchingTimes, _currentRoom, startTimes, endTimes, typeTimes);
        }
        // cancel - clicked
        void HandleOnCancelButtonClick (object sender, EventArgs e)
        {
            // Prompts if the view reports a schedule edit or if any temperature changed through
            // the sliders or a weekday copy.
            if (_scheduleSurfaceView.HasSomethingChanged || _tempHasChanged)
            {
                // confirm discard?
                Action positiveAction = () =>
                {
                    // The positive choice saves rather than discards, going through the same path
                    // as the Save button.
                    HandleOnSaveButtonClick(sender, e);
                };
                Action negativeAction = () => 
                {
					// Resetting the static flag stops a later instance from prompting for edits
					// that were thrown away.
					_tempHasChanged = false;
                    this.Finish ();
                };
                DaldavoDialogs.ShowConfirmationDialog (this ,Resources.GetString (Resource.String.areyousurediscard), positiveAction, negativeAction, Resource.String.discard, Resource.String.ok, Resource.String.cancel);
            } else {
                this.Finish ();
            }
        }
        // sending save switchingtimes done -> close view
        void HandleOnSavedSwitchingTimes(bool success, string message)
        {
            // Dismissed on both outcomes, so a failed save leaves the screen usable for another
            // attempt.
            AndHUD.Shared.Dismiss(this);
            // Room groups are refreshed whether or not the save succeeded.
            _ibox.TriggerRoomGroupsUpdate(true);
            if (success)
            {
				_tempHasChanged = false;
                this.Finish ();
            }
            else
            {
                DaldavoDialogs.ShowErrorDialog(this, message, null);
            }
        }
        void HandleRoomCopyButtonClick (object sender, EventArgs e)
        {
            // Clears any room-id selection left in the shared store before the picker opens.
            _store.Put<int[]> ("roomid_array_key", null);

            // Snapshot of the schedule now on screen, including unsaved edits; this is what gets
            // copied to the chosen rooms.
            iboxCachedStartTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.START_TIMES);
            iboxCachedEndTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.END_TIMES);
            iboxCachedTypeTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES);

            // Runs when the room picker applies: each chosen room other than the current one gets
            // the snapshot saved to it, each save asynchronously.
            PhoneSelectRoomsActivity.Apply += (object sApply, PhoneSelectRoomsActivity.ApplyEventArgs eApply) =>
            {
                foreach (int id in eApply.Ids)
                {
                    var roomItem = eApply.Adapter.GetRoomWithId(id);
                    if(roomItem != null && roomItem.Room != null)
                    {
                        var room = roomItem.Room;
                        // The current room is skipped even if it was selected, because its
                        // schedule is saved through this screen's own Save.
                        if(room.Id != _currentRoom.Id)
                        {
                            Log.Verbose(TAG, "saving swichting times for room: " + room.Id + " | " + room.Name);
                            _ibox.SaveSwitchingtimes((bool success, string message)=>{
                                // Failures with an empty message are not shown.
                                if(!success && message != "")
                                {
                                    DaldavoDialogs.ShowErrorDialog(this, message, null);
                                }
                            }, 
                                room,
                                iboxCachedStartTimes,
                                iboxCachedEndTimes,
                                iboxCachedTypeTimes
                            );
                        }
                    }
                }
                // Dialogs and Finish must run on the UI thread; an empty selection leaves the
                // picker open with an error, and any selection closes it.
                RunOnUiThread(() =>
                    {
                        if(eApply.Ids.Length == 0)
                        {
                            DaldavoDialogs.ShowErrorDialog(eApply.Activity, GetString(Resource.String.no_room_selected), null);
                        }
                        else
                        {
                            eApply.Activity.Finish();
                        }
                    });
            };

            // EXCLUDE_ROOM_ID asks the picker to leave the current room out, and COPY_ROOM selects
            // its copy mode.
            var selectRoomsIntent = new Intent(this, typeof(PhoneSelectRoomsActivity));
            selectRoomsIntent.PutExtra("TITLE", Resources.GetString(Resource.String.copyTo));
            selectRoomsIntent.PutExtra("COPY_ROOM", true);
            selectRoomsIntent.PutExtra("EXCLUDE_ROOM_ID", _currentRoom.Id);
            selectRoomsIntent.PutExtra("orientation_landscape_Key", true);

            // The surface view is paused before the picker takes over the screen.
            _scheduleSurfaceView.Pause();
            StartActivity(selectRoomsIntent);
        }
        void HandleWeekdayDuplication(int weekdaySrc)
        {
            // Snapshot taken before the picker opens, so the caches match the view even if the
            // user backs out.
            iboxCachedStartTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.START_TIMES);
            iboxCachedEndTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.END_TIMES);
            iboxCachedTypeTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES);

            // Runs when the weekday picker applies; the actual copying waits until this activity
            // resumes, via pendingWeekdayDuplication.
            PhoneSelectWeekdayActivity.Apply += (object source, PhoneSelectWeekdayActivity.ApplyEventArgs e) =>
            {
				var start = Java.Lang.JavaSystem.CurrentTimeMillis ();
                // The bookkeeping runs on a pool thread, and only the picker's Finish goes back to
                // the UI thread.
                ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
	                Log.Debug(TAG, "phone weekday select action. start: "+ start);
	                Log.Debug(TAG, " selected weekdays: " + e.weekdays.Length);


	                // execute weekday copying in a separate tread to unblock ui thread
	                pendingWeekdayDuplication = new int [1 + e.weekdays.Length];
	                // Example: source 0 with chosen weekdays [2, 4] gives [0, 2, 4], and OnResume
	                // then copies day 0 onto 2 and onto 4.
	                pendingWeekdayDuplication[0] = weekdaySrc;
	                e.weekdays.CopyTo(pendingWeekdayDuplication, 1);

	                iboxCachedStartTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.START_TIMES);
	                iboxCachedEndTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.END_TIMES);
	                iboxCachedTypeTimes = _scheduleSurfaceView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES);

	                RunOnUiThread(() =>
	                {
	                    var end = Java.Lang.JavaSystem.CurrentTimeMillis();
	                    Log.Debug(TAG, "phone weekday select action duration: " + (end - start) + " ms");
	                    
	                    // Finishing the picker brings this activity back to OnResume, where the
	                    // pending copy is applied.
	                    e.Activity.Finish();
	                });
	            }));
            };

            var showWeekIntent = new Intent(this, typeof(PhoneSelectWeekdayActivity));
            // Passes the source weekday so the picker can exclude it as a target.
            showWeekIntent.PutExtra("excluded_weekdays_key", weekdaySrc);
            showWeekIntent.PutExtra("orientation_landscape_Key", true);
            _scheduleSurfaceView.Pause();
            StartActivity(showWeekIntent);
        }
        void HandleTemperatureComfortHiClick(object sender, EventArgs e)
        {
            // Each slider handler updates the pending field, the room model, the changed flag and
            // the row text, and only when the dialog reports a change.
            ShowTemperatureSlider (MODE_DAY, (float value, bool hasChanged) =>
            {
                if (hasChanged)
                {
                    _desiredTemperatureComfortHi = value;
                    // Writing into the room makes the new value show up in InitializeTemperatures
                    // after a resume, before Save has sent it.
                    _currentRoom.DesiredTempDay = _desiredTemperatureComfortHi.Value;
                    _tempHasChanged = hasChanged;

                    _comfortHiTempTextview.Text = GetPresentableTemperature (value);
                }
            });
        }
        void HandleTemperatureComfortLoClick(object sender, EventArgs e)
        {
            // Only reachable when the room has a second day temperature, since that row gets no
            // handler otherwise.
            ShowTemperatureSlider (MODE_COMFORT_LO, (float value, bool hasChanged) =>
            {
                if (hasChanged)
                {
                    _desiredTemperatureComfortLo = value;
                    _currentRoom.DesiredTempDay2 = _desiredTemperatureComfortLo.Value;
                    _tempHasChanged = hasChanged;

                    _comfortLoTempTextview.Text = GetPresentableTemperature (value);
                }
            });
        }
        void HandleTemperatureNightClick(object sender, EventArgs e)
        {
            ShowTemperatureSlider (MODE_NIGHT, (float value, bool hasChanged) =>
            {
                if (hasChanged)
                {
                    _desiredTemperatureNight = value;
                    _currentRoom.DesiredTempNight = _desiredTemperatureNight.Value;
                    _tempHasChanged = hasChanged;

                    _nightTempTextview.Text = GetPresentableTemperature (value);
                }
            });
        }
        #endregion

        #region Lifecycle
        /// <summary>
        /// The schedule is parked only while the view is running; Pause then stops it.
        /// </summary>
        protected override void OnPause()
        {
            Android.Util.Log.Debug("Schedule", "Pausing...");
            if (_scheduleSurfaceView.isRunning())
            {
                // Format is produced by SerializeSchedules; FillSchedules restores it on resume.
                _settings.Set(SETTINGS_SCHEDULE_PAUSED_TIMES, SerializeSchedules ());
                _scheduleSurfaceView.Pause();
            }
            base.OnPause();
        }
        protected override void OnResume()
        {
            base.OnResume();
            Android.Util.Log.Debug("Schedule", "Resuming...");
            // The work runs off the UI thread, and only InitializeTemperatures is sent back to the
            // UI thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                if(pendingWeekdayDuplication != null)
                {
                    Android.Util.Log.Debug("Schedule", "copying weekdays... "); 
                    // Local copy, so clearing the field below does not change the array being
                    // looped over.
                    int[] pendingWeekdayDuplicationThread = pendingWeekdayDuplication; 
                    for(int i = 1; i < pendingWeekdayDuplicationThread.Length; i++)
                    {
                        Android.Util.Log.Debug("Schedule", "Copying weekdays " + pendingWeekdayDuplicationThread[0] + " -> " + pendingWeekdayDuplicationThread[i]); 
                        // Index 0 is the source day; each later entry is a target.
                        _scheduleSurfaceView.CopyDay(pendingWeekdayDuplicationThread[0], pendingWeekdayDuplicationThread[i]); 
                    }
                    iboxCachedStartTimes = _scheduleSurfaceView.GetStartTimes (ScheduleSurfaceView.ScheduleParameter.START_TIMES);
                    iboxCachedEndTimes = _scheduleSurfaceView.GetStartTimes (ScheduleSurfaceView.ScheduleParameter.END_TIMES);
                    iboxCachedTypeTimes = _scheduleSurfaceView.GetStartTimes (ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES);
                    // Clearing the parked string makes FillSchedules use the freshly copied caches
                    // instead of the schedule parked before the picker opened.
                    _settings.Set(SETTINGS_SCHEDULE_PAUSED_TIMES, "");
                    pendingWeekdayDuplication = null;
                    // A weekday copy counts as an unsaved change for the Cancel prompt.
                    _tempHasChanged = true;
                }
                // The view is resumed only after any pending copies have been made.
                if(!_scheduleSurfaceView.isRunning())
                {
                    _scheduleSurfaceView.Resume();
                }

                // HACK: defer UI initialization on resume until the _scheduleSurfaceView has returned
                FillSchedules(false);
				// Refreshes the temperature rows from the room model, which the slider callbacks
				// may have changed.
				RunOnUiThread(() => {
                    InitializeTemperatures();
                });
            }));
        }
        #endregion

        #region schedule serialization hacks
        // HACK: serialize schedule settings until they are really saved to the server
        protected string SerializeSchedules()
        {
            // Format is the start, end and type arrays, each joined with ';', then joined with
            // '_', e.g. "a;b_c;d_e;f".
            var starts = String.Join(";", _scheduleSurfaceView.GetStartTimes (ScheduleSurfaceView.ScheduleParameter.START_TIMES));
            var ends = String.Join(";", _scheduleSurfaceView.GetStartTimes (ScheduleSurfaceView.ScheduleParameter.END_TIMES));
            var types = String.Join(";", _scheduleSurfaceView.GetStartTimes (ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES));
            return starts + "_" + ends + "_" + types;
        }
        // HACK: serialize schedule settings until they are really saved to the server
        protected void DeserializeSchedules(string str)
        {
            // Anything other than exactly three '_' parts is logged and ignored, leaving the view
            // as it was.
            var splitted = str.Split('_');
            if(splitted.Length != 3)
            {
                Log.Error(TAG, "Error deserializing stored schedule times: " + str);
                return;
            }
            // Each part is split back on ';' into the array that SetTimes expects.
            _scheduleSurfaceView.SetTimes(splitted[0].Split(';'), splitted[1].Split(';'), splitted[2].Split(';'));
        }
        #endregion
    }

   /// <summary>
   /// Collects an old password, a new password and its repeat; callers assign Apply before starting
   /// it and do the actual change in that handler.
   /// </summary>
   [Activity (Theme="@style/Theme.Daldavo", ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateHidden)]		
    public class PhoneChangePasswordActivity : BaseActivity
    {
        readonly string TAG = typeof(PhoneChangePasswordActivity).Name;
        
        /// <summary>
        /// Static handler shared by every instance; the caller sets it, and OnDestroy clears it so
        /// the handler does not outlive this screen.
        /// </summary>
        public static ApplyEventHandler Apply;

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentView (Resource.Layout.change_passwd);
            this.ActionBar.SetDisplayHomeAsUpEnabled (true);

            // The "hidePassword" extra hides the old-password field, for flows that do not ask for
            // it.
            bool hidePassword = Intent.GetBooleanExtra ("hidePassword", false);
            if (hidePassword) {
                FindViewById<FrameLayout> (Resource.Id.oldpass_layout).Visibility = ViewStates.Gone;
            }

        }
        
        protected override void OnDestroy ()
        {
            Apply = null;
            base.OnDestroy ();
        }
        
        override public bool OnCreateOptionsMenu (Android.Views.IMenu menu)
        {
           // The inflated menu provides action_check, which OnOptionsItemSelected routes to
           // HandleApplyOptionItemSelected.
           this.MenuInflater.Inflate (Resource.Menu.menu_old_new_new_confirm, menu);
            return base.OnCreateOptionsMenu (menu);
        }

        /// <summary>
        /// Carries the activity too, so the handler can show errors on it or finish it.
        /// </summary>
        public class ApplyEventArgs : EventArgs {
            public Android.App.Activity Activity;
            public string OldPassword;
            public string NewPassword;
            public string NewPasswordRepeat;

            public ApplyEventArgs (Android.App.Activity activity, string oldPassword, string newPassword, string newPasswordRepeat)
            {
                this.Activity = activity;
                this.OldPassword = oldPassword;
                this.NewPassword = newPassword;
                this.NewPasswordRepeat = newPasswordRepeat;
            }
        }
        public delegate void ApplyEventHandler (object source, ApplyEventArgs e);
        
        void HandleApplyOptionItemSelected ()
        {
            var oldPasswordEditText = FindViewById<TextView> (Resource.Id.oldpass);
            var newPasswordEditText = FindViewById<TextView> (Resource.Id.confirmpass);
            var newPasswordRepeatEditText = FindViewById<TextView> (Resource.Id.newpass);
            // Mismatch is checked first, so the emptiness check below is reached only when both
            // fields match.
            if (newPasswordEditText.Text != newPasswordRepeatEditText.Text) {
                DaldavoDialogs.ShowErrorDialog (this, Resources.GetString (Resource.String.Password_Do_Not_Match), null);
                return;
            }
            // When the fields match, an empty value here means both are empty.
            if (string.IsNullOrEmpty (newPasswordEditText.Text) || string.IsNullOrEmpty (newPasswordEditText.Text)) {
                DaldavoDialogs.ShowErrorDialog (this, Resources.GetString (Resource.String.ChangePassNoEmptyPass), null);
                return;
            }

            // The soft keyboard is hidden for all three fields before the handler runs, so any
            // dialog it shows is not covered.
            if (Apply != null) {
                InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(oldPasswordEditText.WindowToken, 0);
                imm.HideSoftInputFromWindow(newPasswordEditText.WindowToken, 0);
                imm.HideSoftInputFromWindow(newPasswordRepeatEditText.WindowToken, 0);
                
                // The screen stays open; closing it is left to the handler through the activity in
                // the event args.
                Apply (this, new ApplyEventArgs (this, oldPasswordEditText.Text, newPasswordEditText.Text, newPasswordRepeatEditText.Text));
            } else {
                Android.Util.Log.Warn (TAG, "no apply callback given. forgot to set callback?");
            }
        }
            
        public override bool OnOptionsItemSelected (Android.Views.IMenuItem item)
        {
            
            // Home closes without applying; the check item runs validation and the Apply handler.
            switch (item.ItemId) {
            case Android.Resource.Id.Home:
                Finish();         
                break;
            case Resource.Id.action_check:
                HandleApplyOptionItemSelected();
                break;
            }
            return base.OnOptionsItemSelected (item);
        }
    }
}

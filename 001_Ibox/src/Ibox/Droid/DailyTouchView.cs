/*
 * Drives one ibox's screen: a temperature wheel for the selected room, a pager of room groups, a
 * rounded temperature label and scene buttons. Initialize takes the ibox from the parameters,
 * wires its events, the wheel's touch callbacks and the pager, and then requests room groups and
 * base version info. The selection lives on the ibox as selectedOffset (the page),
 * SelectedRoomIndex (the row) and CurrentSelectedRoom. A tap, a page scroll or a room-group update
 * changes it and installs a new TemperatureRegulator as the wheel's model. OnDestroy detaches the
 * named handlers and runs the queued per-room cleanups.
 */
#pragma warning disable CS0618

using System;
using System.Collections.Generic;
using System.Timers;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Graphics.Drawable;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Privovia;
using Privovia.Droid;
using Privovia.Droid.Helpers;
using Privovia.Sentry;
using Privovia.Helpers;
using Privovia.Tools;

using RestSharp;

using Ibox.Model;

using Java.Text;
using Java.Util;
using Source.Android.Helpers;

using Exception = System.Exception;
using Math = System.Math;
using String = System.String;
using Attribute = System.Attribute;
using Android.Support.V4.View;
using Syvavio.Droid;

namespace Ibox.Droid
{
	public class DailyTouchView : Privovia.Droid.Fragment
	{
		/// <summary>
		/// This is static, so it is shared by every instance. Initialize sets it to true, and no
		/// code in this class sets it back.
		/// </summary>
		public static bool isActive = false;
		public static int selectedVertical = 0;
		private GLWheelRendererView glWheelView;

		public GenericIbox MyIbox {
			get;
			protected set;
		}

		public IboxRoom CurrentRoom {
			get;
			protected set;
		}

		protected ViewPager RoomPager;
		protected TextView _BottomTemperature;

		private static bool _isInfoButtonInitialized = false;
		/// <summary>
		/// This list is static so that handlers an earlier instance put on the activity's info
		/// button can still be found. Initialize detaches every listed handler before adding its
		/// own, which leaves one live click handler even when the fragment is created again.
		/// </summary>
		private static List<EventHandler> clickHandlers = new List<EventHandler>();

		private LinearLayout _StatusParent;

		/// <summary>
		/// This holds milliseconds since DateTime's epoch. Only the wheel rotation callback writes
		/// it, at most once per second.
		/// </summary>
		protected long _LastTime = 0L;

		private global::Source.Android.Helpers.SystemInfoDialog _SystemInfoDialog;

		private Activity _activity = null;

		/// <summary>
		/// This is the log tag that HandleOnActualRoomUpdate uses when it catches an exception.
		/// </summary>
		readonly string TAG = typeof(DailyTouchView).Name;

		private bool IsCurrentlyVisible;
		private bool _tenantWarningAlreadyShown = false;
		private Privovia.Parameters _params;
		private bool ShouldRefreshScenes;

		/// <summary>
		/// Picks the layout resource and keeps the parameters. Initialize later reads the ibox from
		/// the base Parameters under the key "ibox".
		/// </summary>
		public DailyTouchView(Privovia.Parameters p) :
			base(p)
		{
			this.ViewResourceId = Resource.Layout.properties_dailytouch;
			_params = p;
		}

		/// <summary>
		/// Called when the view resumes
		/// </summary>
		public override void OnResume()
		{
			IsCurrentlyVisible = true;
			if (RoomPager != null && MyIbox != null)
			{
				// This restores the page kept on the ibox and makes the adapter redraw and
				// reselect. It is skipped until Initialize has created the pager through
				// RoomPagerInit.
				RoomPager.CurrentItem = (int)MyIbox.selectedOffset;
				((ItemGroupPagerAdapter)RoomPager.Adapter).NotifyDataSetChanged();
				((ItemGroupPagerAdapter)RoomPager.Adapter).SetShouldSelect(true);
			}

			if (glWheelView != null)
			{
				// The key joins UniqueId, UserId and a fixed suffix, so each ibox and user has its
				// own setting. A missing or unparsable value becomes true, so wheel sound defaults
				// to on.
				var wheelVoice = Dep.Get<SettingsStore>("settings").Get(MyIbox.UniqueId + MyIbox.UserId + "audiosettings_wheelvoice");
				bool bWheelVoice;
				if (!bool.TryParse(wheelVoice, out bWheelVoice))
				{
					bWheelVoice = true;
				}
				glWheelView.ShouldEnableSound(bWheelVoice);
			}


			// The info button belongs to the activity, not this fragment's view. It is made
			// visible here and hidden again in OnPause.
			var imageButton = Activity.FindViewById<ImageButton>(Resource.Id.daldavodialogbutton);
			if (imageButton != null)
			{
				imageButton.Visibility = ViewStates.Visible;
			}

			TutorialOverlay.ShowTutorialScreen(Activity.SupportFragmentManager, TutorialOverlay.TutorialCategory.DailyTouch);
			// Scene buttons need the ibox's feature list, so they wait for OnUsable when the ibox
			// is not ready yet. A single handler is kept however often this runs.
			if (MyIbox.IsUsable) {
				InitializeSceneButtons(false);
			}
			else {
				MyIbox.OnUsable -= HandleUsableForScenes;
				MyIbox.OnUsable += HandleUsableForScenes;
			}
		    MyIbox.TriggerSceneStatusUpdate(false);
			base.OnResume();
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DailyTouchView()
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle bundle)
		{
			return base.OnCreateView(inflater, container, bundle);
		}

		protected override void Initialize(Bundle bundle)
		{
			isActive = true;

			// Everything after this line needs MyIbox, so Initialize throws if the parameters hold
			// no ibox.
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			MyIbox.OnCurrentSelectedRoomChange += HandleOnCurrentSelectedRoomChange;
			// Hides the progress indicator and updates the label on the UI thread once the ibox is
			// usable. Activity is null while the fragment is detached, and any label error is
			// swallowed.
			MyIbox.OnUsable += (bool obj) =>
			{
				Dep.Get<ProgressIndicator>("progressindicator").HideIndicator();
				if (Activity != null)
				{
					Activity.RunOnUiThread(() =>
					{
						try
						{
							SetBottomTemperatureText();
						}
						catch (Exception) { }
					});
				}
			};
			// Removing the handler before adding it keeps a single subscription if Initialize runs
			// again on the same instance.
			MyIbox.OnFeaturesChanged -= HandleFeaturesChanged;
			MyIbox.OnFeaturesChanged += HandleFeaturesChanged;
			glWheelView = View.FindViewById(Resource.Id.wheel_view) as GLWheelRendererView;
			_BottomTemperature = View.FindViewById<TextView>(Resource.Id.temperature_view);
			_StatusParent = Activity.FindViewById<LinearLayout>(Resource.Id.status_parent);

			var animation = AnimationUtils.LoadAnimation(Activity, Resource.Anim.fade_out);
			animation.AnimationEnd += (sender, e) =>
			{
				_StatusParent.Visibility = ViewStates.Invisible;
			};

			// Unlike OnResume, this read supplies "true" as the default. bool.Parse throws on a
			// stored value that is not "true" or "false".
			var wheelVoice = Dep.Get<SettingsStore>("settings").Get(MyIbox.UniqueId + MyIbox.UserId + "audiosettings_wheelvoice", "true");
			var bWheelVoice = bool.Parse(wheelVoice);

			glWheelView.ShouldEnableSound(bWheelVoice);

			// The callback only stamps _LastTime, at most once per 1000 ms and only for a
			// DemoIbox. It returns early when the fragment has no view or activity.
			glWheelView.addRotationCallback((f) =>
			{
				if (View == null || Activity == null)
					return;


				long time = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

				if ((time - _LastTime) > 1000L && MyIbox is DemoIbox)
				{
					_LastTime = time;
				}

			});

			// DOWN scrolls the room list to the selected row and marks the target as being
			// touched. MOVE pushes the wheel's moving value straight to the room. Any other status
			// ends touch mode and refreshes the label. The refresh timer stays paused from DOWN
			// through MOVE and resumes on release.
			glWheelView.OnTouchStatusChange += (touchstatus) =>
			{
				if (touchstatus == GLWheelRendererView.TOUCHSTATUS_DOWN) {
					Activity.RunOnUiThread(delegate {
						// This looks up the list of the current page. List views are Android
						// views, so they are only touched on the UI thread.
						var s = ((ItemGroupPagerAdapter)RoomPager.Adapter).GetListView((int)MyIbox.selectedOffset);
						s.SetSelection(MyIbox.SelectedRoomIndex);
					});
					glWheelView.Model.Room.TriggerOnDesiredRoomTemperatureTouchActiveUpdate(true);
					MyIbox.PauseRefreshTimer();
				} else if (touchstatus == GLWheelRendererView.TOUCHSTATUS_MOVE) {
					glWheelView.Model.Room.TriggerOnDesiredRoomTemperatureUpdateDirect(glWheelView.Model.MovingValue);
					MyIbox.PauseRefreshTimer();
				} else {
					glWheelView.Model.Room.TriggerOnDesiredRoomTemperatureTouchActiveUpdate(false);
					SetBottomTemperatureText();
					MyIbox.ResumeRefreshTimer();
				}
			};
			// The pager, and with it the OnRoomGroupsUpdate handler, must exist before the room
			// groups are requested, or the first group list would arrive with nobody listening.
			RoomPagerInit();
			MyIbox.TriggerRoomGroupsUpdate(false);

			// The error is reported to Sentry only while the fragment is attached.
			MyIbox.OnSceneNotConfiguredError += (args) =>
			{
				Local _ = Dep.Get<Local>("local");
				if (Activity != null)
				{
					AndroidSentryProvider.Instance.Capture("SceneNotConfiguredError");
				}
			};

			// The stale handlers in the static list are detached first; then one new handler is
			// added and recorded.
			var imageButton = Activity.FindViewById<ImageButton>(Resource.Id.daldavodialogbutton);
			if (imageButton != null)
			{
				foreach (var handler in clickHandlers)
				{
					imageButton.Click -= handler;
				}

				EventHandler temp = (sender, e) =>
				{
					// A fresh dialog is built on every click and shown on the activity stored in
					// OnAttach.
					_SystemInfoDialog = new SystemInfoDialog(MyIbox, Dep);
					_SystemInfoDialog.ShowInfoDialog(_activity);
				};

				imageButton.Click += temp;

				clickHandlers.Add(temp);
			}

			// The answer arrives later through HandleBaseVersionResponse, which checks that the
			// fragment is still attached.
			MyIbox.GetBaseVersion(HandleBaseVersionResponse);
		}

		/// <summary>
		/// Context and Resources are needed, so nothing happens when the fragment is detached. A
		/// gateway update takes precedence: if both flags are true, only the gateway dialog
		/// appears. Each dialog is handed its Execute method and SetUpdateTimestamp as its two
		/// actions.
		/// </summary>
		private void HandleBaseVersionResponse((bool gatewayUpdate, bool baseUpdate) baseInfo)
		{
			if(Context == null || Activity == null)
			{
				return;
			}

			if(baseInfo.gatewayUpdate)
			{
				DaldavoDialogs.ShowConfirmationDialog(Context, Resources.GetString(Resource.String.dailytouch_gateway_update_text), ExecuteGatewayUpdate, SetUpdateTimestamp, Resource.String.settings_updates_later, Resource.String.cancel, Resource.String.ok);
			}
			else
			{
				if(baseInfo.baseUpdate)
				{
					DaldavoDialogs.ShowConfirmationDialog(Context, Resources.GetString(Resource.String.dailytouch_base_update_text), ExecuteBaseUpdate, SetUpdateTimestamp, Resource.String.settings_updates_later, Resource.String.cancel, Resource.String.ok);
				}
			}
		}

		/// <summary>
		/// Packs the activity, a gateway_update flag and the ibox, and routes them through
		/// Container to "xpert/display".
		/// </summary>
		private void ExecuteGatewayUpdate()
		{
			Parameters updateParams = new Parameters();
			updateParams.Put("Activity", Activity);
			updateParams.Put("gateway_update", true);
			updateParams.Put("ibox", MyIbox);

			Container.Process("xpert/display", updateParams);
		}

		/// <summary>
		/// Works like ExecuteGatewayUpdate, but sends a base_update flag to
		/// "settings/displayFirstAssistant".
		/// </summary>
		private void ExecuteBaseUpdate()
		{
			Parameters updateParams = new Parameters();
			updateParams.Put("Activity", Activity);
			updateParams.Put("base_update", true);
			updateParams.Put("ibox", MyIbox);

			Container.Process("settings/displayFirstAssistant", updateParams);
		}

		private void SetUpdateTimestamp()
		{
			var settings = Dep.Get<SettingsStore>("settings");
			// Stores the current Unix time in seconds as text. The key is suffixed with "_" and
			// UniqueId, so each ibox keeps its own timestamp.
			settings.Set(SettingsKeys.UpdateTimestamp + "_" + MyIbox.UniqueId, DateTimeOffset.Now.ToUnixTimeSeconds().ToString());
		}

		public override void OnAttach(Activity activity)
		{
			base.OnAttach(activity);
			// The info dialog is shown on this stored activity rather than on the Activity
			// property.
			_activity = activity;
		}

		/// <summary>
		/// A feature change rebuilds the scene buttons on the UI thread with animation, so shower
		/// appears or disappears with a fade.
		/// </summary>
		void HandleFeaturesChanged()
		{
			UIThreadHelper.RunOnUIThread(Activity, () =>
			{
				InitializeSceneButtons(true);
			});
		}

		/// <summary>
		/// The fragment may have lost its view by the time the ibox becomes usable; in that case
		/// nothing is rebuilt.
		/// </summary>
		private void HandleUsableForScenes(bool usable)
		{
			UIThreadHelper.RunOnUIThread(Activity, () =>
			{
				if (View != null)
					InitializeSceneButtons(false);
			});
		}

		/// <summary>
		/// This list is passed to the pager adapter. Each room-group update clears it and refills
		/// it in place instead of replacing it.
		/// </summary>
		protected JavaList<IboxItemGroup> RoomGroups = new JavaList<IboxItemGroup>();

		/// <summary>
		/// Returns the preset_button layout in every case. If Initialize has not yet set MyIbox,
		/// this loads the ibox from Parameters first.
		/// </summary>
		private int GetButtonViewResource()
		{
			int length = 4; // standard length;
			if(MyIbox == null)
			{
				MyIbox = Parameters.Get<GenericIbox>("ibox");
			}
			if (MyIbox.FeatureExists("shower"))
			{
				length++;
			}
			if (MyIbox.FeatureExists("standby"))
			{
				length++;
			}

			return Resource.Layout.preset_button;
		}

		/// <summary>
		/// Clears the holder and inflates a fresh button row, so each call works on new views.
		/// Shower and standby are shown only when the ibox has those features. Boost, party, leave
		/// and holiday are initialised on every call.
		/// </summary>
		private void InitializeSceneButtons(bool shouldAnimate = false) {
			var scenesHolder = View.FindViewById<ViewGroup>(Resource.Id.scenes_holder);
			scenesHolder.RemoveAllViews();
			View.Inflate(Activity, GetButtonViewResource(), scenesHolder);

			// Initializing the preset buttons
			var showerButton = View.FindViewById<PresetButton>(Resource.Id.preset_shower);

			if (MyIbox.FeatureExists("shower"))
			{
				showerButton.PresetInit(Activity, MyIbox, GenericIbox.Scenes.Shower, Resource.Drawable.icon_ds_on_shower, Resource.Drawable.icon_ds_off_shower, Container);
				showerButton.Visibility = ViewStates.Visible;
				// With animation, shower fades in over 750 ms after being made visible.
				if (shouldAnimate)
				{
					var anim = AnimationUtils.LoadAnimation(Activity, Resource.Anim.fade_in);
					anim.Duration = 750;
					UIThreadHelper.RunOnUIThread(Activity, () =>
					{
						showerButton.StartAnimation(anim);
					});
				}
			}
			else
			{
				System.Action makeInvis = () =>
				{
					showerButton.Visibility = ViewStates.Gone;
				};
				// When hiding with animation, the button becomes Gone only at the end of the 750
				// ms fade, so the fade stays visible; without animation it disappears at once.
				if (shouldAnimate)
				{
					var anim = AnimationUtils.LoadAnimation(Activity, Resource.Anim.fade_out);
					anim.Duration = 750;
					anim.AnimationEnd += (sender, e) =>
					{
						UIThreadHelper.RunOnUIThread(Activity, makeInvis);
					};
					UIThreadHelper.RunOnUIThread(Activity, () =>
					{
						showerButton.StartAnimation(anim);
					});
				}
				else
				{
					makeInvis();
				}
			}

			var standbyButton = View.FindViewById<PresetButton>(Resource.Id.preset_standby);
			if (MyIbox.FeatureExists("standby"))
			{
				standbyButton.Visibility = ViewStates.Visible;
				standbyButton.PresetInit(Activity, MyIbox, GenericIbox.Scenes.Standby, Resource.Drawable.icon_ds_on_standby, Resource.Drawable.icon_ds_off_standby, Container);
			}
			else
			{
				standbyButton.Visibility = ViewStates.Gone;
			}

			var boostButton = View.FindViewById<PresetButton>(Resource.Id.preset_boost);
			boostButton.PresetInit(Activity, MyIbox, GenericIbox.Scenes.Boost, Resource.Drawable.icon_ds_on_boost, Resource.Drawable.icon_ds_off_boost, Container);

			var partyButton = View.FindViewById<PresetButton>(Resource.Id.preset_party);
			partyButton.PresetInit(Activity, MyIbox, GenericIbox.Scenes.Party, Resource.Drawable.icon_ds_on_party, Resource.Drawable.icon_ds_off_party, Container);

			var leaveButton = View.FindViewById<PresetButton>(Resource.Id.preset_leave);
			leaveButton.PresetInit(Activity, MyIbox, GenericIbox.Scenes.Leave, Resource.Drawable.icon_ds_on_leave, Resource.Drawable.icon_ds_off_leave, Container);

			// The energy-mode button is bound to the Holiday scene.
			var energyButton = View.FindViewById<PresetButton>(Resource.Id.preset_energy_mode);
			energyButton.PresetInit(Activity, MyIbox, GenericIbox.Scenes.Holiday, Resource.Drawable.icon_ds_on_holiday, Resource.Drawable.icon_ds_off_holiday, Container);
		}

		/// <summary>
		/// The wheel is deactivated when the room's minimum equals its maximum, leaving no range to
		/// turn through; for example, min 20 and max 20 gives Activated false.
		/// </summary>
		private void HandleOnCurrentSelectedRoomChange(IboxRoom obj)
		{
			if (MyIbox == null || MyIbox.CurrentSelectedRoom == null)
				return;
			glWheelView.Activated = !(MyIbox.CurrentSelectedRoom.MaxTemperature == MyIbox.CurrentSelectedRoom.MinTemperature);
		}

		/// <summary>
		/// Leaves the label untouched when no room is selected. It shows dashes when both limits
		/// carry the value checked in IsInvalidTemp, and otherwise shows the wheel model's value.
		/// </summary>
		private void SetBottomTemperatureText() {

			if (MyIbox.CurrentSelectedRoom == null)
			{
				return;
			}

			if (IsInvalidTemp())
			{
				_BottomTemperature.TextFormatted = Html.FromHtml("<b>- - - </b>");
				return;
			}

			_BottomTemperature.TextFormatted = FormatTemperatureText(glWheelView.Model.Value);
		}

		private bool IsInvalidTemp()
		{
			// This returns true only when both limits, truncated to int, equal 32768.
			return (int)MyIbox.CurrentSelectedRoom.MinTemperature == 32768 && (int)MyIbox.CurrentSelectedRoom.MaxTemperature == 32768;
		}

		/// <summary>
		/// Rounds to the nearest half and splits the result into a bold whole part and a small
		/// digit, so the digit is always 0 or 5. For 21.34: times 2 is 42.68, which rounds to 43;
		/// divided by 2 that is 21.5, giving "&lt;b&gt;21&lt;/b&gt;", the Comma string, then
		/// "&lt;small&gt;5&lt;/small&gt;°". Math.Round sends ties to the even number, so 21.25
		/// becomes 21.0 and 21.75 becomes 22.0.
		/// </summary>
		ISpanned FormatTemperatureText(float temperature)
		{
			float rounded = float.Parse(string.Format("{0:F1}", (Math.Round(temperature * 2) / 2))); // Round the the nearest half
			var wholeValue = Math.Floor(rounded);
			var decimalValue = Math.Floor((rounded - wholeValue) * 10);

			return Html.FromHtml("<b>" + wholeValue.ToString() + "</b>" + Resources.GetString(Resource.String.Comma) + "<small>" + decimalValue.ToString() + "</small>°");
		}

		private void RoomPagerInit()
		{
			RoomPager = View.FindViewById(Resource.Id.IBOXItemPager).JavaCast<ViewPager>();

			// The adapter is built over RoomGroups, which starts empty and is filled by the
			// OnRoomGroupsUpdate handler below.
			ItemGroupPagerAdapter groupAdapter = new ItemGroupPagerAdapter(Activity, Resource.Layout.ibox_itemgroup, Resource.Layout.ibox_itemgroup_item, RoomGroups, MyIbox, false);
			groupAdapter.HideStatus = true;
			RoomPager.Adapter = groupAdapter;

			CirclePageIndicator indicator = View.FindViewById<CirclePageIndicator>(Resource.Id.indicator);
			// Page changes reach the fragment through the indicator's listener, which updates the
			// selection in OnPageScrolled.
			indicator.SetOnPageChangeListener(new CustomPageScrolledListener(this));
			indicator.SetViewPager(RoomPager);
			// A tap selects the room and stores the row, room and page on the ibox. It subscribes
			// to the room's actual temperature, removing first to avoid duplicates, and queues the
			// unsubscribe for OnDestroy. CurrentSelectedRoom is set before Regulator because the
			// label refresh in the setter reads it.
			groupAdapter.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs e) =>
			{
				MyIbox.SelectedRoomIndex = e.Position;
				MyIbox.CurrentSelectedRoom = RoomGroups[RoomPager.CurrentItem].Item[e.Position] as IboxRoom;

				IboxRoom room = RoomGroups[RoomPager.CurrentItem].Item[e.Position] as IboxRoom;
				room.OnActualRoomTemperatureUpdate -= HandleOnActualRoomUpdate;
				room.OnActualRoomTemperatureUpdate += HandleOnActualRoomUpdate;
				// Every tap adds another delegate. Running them all in OnDestroy is harmless,
				// because removing a handler that is no longer attached does nothing.
				_onCleanupEventHandlers += () =>
				{
					room.OnActualRoomTemperatureUpdate -= HandleOnActualRoomUpdate;
				};

				MyIbox.selectedOffset = RoomPager.CurrentItem;
				Regulator = new TemperatureRegulator(MyIbox.CurrentSelectedRoom);

				Activity.RunOnUiThread(() =>
				{
					e.View.Pressed = true;
				});

				groupAdapter.NotifyDataSetChanged();
			};

			// Rebuilds the pager's data on the UI thread. Before that, it saves the current list's
			// first visible row and the top pixel of its first child in ScrollData, so the list
			// can return to the same spot.
			MyIbox.OnRoomGroupsUpdate += (IboxRoomGroup[] IboxRoomGroups) =>
			{
				try {
					if (Activity == null) {
						return;
					}

					Activity.RunOnUiThread(() =>
					{
						IParcelable state = RoomPager.OnSaveInstanceState();

						ItemGroupPagerAdapter adapter = (ItemGroupPagerAdapter)RoomPager.Adapter;
						var firstVisible = 0;
						var topOffset = 0;
						// Until the adapter has created a page, there is no list to read, so the
						// position stays at row 0 with offset 0.
						if (adapter.PagedViews.Count > 0)
						{
							firstVisible = ((ItemGroupPagerAdapter)RoomPager.Adapter).GetListView((int)MyIbox.selectedOffset).FirstVisiblePosition;
							var topView = ((ItemGroupPagerAdapter)RoomPager.Adapter).GetListView((int)MyIbox.selectedOffset).GetChildAt(0);
							topOffset = (topView == null) ? 0 : topView.Top;
						}

						adapter.ScrollData.ShouldAutoScroll = true;
						adapter.ScrollData.index = firstVisible;
						adapter.ScrollData.top = topOffset;

						RoomPager.Adapter.StartUpdate(View);
						RoomGroups.Clear();
						// Empty groups are skipped, so pages exist only for groups with items.
						// Incoming groups with 3, 0 and 2 items give two pages, and the third
						// group becomes page 1.
						foreach (Object o in IboxRoomGroups)
						{
							if (((IboxRoomGroup)o).Item.Length == 0)
							{
								continue;
							}
							RoomGroups.Add((IboxItemGroup)o);
						}
						if (RoomGroups.Count > 0)
						{
							// An offset or index that is out of range after the rebuild falls
							// back to the first room of the first group.
							if ((int)MyIbox.selectedOffset >= RoomGroups.Count)
							{
								MyIbox.selectedOffset = 0;
								MyIbox.SelectedRoomIndex = 0;
							}
							if (MyIbox.SelectedRoomIndex >= ((IboxRoomGroup)RoomGroups[(int)MyIbox.selectedOffset]).Item.Length)
							{
								MyIbox.SelectedRoomIndex = 0;
							}
							// As on a tap, the chosen room is stored and subscribed, and its
							// unsubscribe is queued.
							MyIbox.CurrentSelectedRoom = (RoomGroups[(int)MyIbox.selectedOffset]).Item[MyIbox.SelectedRoomIndex] as IboxRoom;
							IboxRoom room = (RoomGroups[(int)MyIbox.selectedOffset]).Item[MyIbox.SelectedRoomIndex] as IboxRoom;
							room.OnActualRoomTemperatureUpdate -= HandleOnActualRoomUpdate;
							room.OnActualRoomTemperatureUpdate += HandleOnActualRoomUpdate;

							_onCleanupEventHandlers += () =>
							{
								room.OnActualRoomTemperatureUpdate -= HandleOnActualRoomUpdate;
							};

							RoomPager.Adapter.FinishUpdate(View);
							 
							// Setting the same adapter again makes the pager rebuild its pages
							// before the data change is announced.
							RoomPager.Adapter = RoomPager.Adapter;
							RoomPager.Adapter.NotifyDataSetChanged();

							RoomPager.Invalidate();
							// The indicator is resized for the new page count and redrawn at its
							// current page.
							indicator.UpdatePageSize();
							indicator.Invalidate();
							indicator.SetCurrentItem(indicator.GetCurrentItem());
							Regulator = new TemperatureRegulator(MyIbox.CurrentSelectedRoom);
						}
						else
						{
							// With no non-empty groups, the update is only closed.
							// CurrentSelectedRoom and Regulator keep their earlier values.
							RoomPager.Adapter.FinishUpdate(View);
							RoomPager.Adapter.NotifyDataSetChanged();
						}

					});
				} catch (Exception e) {
					// Only exceptions thrown while scheduling reach this catch. The lambda runs
					// later on the UI thread, outside this try.
					Console.WriteLine("EXC: " + e.Message);
				}
			};
		}

		private TemperatureRegulator _Regulator;

		/// <summary>
		/// Setting a regulator drops all RegulatorValueChanged subscribers and gives the regulator
		/// to the wheel as its model. Then it refreshes the label, which reads the wheel's model,
		/// so the model must be set first. For a non-null regulator it subscribes UpdateView again,
		/// so exactly one subscriber remains.
		/// </summary>
		protected TemperatureRegulator Regulator {
			get {
				return _Regulator;
			}
			set {
				if(RegulatorValueChanged != null) {
					RegulatorValueChanged = null;
				}

				_Regulator = value;
				if (glWheelView != null) {
					glWheelView.Model = Regulator;
				}

				UpdateView();

				if (_Regulator != null) {
					RegulatorValueChanged += (float arg) =>
					{
						UpdateView();
					};
				}
			}
		}

		protected Action<float> RegulatorValueChanged;

		protected void UpdateView() {
			SetBottomTemperatureText();
		}

		long LastTimeChanged = 0L;

		/// <summary>
		/// Refreshes the pager at most about once per 2000 ms. For example, a call at now 10 000
		/// with LastTimeChanged at 7 000 triggers a refresh. The stamp is written inside the
		/// UI-thread lambda, so calls that arrive before it runs can each schedule a refresh. If
		/// Activity is null, the throw is caught and logged.
		/// </summary>
		private void HandleOnActualRoomUpdate(float f) {
			try {
				long now = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
				if (now - LastTimeChanged > 2000L) {
					Activity.RunOnUiThread(() => {
						LastTimeChanged = now;
						RoomPager.Adapter.NotifyDataSetChanged();
					});
				}
			} catch(Exception e) {
				Log.Error(TAG, e.Message);
			}
		}

		/// <summary>
		/// Counterpart to OnResume: the activity's info button is hidden while the fragment is
		/// paused.
		/// </summary>
		public override void OnPause() {
			base.OnPause();

			IsCurrentlyVisible = false;

			var imageButton = Activity.FindViewById<ImageButton>(Resource.Id.daldavodialogbutton);
			if (imageButton != null)
			{
				imageButton.Visibility = ViewStates.Invisible;
			}
		}

		public override void OnDestroy()
		{
			base.OnDestroy();

			// The named handlers are removed here, and the queued per-room unsubscribes run once.
			MyIbox.OnCurrentSelectedRoomChange -= HandleOnCurrentSelectedRoomChange;
			MyIbox.OnFeaturesChanged -= HandleFeaturesChanged;
			MyIbox.OnUsable -= HandleUsableForScenes;
			if(_onCleanupEventHandlers != null)
			{
				_onCleanupEventHandlers.Invoke();
			}
		}

		/// <summary>
		/// This collects actions that unsubscribe HandleOnActualRoomUpdate from each room selected
		/// while the fragment lived.
		/// </summary>
		private event Action _onCleanupEventHandlers;

		/// <summary>
		/// Detects a page change when OnPageScrolled reports a position other than the last one. It
		/// then selects the first room of the new page, scrolls its list to the top and installs a
		/// new regulator. currentPage starts at 0, so scrolling on the first page does not count as
		/// a change. Exceptions, such as a page beyond RoomGroups, are only written to the console.
		/// </summary>
		class CustomPageScrolledListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
		{
			DailyTouchView Outer;
			int currentPage;

			public CustomPageScrolledListener(DailyTouchView outer) {
				Outer = outer;
			}

			public void OnPageScrollStateChanged(int state) {

			}

			public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) {
				if (currentPage != position) {
					try {
						Outer.MyIbox.selectedOffset = position;
						Outer.MyIbox.SelectedRoomIndex = 0;
						ItemGroupPagerAdapter a = (ItemGroupPagerAdapter)Outer.RoomPager.Adapter;
						a.NotifyDataSetChanged();
						a.SetShouldSelect(true);
						a.GetListView((int)Outer.MyIbox.selectedOffset).SmoothScrollToPosition(0);
						Outer.MyIbox.CurrentSelectedRoom = Outer.RoomGroups[(int)Outer.MyIbox.selectedOffset].Item[Outer.MyIbox.SelectedRoomIndex] as IboxRoom;
						Outer.Regulator = new TemperatureRegulator(Outer.MyIbox.CurrentSelectedRoom);
					} catch (Exception e) {
						Console.WriteLine("Exception occured in DailyTouch/OnPageScrolled " + e.Message);
					}
				}

				currentPage = position;
			}

			public void OnPageSelected(int position) {
			}
		}

		/// <summary>
		/// Makes the given view invisible when an animation ends; start and repeat do nothing.
		/// </summary>
		class CustomAnimationListener : Java.Lang.Object, Animation.IAnimationListener
		{
			View _View;

			public CustomAnimationListener(View v)
			{
				_View = v;
			}

			public void OnAnimationEnd(Animation animation)
			{
				_View.Visibility = ViewStates.Invisible;
			}

			public void OnAnimationRepeat(Animation animation)
			{
			}

			public void OnAnimationStart(Animation animation)
			{
			}
		}
	}
}

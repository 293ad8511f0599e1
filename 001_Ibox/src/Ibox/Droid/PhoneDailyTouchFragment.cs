/*
 * Shows the selected room on a rotary wheel and lets the user set its desired temperature by
 * touch. On resume it subscribes to the ibox's room-selection event and loads the current room.
 * Each room gets a new TemperatureRegulator, whose setter binds it to the wheel and refreshes the
 * bottom temperature text. Wheel touch statuses are passed on to PhoneMainActivity and to the
 * room, while OnTouch decides for each gesture whether touches go to the wheel or leave the view
 * pager free to swipe. On resume it also asks for base version info and may offer a gateway or
 * system update dialog.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Privovia;
using Privovia.Helpers;
using Privovia.Tools;
using Source.Privovia.Helpers;
using static Android.Views.View;
using Syvavio.Droid;



namespace Ibox.Droid
{
	public class PhoneDailyTouchFragment : BasicFragment, IOnTouchListener
	{
		private bool isInvalidTemp = false;
		private PhoneMainActivity _mainActivity;
		private GenericIbox _ibox;
		private TextView _bottomTemperature;
		private TextView _roomName;
		protected static readonly string TAG = typeof(PhoneDailyTouchFragment).Name;

		public IboxRoom CurrentRoom { get; protected set; }
		private TemperatureRegulator _Regulator;
		/// <summary>
		/// The setter clears any earlier handler first, so replacing the regulator never leaves two
		/// subscriptions. It binds the new model to the wheel before calling UpdateView, because
		/// SetBottomTemperature reads Wheel.Model.Value.
		/// </summary>
		protected TemperatureRegulator Regulator {
			get
			{ return _Regulator; }
			set
			{
				if (RegulatorValueChanged != null)
				{
					RegulatorValueChanged = null;
				}
                _Regulator = value;
				if (Wheel != null)
                {
					Wheel.Model = Regulator;
				}
				UpdateView();
				
				if (_Regulator != null)
                {
					// The handler reports the new desired temperature to the main activity and
					// redraws the bottom text.
					RegulatorValueChanged += (arg) =>
					{
						_mainActivity.OnDesiredTemperatureChange(arg);
						UpdateView();
					};
				}
			}
		}

		protected Action<float> RegulatorValueChanged;


        private GenericStore _store = GenericStore.Singleton;
		public GLWheelRendererView Wheel;
		public bool handlingWheelTouch = false;

		public PhoneDailyTouchFragment() : base("")
        {
		}

		/// <summary>
		/// _mainActivity is null when the context is not a PhoneMainActivity, and the parameterless
		/// constructor leaves it unset.
		/// </summary>
		public PhoneDailyTouchFragment(Context context, string title) : base(title)
		{
			_mainActivity = context as PhoneMainActivity;
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View rootView = inflater.Inflate(Resource.Layout.fragment_dailytouch_phone, container, false);

			_ibox = _store.Get<GenericIbox>("ibox");

			_roomName = rootView.FindViewById<TextView>(Resource.Id.roomName);

			Wheel = rootView.FindViewById(Resource.Id.wheel) as GLWheelRendererView;
			Wheel.Activated = true;
			Wheel.AlphaOnDeactivate = 0.85f;

			// Reads both Wheel and _ibox, so it must stay after both are assigned above.
			UpdateSoundSettings();

			Wheel.SetOnTouchListener(this);

			_bottomTemperature = rootView.FindViewById<TextView>(Resource.Id.bottomTemperature);

			// DOWN marks the room's touch as active and pauses the ibox refresh timer. MOVE pushes
			// the moving value straight to the room and pauses the timer again. Any other status
			// ends the touch, activates the desired temperature and rewrites the bottom text.
			Wheel.OnTouchStatusChange += (touchstatus) =>
			{
				if (touchstatus == GLWheelRendererView.TOUCHSTATUS_DOWN)
				{
					Android.Util.Log.Debug(Tag, "wheel touch started!");
					_mainActivity.OnDesiredTemperatureChange(Wheel.Model.Value);
					Wheel.Model.Room.TriggerOnDesiredRoomTemperatureTouchActiveUpdate(true);
					_ibox.PauseRefreshTimer();
				}
				else if (touchstatus == GLWheelRendererView.TOUCHSTATUS_MOVE)
				{
					_mainActivity.OnDesiredTemperatureChange(Wheel.Model.Value);
					Wheel.Model.Room.TriggerOnDesiredRoomTemperatureUpdateDirect(Wheel.Model.MovingValue);
					_ibox.PauseRefreshTimer();
				}
				else
				{
					Android.Util.Log.Debug(Tag, "wheel touch stopped!");
					_mainActivity.OnDesiredTemperatureActivated();
					Wheel.Model.Room.TriggerOnDesiredRoomTemperatureTouchActiveUpdate(false);
					SetBottomTemperature();
				}
			};

			if (_bottomTemperature != null)
			{
				_bottomTemperature.Click += (a, b) =>
				{
					// Assigning the selected room to itself runs the CurrentSelectedRoom setter
					// again.
					_ibox.CurrentSelectedRoom = _ibox.CurrentSelectedRoom;
				};
			}

			return rootView;
		}

		private void SetBottomTemperature()
		{
			if (_bottomTemperature != null)
			{
				// While isInvalidTemp is set, dashes are shown instead of a number.
				if (isInvalidTemp)
				{
					_bottomTemperature.TextFormatted = Html.FromHtml($"<b>- - -</b>");
				}
				else
				{
					_bottomTemperature.TextFormatted = FormatTemperatureText(Wheel.Model.Value);
				}
			}
		}

		public void HandleOnPageSelected(int position)
		{
		}

		public override void OnResume()
		{
			base.OnResume();
			_ibox.OnCurrentSelectedRoomChange += HandleCurrentSelectedRoomChange;
			// This subscription pairs with the removal in OnPause. The direct call loads the
			// current room without waiting for the next change event.
			HandleCurrentSelectedRoomChange();
			UpdateSoundSettings();

            _ibox.GetBaseVersion(HandleBaseVersionResponse);
        }

		public override void OnPause()
		{
			base.OnPause();
			_ibox.OnCurrentSelectedRoomChange -= HandleCurrentSelectedRoomChange;
		}

		void HandleBaseVersionResponse((bool, bool) baseInfo)
        {
			// Returns early when the fragment has no Activity or Context, because the dialogs need
			// both.
			if (this.Activity == null || this.Context == null)
            {
				return;
            }

			// Item1 selects the gateway update dialog and takes precedence. The system update is
			// offered only when Item1 is false and Item2 is true.
			if (baseInfo.Item1)
            {
				DaldavoDialogs.ShowConfirmationDialog(Context, Resources.GetString(Resource.String.Msg_NewGatewayVersionAvailable), ExecuteGatewayUpdate, SetUpdateTimestamp, Resource.String.DialogUpdateNow, Resource.String.DialogRemindLater, Resource.String.DialogIgnore);
			}
            else if (baseInfo.Item2)
            {
				DaldavoDialogs.ShowConfirmationDialog(Context, Resources.GetString(Resource.String.Msg_NewSystemVersionAvailable), ExecuteBaseUpdate, SetUpdateTimestamp, Resource.String.DialogUpdateNow, Resource.String.DialogRemindLater, Resource.String.DialogIgnore);
			}
		}

		private void ExecuteGatewayUpdate()
        {
			Intent intent = new Intent(Context, typeof(PhoneGatewayWebviewActivity));
			intent.PutExtra("gateway_update", true);

			if (intent != null)
			{
				StartActivity(intent);
			}
		}

		private void ExecuteBaseUpdate()
		{
			Intent intent = new Intent(Context, typeof(PhoneSystemWebviewActivity));
			intent.PutExtra("base_update", true);

			if (intent != null)
			{
				StartActivity(intent);
			}
		}

		private void SetUpdateTimestamp()
		{
			var settings = Container.GetSingleton().Dep.Get<SettingsStore>("settings");
			// The key is scoped to this ibox by appending its UniqueId. The value is the current
			// Unix time in seconds, stored as text.
			settings.Set(SettingsKeys.UpdateTimestamp + "_" + _ibox.UniqueId, DateTimeOffset.Now.ToUnixTimeSeconds().ToString());
		}

		private void UpdateSoundSettings()
		{
			// The key combines the ibox id, the user id and a fixed suffix, with "true" as the
			// default. bool.Parse throws on any stored text other than true or false, in any
			// letter case.
			var soundWheel = Container.GetSingleton().Dep.Get<SettingsStore>("settings").Get(_ibox.UniqueId + _ibox.UserId + "audiosettings_wheelvoice", "true");

			bool enableWheelSound = bool.Parse(soundWheel);

			Wheel.ShouldEnableSound(enableWheelSound);
		}

		Android.Text.ISpanned FormatTemperatureText(float temperature)
		{
			// Rounds to the nearest half degree using banker's rounding, then splits the result.
			// For example, 21.3 becomes 42.6, then 43, then 21.5, which gives whole part 21 and
			// decimal 5. A value of 21.25 gives 42.5, which rounds to 42 and so yields 21.0.
			float temperatureinfloat = float.Parse(string.Format("{0:F1}", Math.Round(temperature * 2) / 2));
			double temperatureMantissa = Math.Floor(temperatureinfloat);
			double temperatureDecimal = Math.Floor(((temperatureinfloat - temperatureMantissa) * 10));

			return Html.FromHtml("<b>" + temperatureMantissa.ToString() + "</b>" + this.Resources.GetString(Resource.String.Degree_Symbol) + "<small>" + temperatureDecimal.ToString() + "</small>°");
		}

		/// <summary>
		/// r is optional so that OnResume can call this directly. A null r falls back to the ibox's
		/// current room, and nothing happens without a room or an attached Activity.
		/// </summary>
		private void HandleCurrentSelectedRoomChange(IboxRoom r = null)
		{
			if (r == null)
			{
				r = _ibox.CurrentSelectedRoom;
			}

			if (r == null || this.Activity == null)
            {
				return;
            }

			this.Activity.RunOnUiThread(() =>
			{
				if (_roomName != null)
				{
					_roomName.Text = r.Name;
				}
				// The wheel is active only when the room's minimum and maximum differ. When both
				// equal 32768, the bottom text shows dashes.
				Wheel.Activated = r.MaxTemperature != r.MinTemperature;
				isInvalidTemp = r.MinTemperature == 32768 && r.MaxTemperature == 32768;
				// Regulator is assigned last so that its setter redraws with isInvalidTemp already
				// updated.
				Regulator = new TemperatureRegulator(r);
			});
		}

		protected void UpdateView()
        {
			if (_bottomTemperature != null)
			{
				this.Activity.RunOnUiThread(() =>
				{
					SetBottomTemperature();
				});
			}
		}

		/// <summary>
		/// handlingWheelTouch is sticky. Once any event of a gesture lands inside the wheel, the
		/// rest of that gesture goes to the wheel even outside it, until Up or Cancel resets the
		/// flag.
		/// </summary>
		public bool OnTouch(View v, MotionEvent e)
		{
			bool isInWheel = Wheel.isPositionInWheel(e.GetX(), e.GetY());
			handlingWheelTouch |= isInWheel;

			// The view pager stops taking touches while a Down lands in the wheel, so dragging the
			// wheel does not swipe pages.
			if (e.Action == MotionEventActions.Down || e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel)
			{
				(this.Activity as PhoneMainActivity)._viewPager.EnableTouchEvents(!isInWheel);
			}

			bool forwardToWheel = handlingWheelTouch;
			if (forwardToWheel)
			{
				Wheel.OnTouchEvent(e);
			}

			// When the gesture ends, the wheel state is reset, the desired temperature is
			// activated and the pager is always re-enabled.
			if (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel)
			{
				handlingWheelTouch = false;
				Wheel.WheelSelected = false;

				_mainActivity.OnDesiredTemperatureActivated();

				(this.Activity as PhoneMainActivity)._viewPager.EnableTouchEvents(true);
			}

			// Returns true only for events the wheel handled, so other touches fall through.
			return forwardToWheel;
		}


	}
}

/*
 * Drives a round temperature knob for one IboxRoom. Value is the target temperature, and each
 * change is sent to the room. MovingValue is animated toward Value by repeated Update calls.
 * CurrentTemperature follows the room's actual-temperature event. Each of these is mapped to an
 * angle on the knob, leaving a gap of CutOut radians. A state taken from the room's MixedStatus
 * decides whether the "eyelid" shows, and changes are raised through events. Destroy must be
 * called to remove the handler the constructor adds to the room.
 */
using System;
using Privovia;
using Privovia.Helpers;

namespace Ibox.Model
{
    public class TemperatureRegulator {
        protected const float MASS = .5f;
        protected const float NORMALIZED_DECELERATION = 5f;
        protected const float NORMALIZED_MAX_VELOCITY = 2f;
        protected const float NORMALIZED_APPLIED_FORCE = 2f;

        public float KnobRatio {
            // With the default CutOut of π/3 this is (2π − π/3)/2 = 5π/6, about 2.618.
            get { return (float)(Math.PI * 2 - CutOut) / 2; }
        }

        public float CutOut { get; set; }
        /// <summary>
        /// The motion constants are scaled by the value range, so a wider range animates
        /// proportionally faster. For min 10 and max 30 (range 20): Deceleration 100, MaxVelocity
        /// 40, AppliedForce 40.
        /// </summary>
        protected float Deceleration { get { return NORMALIZED_DECELERATION * (MaximumValue - MinimumValue); } }
        protected float MaxVelocity { get { return NORMALIZED_MAX_VELOCITY * (MaximumValue - MinimumValue); } }
        protected float AppliedForce { get { return NORMALIZED_APPLIED_FORCE * (MaximumValue - MinimumValue); } }

        public event EventHandler<EventArgs<float>> OnValueChanged;
        protected float _Value = -273.15f;
        public float Value {
            get { return _Value; }
            // The comparison uses the unclamped value, and clamping happens afterwards. The
            // clamped value is sent to the room. If the room reports failure, Value is reset to
            // Room.DesiredTemperature, which runs this setter again.
            set {
                if (_Value != value) {
                    value = MathCloud.Clamp(value, MinimumValue, MaximumValue);
                    _Value = value;
                    Room.SetDesiredRoomTemperature((bool success, string message) => {
                        if (!success) {
                            Value = Room.DesiredTemperature;
                        }
                    }, _Value);
                    FireOnValueChanged();
                }
            }
        }
        public float Angle {
            // Maps Value from [MinimumValue, MaximumValue] onto the angles from CutOut/2 to 2π −
            // CutOut/2. With the default cut-out that is π/6 to 11π/6.
            get { return MathCloud.TranslateValuesBetweenIntervals(Value, MinimumValue, MaximumValue, CutOut / 2, (float)(Math.PI * 2) - (CutOut / 2)); }
        }

        public event Action<float> OnMovingValueChanged;
        protected float _MovingValue;
        public float MovingValue {
            get { return _MovingValue; }
            // Unlike Value, this setter does not talk to the room. It raises the moving event and
            // rechecks the eyelid. It fires the eyelid event a second time when the eyelid is
            // visible, because ShowsEyelid already fires on its own changes.
            set {
                if (_MovingValue != value) {
                    value = MathCloud.Clamp(value, MinimumValue, MaximumValue);
                    _MovingValue = value;
                    FireOnMovingValueChanged();
                    CheckIfEyelidShouldBeVisible();
                    if (ShowsEyelid) {
                        FireOnEyelidChanged();
                    }
                }
            }
        }
        public float MovingAngle {
            get { return MathCloud.TranslateValuesBetweenIntervals(MovingValue, MinimumValue, MaximumValue, CutOut / 2, (float)(Math.PI * 2) - (CutOut / 2)); }
        }

        protected float _CurrentTemperature = 10;
        public float CurrentTemperature {
            get {
                return _CurrentTemperature;
            }
            protected set {
                // Only a lower bound is applied: with minimum 5, a reading of 3 is stored as 5.
                // Readings above the maximum are kept as they are.
                _CurrentTemperature = value < MinimumValue ? MinimumValue : value;
                CheckIfEyelidShouldBeVisible();
                if (ShowsEyelid) {
                    FireOnEyelidChanged();
                }
            }
        }
        public float CurrentTemperatureAngle {
            get { return MathCloud.TranslateValuesBetweenIntervals(CurrentTemperature, MinimumValue, MaximumValue, CutOut / 2, (float)(Math.PI * 2) - (CutOut / 2)); }
        }

        public event EventHandler<EyelidEventArgs> OnEyelidChanged;
        protected bool _ShowsEyelid;
        public bool ShowsEyelid {
            get {
                return _ShowsEyelid;
            }
            protected set {
                if (_ShowsEyelid != value) {
                    _ShowsEyelid = value;
                    FireOnEyelidChanged();
                }
            }
        }

        protected float _MinimumValue;
        public float MinimumValue {
            get { return _MinimumValue; }
            set {
                // Raising the minimum above the maximum also lifts the maximum. That chain can
                // then lower Value and send it to the room.
                if (_MinimumValue != value) {
                    _MinimumValue = value;
                    MaximumValue = Math.Max(MaximumValue, _MinimumValue);
                }
            }
        }
        protected float _MaximumValue = 1;
        public float MaximumValue {
            get { return _MaximumValue; }
            set {
                if (_MaximumValue != value) {
                    _MaximumValue = value;
                    // Lowering the maximum pulls Value down with it, which sends the new desired
                    // temperature to the room.
                    Value = Math.Min(Value, _MaximumValue);
                }
            }
        }

        protected float _Velocity;
        public float Velocity {
            get { return _Velocity; }
            protected set {
                if (_Velocity != value) {
                    _Velocity = value;
                }
            }
        }

        public IboxRoom Room;

        private TemperatureWheelStates currentState = TemperatureWheelStates.Default;
        /// <summary>
        /// Default and Heating show the eyelid when the moving value is more than 0.5 above the
        /// current temperature, for example 21 against 20. Cooling shows it when the moving value
        /// is more than 0.5 below. Neutral hides it and Debug always shows it.
        /// </summary>
        public void CheckIfEyelidShouldBeVisible()
        {
            switch (currentState)
            {
                case TemperatureWheelStates.Default:
                    this.ShowsEyelid = this._MovingValue - this.CurrentTemperature > 0.5;
                    break;
                case TemperatureWheelStates.Heating:
                    this.ShowsEyelid = this._MovingValue - this.CurrentTemperature > 0.5;
                    break;
                case TemperatureWheelStates.Cooling:
                    this.ShowsEyelid = this._MovingValue - this.CurrentTemperature < -0.5;
                    break;
                case TemperatureWheelStates.Neutral:
                    this.ShowsEyelid = false;
                    break;
                case TemperatureWheelStates.Debug:
                    this.ShowsEyelid = true;
                    break;
                default:
                    break;
            }
        }

        public TemperatureRegulator(IboxRoom room)
        {
            // Sets the knob's cut-out to π/3 radians.
            CutOut = (float)(Math.PI / 3);

            Room = room;

            // The backing fields are written directly so the MinimumValue and MaximumValue setters
            // don't push a temperature to the room. The range is kept at least 1 wide: min 5 with
            // max 5 becomes max 6.
            _MinimumValue = room.MinTemperature;
            _MaximumValue = Math.Max(_MinimumValue + 1, room.MaxTemperature);
            // This goes through the Value setter, so the clamped desired temperature is sent back
            // to the room. MovingValue then starts at that value, with no animation.
            Value = Room.DesiredTemperature;
            MovingValue = Value;
            
            // The subscription keeps this regulator reachable from the room until Destroy removes
            // it. The trigger right after it loads the current temperature at once.
            Room.OnActualRoomTemperatureUpdate += OnActUpdate;
            Room.TriggerActualRoomTemperatureUpdate();
        }

        protected void OnActUpdate(float arg)
        {
            this.CurrentTemperature = arg;

            // MixedStatus bands: 41–80 heating, 81–120 cooling, 121 and above neutral, and
            // everything else default. The value 99 falls in the cooling band but is then set to
            // neutral.
            if (Room.MixedStatus >= 41 && Room.MixedStatus < 81)
                currentState = TemperatureWheelStates.Heating;
            else if (Room.MixedStatus >= 81 && Room.MixedStatus < 121)
                currentState = TemperatureWheelStates.Cooling;
            else if (Room.MixedStatus >= 121)
                currentState = TemperatureWheelStates.Neutral;
            else
                currentState = TemperatureWheelStates.Default;

            if (Room.MixedStatus == 99)
                currentState = TemperatureWheelStates.Neutral;

            CheckIfEyelidShouldBeVisible();
            // The eyelid event is raised on every temperature update, even when the visibility did
            // not change.
            this.FireOnEyelidChanged();
        }

        public void Destroy()
        {
            if (Room != null)
                Room.OnActualRoomTemperatureUpdate -= OnActUpdate;
        }

        /// <summary>
        /// Each call moves MovingValue one step toward Value. The speed is limited by the applied
        /// force, MaxVelocity, and a stopping speed derived from Deceleration and the remaining
        /// distance. With range 20 and distance 2, maxVelFitDistance is 10·2·40/20 = 40.
        /// </summary>
        public void Update(double timeDelta) {
            float newVel = Velocity;
            float dist = Math.Abs(Value - MovingValue);
            int dir = Math.Sign(Value - MovingValue);
            float range = Math.Abs(MaximumValue - MinimumValue);

            float maxVelFitDistance = 10 * dist * MaxVelocity / range;
            float force = (dir * MathCloud.ClampAbs(dir * maxVelFitDistance - newVel, AppliedForce)) / MASS;
            newVel = MathCloud.ClampAbs(newVel + dir * force * (float)timeDelta, MaxVelocity);

            float maxVelStopDistance = (float)Math.Sqrt(Deceleration * Math.Max(0, dist - Math.Abs(newVel) * timeDelta) / 2);
            newVel = MathCloud.ClampAbs(newVel, maxVelStopDistance);
            Velocity = newVel;
            MovingValue = MovingValue + (float)(Velocity * timeDelta);

            // Snaps to the target once both the distance and the speed fall below 0.1% of the
            // range. For a range of 20 that is under 0.02 each.
            if ((Math.Abs(Value - MovingValue) / range) < .001 && (Math.Abs(Velocity) / range) < .001) {
                MovingValue = Value;
                Velocity = 0;
            }
        }

        public void FireOnValueChanged() {
            if (OnValueChanged != null) {
                OnValueChanged(this, OnValueChanged.CreateArgs(Value));
            }
        }

        public void FireOnMovingValueChanged() {
            if (Room != null)
            {
                // The room gets the direct desired-temperature update only when the singleton
                // container's runtime type is named IboxIosContainer.
                if (Container.GetSingleton().GetType().Name == "IboxIosContainer")
                {
                    Room.TriggerOnDesiredRoomTemperatureUpdateDirect(MovingValue);
                }
            }

            if (OnMovingValueChanged != null) {
                OnMovingValueChanged(MovingValue);
            }
        }

        public void FireOnEyelidChanged() {
            if (OnEyelidChanged != null)
            {
                // The heating flag is true in every state except Cooling. In Debug it is instead
                // computed from whether the moving value is more than 0.5 above the current
                // temperature.
                bool isHeating = currentState != TemperatureWheelStates.Cooling;

                if (currentState == TemperatureWheelStates.Debug)
                {
                    isHeating = this._MovingValue - CurrentTemperature > 0.5;
                }

                var args = new EyelidEventArgs(ShowsEyelid, isHeating, MovingValue, CurrentTemperature);
                OnEyelidChanged(this, args);
            }
        }

        
    }
}

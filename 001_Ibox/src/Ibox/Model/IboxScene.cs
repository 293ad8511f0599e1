/*
 * Settings of one scene type: Value is a fraction of the Minimum to Maximum range, which
 * GetReadableValue turns into a rounded number with a localized unit. Title and Description look
 * up localized texts by type. Merge takes state from another scene object, and subclasses fix the
 * range by overriding the bound properties. The constructor calls the virtual ResetValueToDefault,
 * so a subclass override runs before that subclass's own constructor body.
 */
using System;
using Privovia;
using Privovia.Tools;

namespace Ibox.Model
{
    public class IboxScene
    {
        public enum Units
        {
            Minutes, Hours, Days, Boolean, Custom
        }

        public GenericIbox.Scenes Type;
        /// <summary>
        /// The enum member's name, e.g. Scenes.Holiday gives "Holiday".
        /// </summary>
        public string Id {
            get
            {
                return Type.ToString();
            }
        }

        /// <summary>
        /// Each call fetches the text through the container singleton. Scene types without a case
        /// get the undefined scene name text, as they do in Description.
        /// </summary>
        public string Title
        {
            get
            {
                switch(Type)
                {
                    case GenericIbox.Scenes.Boost:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_boost");
                    case GenericIbox.Scenes.Holiday:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_holiday");
                    case GenericIbox.Scenes.Leave:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_leave");
                    case GenericIbox.Scenes.Party:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_party");
                    case GenericIbox.Scenes.Shower:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_shower");
                    case GenericIbox.Scenes.Towel:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_towel");
                    case GenericIbox.Scenes.Standby:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_standby");
                    case GenericIbox.Scenes.Cooling:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("scenes_cooling");
                    default:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("undefined_scenename");
                }
            }
        }

        public string Description
        {
            get
            {
                switch (Type)
                {
                    case GenericIbox.Scenes.Boost:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_boost");
                    case GenericIbox.Scenes.Holiday:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_holiday");
                    case GenericIbox.Scenes.Leave:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_leave");
                    case GenericIbox.Scenes.Party:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_party");
                    case GenericIbox.Scenes.Shower:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_shower");
                    case GenericIbox.Scenes.Towel:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_towel");
                    case GenericIbox.Scenes.Standby:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_standby");
                    case GenericIbox.Scenes.Cooling:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("daily_touch_scene_settings_description_cooling");
                    default:
                        return Container.GetSingleton().Dep.Get<Local>("local").GetTxt("undefined_scenename");
                }
            }
        }

        public bool Active;

        public Units Unit;

        public virtual float Value { get; set; }

        public int[] Rooms { get; set; }

        public IboxScene(GenericIbox.Scenes type)
        {
            Type = type;
            // Unit is set before the reset, so the base reset always sees Custom here and sets
            // Value to 0.5.
            Unit = Units.Custom;
            ResetValueToDefault();
        }

        /// <summary>
        /// A stored 0 counts as unset: the getter logs a warning and returns 30, so a freshly built
        /// base scene reads 30 until a non-zero maximum is set.
        /// </summary>
        public virtual float Maximum { 
            get
            {
                if (_maximum == 0)
                {
                    Console.WriteLine("Warnung: Das Maximum der Szene ist 0. Es wird auf den Standard (30) zurückgegriffen.");
                    return 30;
                } else {
                    return this._maximum;
                }
            } 
            set {
                this._maximum = value;
            } 
        }
        /// <summary>
        /// Unlike the maximum, 0 is a valid minimum and is returned as is.
        /// </summary>
        public virtual float Minimum {
            get {
                return this._minimum;
            }
            set {
                this._minimum = value;
            }
        }
        /// <summary>
        /// A stored 0 falls back to 1, which keeps GetReadableValue from dividing by zero.
        /// </summary>
        public virtual float StepSize {
            get {
                if(_stepSize == 0)
                {
                    Console.WriteLine("Warnung: Die StepSize der Szene ist 0. Es wird auf den Standard (1) zurückgegriffen.");
                    return 1;
                } else {
                    return this._stepSize;
                }
            }
            set {
                this._stepSize = value;
            }
        }
        private float _maximum;
        private float _minimum;
        private float _stepSize;
            
        public virtual string GetReadableValue()
        {
            return GetReadableValue(Value);
        }

        /// <summary>
        /// Boolean scenes show Minimum for 0 and Maximum for anything else. Other units map value
        /// linearly and round to the nearest step, e.g. Minimum 0, Maximum 30, step 5 and value 0.3
        /// give 9, then Round(1.8) = 2 steps, which is 10. overwriteStepSize replaces StepSize only
        /// in that rounding.
        /// </summary>
        public virtual string GetReadableValue(float value, bool withText = true, float? overwriteStepSize = null)
        {
            double output;
            if(Unit == Units.Boolean)
            {
                output = (value == 0) ? Minimum : Maximum;
            } else {
                float stepsize = (!overwriteStepSize.HasValue) ? StepSize : overwriteStepSize.Value;
                output = (Maximum - Minimum) * value + Minimum;
                output = Math.Round(output / stepsize) * stepsize;
            }

            string unitText = "";
            if(withText)
            {
                // The singular text is used only when the result is exactly 1, and Minutes have no
                // singular form here.
                if (Unit == Units.Hours && output != 1)
                {
                    unitText = Container.GetSingleton().Dep.Get<Local>("local").GetTxt("general_hours");
                } else if (Unit == Units.Hours && output == 1) {
                    unitText = Container.GetSingleton().Dep.Get<Local>("local").GetTxt("general_hour");
                } else if (Unit == Units.Days && output != 1) {
                    unitText = Container.GetSingleton().Dep.Get<Local>("local").GetTxt("general_days");
                } else if (Unit == Units.Days && output == 1) {
                    unitText = Container.GetSingleton().Dep.Get<Local>("local").GetTxt("general_day");
                } else if (Unit == Units.Minutes) {
                    unitText = Container.GetSingleton().Dep.Get<Local>("local").GetTxt("general_minutes");
                }

                // The space is added even when no unit text applies, so Boolean and Custom results
                // end with a space.
                unitText = " " + unitText;
            }

            return output + unitText;
        }

        /// <summary>
        /// Copies through the properties, so reading scene.Maximum applies its 30 fallback, and
        /// subclasses with fixed bounds and empty setters take only Active. Value, Unit and Rooms
        /// are not copied.
        /// </summary>
        public virtual void Merge(IboxScene scene)
        {
            Active = scene.Active;
            Minimum = scene.Minimum;
            Maximum = scene.Maximum;
            StepSize = scene.StepSize;
        }

        /// <summary>
        /// Boolean scenes default to 1, which GetReadableValue shows as Maximum; every other unit
        /// defaults to the midpoint 0.5.
        /// </summary>
        public virtual void ResetValueToDefault()
        {
            if (Unit == Units.Boolean)
            {
                Value = 1;
                return;
            }
            Value = 0.5f;
        }

        /// <summary>
        /// Values below 0.001 count as zero and are reset, so a short press starts from the default
        /// rather than from an empty value.
        /// </summary>
        public virtual void PrepareForShortpressActivation()
        {
            if (Value < 0.001)
                ResetValueToDefault();
        }
    }
}

/*
 * Shower scene whose value is a time of day: the 0 to 1 value maps onto 0 to 23.75 hours and is
 * shown as HH:mm in quarter-hour steps. Range and step are fixed and their setters discard writes.
 * The default value comes from the current clock time.
 */
using System;
using Privovia;

namespace Ibox.Model
{
    public class IboxShowerScene : IboxScene
    {
        const int MinutesInADay = 1425;
        public const float MinutelyStepSize = 0.016666f; // for minutely changing of the scene

        public IboxShowerScene() : base(GenericIbox.Scenes.Shower)
        {

        }

        public override float Maximum
        {
            get { return 23.75f; }
            set { }
        }

        public override float Minimum
        {
            get { return 0; }
            set { }
        }

        public override float StepSize
        {
            get { return 15.0f / 60.0f; }
            set { }
        }

        /// <summary>
        /// The hour value is floored, not rounded, to the step before it is split, e.g. 0.5 gives
        /// 11.875 hours, which is 47 quarter-hour steps or 11.75, shown as "11:45".
        /// </summary>
        public override string GetReadableValue(float value, bool withtext, float? overwriteStepSize = null)
        {
            float stepsize = StepSize;
            // A value of -1 stands for the current time, which is shown to the minute rather than
            // to the quarter hour.
            if (value == -1)
            {
                // special case: -1: get "Now"
                value = GetNowAsSeekbarValue();
                stepsize = MinutelyStepSize;
            } else if (overwriteStepSize.HasValue)
            {
                // adapt stepsize?
                stepsize = overwriteStepSize.Value;
            }

            double output = (Maximum - Minimum) * value + Minimum;
            output = Math.Round(output, 2);
            output = Math.Round(Math.Floor(output / stepsize) * stepsize, 2);
            double hours = Math.Floor(output);
            double minutes = output - hours;
            minutes = minutes * 60;
            minutes = Math.Round(minutes, 0);

            // Hours and minutes below 10 get a leading zero, e.g. 9 and 5 give "09:05".
            string tstr = ((hours < 10) ? "0" : "") + hours + ":" + ((minutes < 10) ? "0" : "") + minutes;
			if (withtext)
			{
               
				return Container.GetSingleton().Dep.Get<Privovia.Tools.Local>("local").GetTxt("scene_shower_label", tstr);
			} else
			{
               
				return tstr;
			}
        }

        /// <summary>
        /// Seconds count as fractions of minutes, e.g. 14:30:00 gives 870 / 1425, about 0.61, times
        /// seekbarMaximum.
        /// </summary>
        public float GetNowAsSeekbarValue(float seekbarMaximum = 1)
        {
            DateTime date = DateTime.Now;
            TimeSpan timeSpan = new TimeSpan(date.Hour, date.Minute, date.Second);
            return (float)((timeSpan.TotalMinutes / MinutesInADay) * seekbarMaximum);
        }

        public string GetNowAsLabel()
        {
            return Container.GetSingleton().Dep.Get<Privovia.Tools.Local>("local").GetTxt("scene_shower_label", System.DateTime.Now.ToString("HH:mm"));
        }

        public override void ResetValueToDefault()
        {
            Value = GetNowAsSeekbarValue(); // default value is now (eg. 0.5 for 12:00)
        }

        public override void PrepareForShortpressActivation()
        {
            // prepare a shortpress on shower scene with working time and not with Now
        }
    }
}

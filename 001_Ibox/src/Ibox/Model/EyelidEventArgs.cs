/*
 * Event payload for the regulator's eyelid: whether it is visible, whether it counts as heating,
 * the animated moving value and the current temperature. The values are set once in the
 * constructor and can't be changed afterwards because the setters are private.
 */
using System;

namespace Ibox.Model {
    public class EyelidEventArgs : EventArgs {
        public bool ShowsEyelid {
            get;
            private set;
        }
        public bool isHeating
        {
            get;
            private set;
        }
        public float MovingValue {
            get;
            private set;
        }
        public float CurrentTemperature
        {
            get;
            private set;
        }

        public EyelidEventArgs(bool showsEyelid, bool isHeating, float movingValue, float currentTemperature)
        {
            this.ShowsEyelid = showsEyelid;
            this.isHeating = isHeating;
            this.MovingValue = movingValue;
            this.CurrentTemperature = currentTemperature;
        }
    }
}

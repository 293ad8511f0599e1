using System;
using System.Timers;

namespace Ibox.Ads
{
    /// <summary>
    /// Counts down to the next ad and raises OnAdTriggered when the time is up. The countdown can
    /// be paused and resumed.
    /// </summary>
    public class AdController
    {
        public enum AdType
        {
            Default
        }

        public event Action<AdType> OnAdTriggered;

        Timer _timer;
        AdType _adType;
        double _delay;
        DateTime _startedAt;
        double _remaining;
        bool _paused;

        /// <summary>
        /// Starts the countdown of delay milliseconds anew, replacing any running one.
        /// </summary>
        public void StartTimer(int delay, AdType adType)
        {
            _adType = adType;
            _delay = delay;
            _paused = false;
            Run(delay);
        }

        public void PauseTimer()
        {
            if (_timer == null || _paused)
                return;
            _remaining = Math.Max(1, _remaining - (DateTime.Now - _startedAt).TotalMilliseconds);
            _paused = true;
            StopRunning();
        }

        /// <summary>
        /// Continues a paused countdown with the time it had left, or, when keepRemaining is false,
        /// with the whole delay.
        /// </summary>
        public void Resume(bool keepRemaining)
        {
            if (!_paused)
                return;
            _paused = false;
            Run(keepRemaining ? _remaining : _delay);
        }

        /// <summary>
        /// Pauses the countdown; keepRemaining false drops the time it had left.
        /// </summary>
        public void Suspend(bool keepRemaining)
        {
            PauseTimer();
            if (!keepRemaining)
                _remaining = _delay;
        }

        public void Destroy()
        {
            OnAdTriggered = null;
            _paused = false;
            StopRunning();
        }

        void Run(double delay)
        {
            StopRunning();
            _remaining = delay;
            _startedAt = DateTime.Now;
            _timer = new Timer(delay) { AutoReset = false };
            _timer.Elapsed += (sender, e) => {
                StopRunning();
                OnAdTriggered?.Invoke(_adType);
            };
            _timer.Start();
        }

        void StopRunning()
        {
            if (_timer == null)
                return;
            _timer.Stop();
            _timer.Dispose();
            _timer = null;
        }
    }
}

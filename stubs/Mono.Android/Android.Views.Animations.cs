// Stand-in for Mono.Android's Android.Views.Animations: animations take no time here; a started
// animation ends on the UI thread right after the current message.
using System;
using Android.Content;
using Android.OS;

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        private IAnimationListener listener;

        public long Duration { get; set; }

        public void RestrictDuration(long durationMillis) => Duration = System.Math.Min(Duration, durationMillis);

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        public void SetAnimationListener(IAnimationListener listener) => this.listener = listener;

        internal void Run(View view) => Looper.MainLooper.Enqueue(() => {
            listener?.OnAnimationStart(this);
            listener?.OnAnimationEnd(this);
            AnimationEnd?.Invoke(view, new AnimationEndEventArgs(this));
        }, 0);

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation) { Animation = animation; }

            public Animation Animation { get; }
        }

        public interface IAnimationListener
        {
            void OnAnimationEnd(Animation animation);
            void OnAnimationRepeat(Animation animation);
            void OnAnimationStart(Animation animation);
        }
    }

    public class AnimationUtils : Java.Lang.Object
    {
        /// <summary>The animation resource is not read; any id gives an animation that ends at once.</summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}

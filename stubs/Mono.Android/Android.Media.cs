// Stand-in for Mono.Android's Android.Media: no sound here; a player knows its resource and
// whether it was started, the audio manager reports the normal ringer mode.
using Android.Content;

namespace Android.Media
{
    public enum RingerMode
    {
        Silent = 0,
        Vibrate = 1,
        Normal = 2
    }

    public class AudioManager : Java.Lang.Object
    {
        public RingerMode RingerMode { get; set; } = RingerMode.Normal;
    }

    public class MediaPlayer : Java.Lang.Object
    {
        private MediaPlayer(int resid) { ResourceId = resid; }

        internal int ResourceId { get; }

        public bool IsPlaying { get; private set; }

        public static MediaPlayer Create(Context context, int resid) => new MediaPlayer(resid);

        public void SeekTo(int msec) { }

        public void Start() => IsPlaying = true;
    }
}

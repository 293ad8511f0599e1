// Stand-in for Mono.Android's Android.Media: no sound here; a player knows its resource and
// whether it was started, the audio manager reports the normal ringer mode; pictures carry no
// orientation tags.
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

    public enum Orientation
    {
        Undefined = 0,
        Normal = 1,
        FlipHorizontal = 2,
        Rotate180 = 3,
        FlipVertical = 4,
        Transpose = 5,
        Rotate90 = 6,
        Transverse = 7,
        Rotate270 = 8
    }

    /// <summary>The tags of a picture file; the pictures here carry none, so each reads as its default.</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        public ExifInterface(string filename) { }

        public int GetAttributeInt(string tag, int defaultValue) => defaultValue;
    }
}

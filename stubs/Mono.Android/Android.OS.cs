// Stand-in for Mono.Android's Android.OS.
namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }
}

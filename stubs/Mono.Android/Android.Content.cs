// Stand-in for Mono.Android's Android.Content.
namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
    }
}

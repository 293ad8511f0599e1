// Stand-in for Mono.Android's Android.Graphics: inert drawing types that keep plain values.
namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
    }
}

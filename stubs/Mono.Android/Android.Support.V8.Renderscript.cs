// Stand-in for the Android Support library's RenderScript (Android.Support.V8.Renderscript): no
// renderer here, so scripts do nothing and the output bitmap stays as it was.
using Android.Content;
using Android.Graphics;

namespace Android.Support.V8.Renderscript
{
    public class RenderScript : Java.Lang.Object
    {
        public static RenderScript Create(Context context) => new RenderScript();

        public void Destroy() { }
    }

    public class Element : Java.Lang.Object
    {
        public static Element U8_4(RenderScript rs) => new Element();
    }

    public class Allocation : Java.Lang.Object
    {
        public static Allocation CreateFromBitmap(RenderScript rs, Bitmap bitmap) => new Allocation();

        public void CopyTo(Bitmap bitmap) { }
    }

    public class ScriptIntrinsicBlur : Java.Lang.Object
    {
        public static ScriptIntrinsicBlur Create(RenderScript rs, Element element) => new ScriptIntrinsicBlur();

        public void SetRadius(float radius) { }

        public void SetInput(Allocation input) { }

        public void ForEach(Allocation output) { }
    }
}

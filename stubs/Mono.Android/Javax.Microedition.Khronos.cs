// Stand-in for Mono.Android's Javax.Microedition.Khronos (OpenGL ES 1.0): the GL interface that
// renderers draw through; nothing here implements drawing.
namespace Javax.Microedition.Khronos.Opengles
{
    /// <summary>
    /// Carries only a subset of the GL10 calls and constants.
    /// </summary>
    public interface IGL10
    {
        const int GlOne = 1;
        const int GlTriangleFan = 6;
        const int GlSrcAlpha = 0x302;
        const int GlOneMinusSrcAlpha = 0x303;
        const int GlFloat = 0x1406;
        const int GlVertexArray = 0x8074;

        void GlLoadIdentity();
        void GlRotatef(float angle, float x, float y, float z);
        void GlTranslatef(float x, float y, float z);
        void GlClear(int mask);
        void GlMatrixMode(int mode);
        void GlViewport(int x, int y, int width, int height);
        void GlOrthof(float left, float right, float bottom, float top, float zNear, float zFar);
        void GlEnable(int cap);
        void GlShadeModel(int mode);
        void GlDepthFunc(int func);
        void GlBlendFunc(int sfactor, int dfactor);
        void GlHint(int target, int mode);
        void GlBindTexture(int target, int texture);
        void GlEnableClientState(int array);
        void GlDisableClientState(int array);
        void GlFrontFace(int mode);
        void GlVertexPointer(int size, int type, int stride, Java.Nio.Buffer pointer);
        void GlTexCoordPointer(int size, int type, int stride, Java.Nio.Buffer pointer);
        void GlColor4f(float red, float green, float blue, float alpha);
        void GlDrawArrays(int mode, int first, int count);
        void GlGenTextures(int n, int[] textures, int offset);
        void GlTexParameterx(int target, int pname, int param);
    }

    public abstract class GL10 : Java.Lang.Object
    {
        public const int GlSrcAlpha = IGL10.GlSrcAlpha;
        public const int GlOneMinusSrcAlpha = IGL10.GlOneMinusSrcAlpha;
    }
}

namespace Javax.Microedition.Khronos.Egl
{
    public class EGLConfig : Java.Lang.Object
    {
    }
}

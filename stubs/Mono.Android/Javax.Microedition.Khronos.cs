// Stand-in for Mono.Android's Javax.Microedition.Khronos (OpenGL ES 1.0): the GL interface that
// renderers draw through; nothing here implements drawing.
namespace Javax.Microedition.Khronos.Opengles
{
    public interface IGL10
    {
        void GlLoadIdentity();
        void GlRotatef(float angle, float x, float y, float z);
        void GlTranslatef(float x, float y, float z);
    }
}

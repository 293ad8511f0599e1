// Stand-in for Mono.Android's Android.Opengl: a GLSurfaceView calls its renderer as Android's GL
// thread does, through a GL that draws nothing; GLUtils uploads nothing.
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace Android.Opengl
{
    /// <summary>
    /// While its surface is there, a thread of its own creates the renderer's surface, tells it the
    /// size and draws a frame about 60 times a second (Android's continuous mode).
    /// </summary>
    public class GLSurfaceView : SurfaceView, ISurfaceHolderCallback
    {
        private IRenderer renderer;
        private volatile Thread glThread;

        public GLSurfaceView(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
            Holder.AddCallback(this);
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            var gl = DispatchProxy.Create<IGL10, NoGL>();
            int width = Width, height = Height;
            glThread = new Thread(() => {
                renderer.OnSurfaceCreated(gl, new EGLConfig());
                renderer.OnSurfaceChanged(gl, width, height);
                while (glThread == Thread.CurrentThread) {
                    renderer.OnDrawFrame(gl);
                    Thread.Sleep(16);
                }
            }) { IsBackground = true, Name = "GLThread" };
            glThread.Start();
        }

        public void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height) { }

        public void SurfaceDestroyed(ISurfaceHolder holder) => glThread = null;

        /// <summary>The GL handed to the renderer: each call draws nothing.</summary>
        private class NoGL : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => null;
        }

        /// <summary>
        /// In this stub every size is ignored and no config is chosen, so the renderer gets the
        /// same empty EGLConfig whatever is asked for.
        /// </summary>
        public void SetEGLConfigChooser(int redSize, int greenSize, int blueSize, int alphaSize, int depthSize, int stencilSize) { }

        /// <summary>
        /// A second call simply replaces the renderer here, unlike Android, which throws
        /// IllegalStateException when a renderer is already set.
        /// </summary>
        public void SetRenderer(IRenderer renderer) => this.renderer = renderer;

        public interface IRenderer
        {
            void OnDrawFrame(IGL10 gl);
            void OnSurfaceChanged(IGL10 gl, int width, int height);
            void OnSurfaceCreated(IGL10 gl, EGLConfig config);
        }
    }

    public class GLES10 : Java.Lang.Object
    {
        public const int GlDepthBufferBit = 0x100;
        public const int GlColorBufferBit = 0x4000;
        public const int GlTriangleStrip = 5;
        public const int GlLequal = 0x203;
        public const int GlSrcAlpha = 0x302;
        public const int GlOneMinusSrcAlpha = 0x303;
        public const int GlCw = 0x900;
        public const int GlPerspectiveCorrectionHint = 0xC50;
        public const int GlDepthTest = 0xB71;
        public const int GlDither = 0xBD0;
        public const int GlBlend = 0xBE2;
        public const int GlTexture2d = 0xDE1;
        public const int GlNicest = 0x1102;
        public const int GlFloat = 0x1406;
        public const int GlModelview = 0x1700;
        public const int GlProjection = 0x1701;
        public const int GlSmooth = 0x1D01;
        public const int GlLinear = 0x2601;
        public const int GlTextureMagFilter = 0x2800;
        public const int GlTextureMinFilter = 0x2801;
        public const int GlVertexArray = 0x8074;
        public const int GlTextureCoordArray = 0x8078;
    }

    public class GLUtils : Java.Lang.Object
    {
        public static void TexImage2D(int target, int level, Bitmap bitmap, int border) { }
    }
}

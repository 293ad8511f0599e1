/*
 * Defines one textured rectangle for OpenGL ES 1.0. The constructor fills native-order direct
 * buffers with the corner and texture coordinates and uploads the bitmap as a texture, so it needs
 * the GL context that is current on the calling thread. draw binds that texture and renders the
 * corners as a triangle strip, translated to its depth and tinted by fadeAlpha.
 */
using Android.Content;
using Android.Graphics;
using Android.Opengl;

namespace Syvavio.Droid
{
	public class Shape
	{
		public bool shouldDraw;
		public int priority;

		protected float posx = 0;
		protected float posy = 0;

		protected float width;
		protected float height;
		protected float depth;

		/// <summary>
		/// Name of the one GL texture, filled by loadGLTexture.
		/// </summary>
		private int [] textures = new int[1];
		public float alpha = 1;

		private float [] square_vertices;
		/// <summary>
		/// Paired in order with the corners below: the top corners get t = 0, the bitmap's first
		/// row, so the image appears upright with y pointing up.
		/// </summary>
		private float [] texture = 
		{    
			//Mapping coordinates for the vertices
			0.0f, 1.0f,
			0.0f, 0.0f,
			1.0f, 1.0f,
			1.0f, 0.0f
		};
		
		private Java.Nio.FloatBuffer textureBuffer;
		private Java.Nio.FloatBuffer vertexBuffer;

		public Shape (Context ctx, float startx, float starty, float width, float height, float depth, Javax.Microedition.Khronos.Opengles.IGL10 gl, Bitmap bitmap)
		{
			shouldDraw = true;
			posx = startx;
			posy = starty;
			this.width = width;
			this.height = height;
			this.depth = depth;

			// Bottom-left, top-left, bottom-right, top-right: the order a strip needs to form two
			// triangles.
			square_vertices = new float[]{ startx, starty, startx, starty + height, startx + width, starty, startx + width, starty + height };

			// Four bytes per float, in native order as the GL pointer calls expect; Position(0)
			// rewinds after Put so GL reads from the start.
			Java.Nio.ByteBuffer vbb = Java.Nio.ByteBuffer.AllocateDirect((square_vertices.Length * 4));
			vbb.Order(Java.Nio.ByteOrder.NativeOrder());
			vertexBuffer = vbb.AsFloatBuffer();
			vertexBuffer.Put(square_vertices);
			vertexBuffer.Position(0);

			vbb = Java.Nio.ByteBuffer.AllocateDirect(texture.Length * 4);
			vbb.Order(Java.Nio.ByteOrder.NativeOrder());
			textureBuffer = vbb.AsFloatBuffer();
			textureBuffer.Put(texture);
			textureBuffer.Position(0);

			loadGLTexture(gl, bitmap);

		}

		/// <summary>
		/// Vertex colour alpha is fadeAlpha, so the whole quad fades with it.
		/// </summary>
		public virtual void draw(Javax.Microedition.Khronos.Opengles.IGL10 gl,float angle, float fadeAlpha)
		{
			gl.GlTranslatef(0, 0, depth);
			gl.GlBindTexture(Android.Opengl.GLES10.GlTexture2d, textures[0]);
			gl.GlEnableClientState(Android.Opengl.GLES10.GlVertexArray);
			gl.GlEnableClientState(Android.Opengl.GLES10.GlTextureCoordArray);
			gl.GlFrontFace(Android.Opengl.GLES10.GlCw);
			gl.GlVertexPointer(2, Android.Opengl.GLES10.GlFloat, 0, vertexBuffer);
			gl.GlTexCoordPointer(2, Android.Opengl.GLES10.GlFloat, 0, textureBuffer);
			gl.GlColor4f (1, 1, 1, fadeAlpha);
			// Eight floats at two per vertex give the four strip vertices.
			gl.GlDrawArrays(Android.Opengl.GLES10.GlTriangleStrip, 0, square_vertices.Length / 2);
			gl.GlDisableClientState(Android.Opengl.GLES10.GlVertexArray);
			gl.GlDisableClientState(Android.Opengl.GLES10.GlTextureCoordArray);

		}

		/// <summary>
		/// Each call creates a new texture name with linear filtering and uploads the bitmap as
		/// level 0.
		/// </summary>
		public void loadGLTexture(Javax.Microedition.Khronos.Opengles.IGL10 gl, Bitmap bitmap)
		{

			BitmapFactory.Options opts = new BitmapFactory.Options();
			opts.InPreferredConfig = Bitmap.Config.Argb8888;
			opts.InDither = true;
			opts.InScaled = false;


			gl.GlGenTextures(1, textures, 0);
			gl.GlBindTexture(Android.Opengl.GLES10.GlTexture2d, textures[0]);
			gl.GlTexParameterx(Android.Opengl.GLES10.GlTexture2d, Android.Opengl.GLES10.GlTextureMinFilter, Android.Opengl.GLES10.GlLinear);
			gl.GlTexParameterx(Android.Opengl.GLES10.GlTexture2d, Android.Opengl.GLES10.GlTextureMagFilter, Android.Opengl.GLES10.GlLinear);

			Android.Opengl.GLUtils.TexImage2D(Android.Opengl.GLES10.GlTexture2d, 0, bitmap, 0);

		}

	}
}

/*
 * Draws a textured shape turned about its own centre. The modelview matrix is reset, moved to the
 * rectangle's centre, rotated by the negated angle around the z axis and moved back. The base
 * Shape then draws with that matrix.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.IO;
using Privovia;
using Android.Runtime;
using Android.Support.V4.View;
using Privovia.Droid;
using Ibox.Model;
using Android.Graphics.Drawables;
using Source.Android.Helpers;
using Android.Graphics;
using Syvavio.Droid;

namespace Ibox.Droid
{
	public class Background : Shape
	{
		public Background(Context ctx, float posx, float posy, float width, float height, float depth, Javax.Microedition.Khronos.Opengles.IGL10 gl, Bitmap bitmap) : base(ctx, posx, posy, width, height, depth, gl, bitmap)
		{

		}

		public override void draw(Javax.Microedition.Khronos.Opengles.IGL10 gl, float angle, float Fade)
		{
			gl.GlLoadIdentity();
			gl.GlTranslatef(posx + width / 2, posy + height / 2, 0.0f);
			gl.GlRotatef(-angle, 0, 0, 1);
			gl.GlTranslatef(-(posx + width / 2), -(posy + height / 2), 0.0f);

			base.draw(gl, angle, Fade);
		}
	}
}

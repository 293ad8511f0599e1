using System;
using Android.Content;
using Android.Graphics;
using Android.Opengl;
using Javax.Microedition.Khronos.Opengles;
using Source.Android;
using Source.Android.Helpers;
using Syvavio.Droid;

namespace Ibox.Droid
{
	/// <summary>
	/// Textured shape drawn on a circle around the center of a MaxWidth-sized square, rotated by
	/// the given angle.
	/// </summary>
	public class Dot : Shape
	{
		public float angle;
		public float currentAngle;

		float MaxWidth;
		long debugLastTime;
		public Dot(Context ctx, float posx, float posy, float width, float height, float depth, IGL10 gl, Bitmap bitmap, float maxWidth)
			: base(ctx, posx, posy, width, height, depth, gl, bitmap)
		{
			this.MaxWidth = maxWidth;
			System.Console.WriteLine("Dot maxwidth:" + maxWidth);
		}

		public override void draw(IGL10 gl, float angle, float Fade)
		{
			// Ticks are 100 ns units, so this gives milliseconds; the 5000 check below fires at
			// most every five seconds.
			long curTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

			if (curTime - debugLastTime > 5000)
			{
				debugLastTime = curTime;
			}

			gl.GlLoadIdentity();
			// Move to the circle center, rotate about the z-axis, then move the dot's own center
			// to the origin. The 1.7 * width shift sets the orbit radius, e.g. width 10 gives 17
			// units.
			gl.GlTranslatef(posx + (MaxWidth) /2 , posy + (MaxWidth) / 2, 0);
			gl.GlRotatef(-angle, 0.0f, 0.0f, 1.0f);
			gl.GlTranslatef(-(posx + width/2), -(posy + height/2), 0);

			gl.GlTranslatef(0, 1.7f * width, 0);
			if (Fade<1)
			{
				base.draw(gl, angle, Fade);
			}
			else
			{
				// Source factor 1 (GL_ONE) assumes premultiplied alpha for the fully opaque pass;
				// the default blend is restored right after so later shapes are not affected.
				gl.GlBlendFunc(IGL10.GlOne, GL10.GlOneMinusSrcAlpha);//use an alpha blending display - i.e. PNG transparency support

				base.draw(gl, angle, Fade);
				gl.GlBlendFunc(GL10.GlSrcAlpha, GL10.GlOneMinusSrcAlpha);//use an alpha blending display - i.e. PNG transparency support
			}
		}
	}
}

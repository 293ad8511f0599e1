/*
 * Draws a background shape with additive blending (source alpha, one) so it brightens what lies
 * beneath, then sets the usual source-alpha / one-minus-source-alpha blend again.
 */
using Javax.Microedition.Khronos.Opengles;
using Android.Graphics;

namespace Syvavio.Droid
{
        public class StaticBackground : Shape
        {

                public StaticBackground(Android.Content.Context ctx, float posx, float posy, float width, float height
                                        , float depth, IGL10 gl, Bitmap bitmap) : base(ctx, posx, posy, width, height, depth, gl, bitmap)
                {
                }

                public override void draw(IGL10 gl, float angle, float Fade)
                {
                        gl.GlBlendFunc(IGL10.GlSrcAlpha, IGL10.GlOne);

                        base.draw(gl, angle, Fade);
                        // The earlier blend mode is not saved; this line always leaves the
                        // standard alpha blend active, whatever was set before.
                        gl.GlBlendFunc(IGL10.GlSrcAlpha, IGL10.GlOneMinusSrcAlpha);
                }

        }
}

/*
 * Draws one eyelid with OpenGL ES 1.0: a triangle-fan arc rotated about the shape's centre, then a
 * base texture and a blurred copy whose alpha pulses. Each draw call first applies the angle
 * snapping and rotation, has DrawArc build the fan for the part of the circle outside the min–max
 * range, then resets the matrix and draws the two helper shapes. The inherited alpha moves one
 * step per draw call through setAlpha, so the pulse speed follows the frame rate.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Java.Nio;
using Javax.Microedition.Khronos.Opengles;

namespace Syvavio.Droid
{
        public class Eyelid : Shape
        {

                /// <summary>
                /// Per-frame alpha step; rising from 0 to 0.6 takes 300 draw calls.
                /// </summary>
                float alphaStep = 0.002f;
                float AlphaMax = 0.6f;
                /// <summary>
                /// Never assigned, so the pulse floor is 0.
                /// </summary>
                float AlphaMin;

                /// <summary>
                /// Starts false, so the first draws lower alpha until it falls below AlphaMin and
                /// the direction flips.
                /// </summary>
                bool shouldIncrease;

                Shape blur;
                Shape texture;
                bool isHeatingEyelid = true;

                /// <summary>
                /// Thresholds are compared with minAngle and maxAngle, which draw treats as radians
                /// (2π minus their span gives the sweep).
                /// </summary>
                float SnapTriggerMax = 5.71f;
                float SnapTriggerMin = 0.55f;

                /// <summary>
                /// Added to the rotation angle that GlRotatef takes in degrees; ArcAngleSnap widens
                /// the arc in radians.
                /// </summary>
                float RotateAngleSnap = 20.0f;
                float ArcAngleSnap = 0.4f;


                public Eyelid(Context ctx, float posx, float posy, float width, float height, float depth
                              , IGL10 gl, Bitmap image, Bitmap blurimage, bool isHeating = true) : base(ctx, posx, posy
                                                                                                        , width, height, depth, gl, image)
                {
                        // The blur and texture shapes share the eyelid's position and size but sit
                        // at depth 0, while the base shape keeps the given depth.
                        blur = new Shape(ctx, posx, posy, width, height, 0, gl, blurimage);
                        texture = new Shape(ctx, posx, posy, width, height, 0, gl, image);
                        isHeatingEyelid = isHeating;
                        shouldDraw = false;
                }

                public void draw(IGL10 gl, float angle, float minAngle, float maxAngle, float FadeAlpha)
                {
                        gl.GlLoadIdentity();

                        // Near either end of the range the arc is pushed further. Example:
                        // minAngle 0.3 becomes -0.1; maxAngle 6.0 becomes 6.4 and the rotation
                        // gains 20 degrees.
                        if (minAngle < SnapTriggerMin)
                        {
                                minAngle -= ArcAngleSnap;
                        }

                        if (maxAngle >= SnapTriggerMax)
                        {
                                maxAngle += ArcAngleSnap;
                                angle += RotateAngleSnap;
                        }

                        var _x = posx + width / 2;
                        var _y = posy + height / 2;

                        // Translate, rotate, translate back: this rotates about the shape's centre
                        // rather than the origin, and reordering these calls would swing the arc
                        // around the screen corner.
                        gl.GlTranslatef(_x, _y, 0.0f);
                        gl.GlRotatef(90f - angle, 0, 0, 1);
                        gl.GlTranslatef(-_x, -_y, 0.0f);

                        // Example: minAngle 1 and maxAngle 3 give 2π - 2 ≈ 4.283, passed negated
                        // so the fan covers the gap outside the range.
                        float sweepAngle = (float)((2.0f * Math.PI) - (maxAngle - minAngle));
                        DrawArc(gl, 10, 0, -sweepAngle);

                        // Resets the matrix so the arc's rotation does not carry into the texture
                        // and blur draws.
                        gl.GlLoadIdentity();

                        texture.draw(gl, angle, FadeAlpha);
                        // Advances the pulse once per frame, after the texture draw and before the
                        // blur reads alpha.
                        setAlpha();

                        // While fading in, the blur follows the fade value; once fully shown it
                        // uses the pulsing alpha, with the colour reset to opaque white afterwards
                        // so later draws are not tinted.
                        if (FadeAlpha < 1)
                        {
                                blur.draw(gl, angle, FadeAlpha);
                        }
                        else
                        {
                                gl.GlColor4f(1, 1, 1, alpha);
                                blur.draw(gl, angle, alpha);
                                gl.GlColor4f(1, 1, 1, 1);
                        }
                }

                /// <summary>
                /// Builds a fan of segments + 2 vertices: the centre, then segments + 1 rim points
                /// from angle_start to angle_stop. Example: 10 segments from 0 to -4.283 step by
                /// -0.4283.
                /// </summary>
                void DrawArc(IGL10 gl, int segments, float angle_start, float angle_stop)
                {
                        double increment = (angle_stop - angle_start) / segments;
                        var vertices = new List<float>();

                        // Centre coordinates are truncated to whole units before use.
                        int _x = (int)(posx + width / 2);
                        int _y = (int)(posy + height / 2);

                        vertices.Add(_x);
                        vertices.Add(_y);
                        vertices.Add(depth);


                        if (isHeatingEyelid)
                        {
                                for (var ii = 0; ii < segments + 1; ii++)
                                {
                                        vertices.Add(_x + (float)(_x * Math.Cos(angle_start + ii * increment)));
                                        vertices.Add(_y + (float)(_x * Math.Sin(angle_start + ii * increment)));
                                        vertices.Add(depth);
                                }
                        }
                        else
                        {
                                for (var ii = segments; ii >= 0; ii--)
                                {
                                        vertices.Add(_x + (float)(_x * Math.Cos(angle_stop - ii * increment)));
                                        vertices.Add(_y + (float)(_x * Math.Sin(angle_stop - ii * increment)));
                                        vertices.Add(depth);
                                }
                        }

                        // Four bytes per float in a direct buffer in native byte order, the form
                        // GlVertexPointer reads.
                        ByteBuffer byteBuf = ByteBuffer.AllocateDirect(vertices.ToArray().Length * 4);
                        byteBuf.Order(ByteOrder.NativeOrder());
                        FloatBuffer verticesBuffer = byteBuf.AsFloatBuffer();
                        verticesBuffer.Put(vertices.ToArray());
                        verticesBuffer.Position(0);

                        // Three floats per vertex, tightly packed (stride 0), matching the x, y,
                        // depth triples added above.
                        gl.GlVertexPointer(3, IGL10.GlFloat, 0, verticesBuffer);



                        gl.GlEnableClientState(IGL10.GlVertexArray);
                        gl.GlDrawArrays(IGL10.GlTriangleFan, 0, segments + 2);
                        gl.GlDisableClientState(IGL10.GlVertexArray);

                        // Restores opaque white and the identity matrix so this arc leaves no
                        // colour or transform state behind.
                        gl.GlColor4f(1, 1, 1, 1);

                        gl.GlLoadIdentity();
                }

                /// <summary>
                /// Moves alpha back and forth between AlphaMin and AlphaMax. Example: rising from
                /// 0.599 gives 0.601, which clamps to 0.6 and switches to falling.
                /// </summary>
                void setAlpha()
                {

                        if (shouldIncrease)
                        {
                                alpha += alphaStep;

                                if (alpha > AlphaMax)
                                {
                                        alpha = AlphaMax;
                                        shouldIncrease = false;
                                }
                        }
                        else
                        {
                                alpha -= alphaStep;
                                if (alpha < AlphaMin)
                                {
                                        alpha = AlphaMin;
                                        shouldIncrease = true;
                                }
                        }
                }
        }
}

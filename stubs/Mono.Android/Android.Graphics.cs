// Stand-in for Mono.Android's Android.Graphics: inert drawing types that keep plain values
// (bitmaps have a size but no pixels; drawing does nothing).
using System;
using System.Linq;
using Android.Content.Res;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        public sealed class Config : Java.Lang.Object
        {
            private Config() { }
            public static Config Argb8888 { get; } = new Config();
        }

        private Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height);

        public static Bitmap CreateBitmap(Bitmap src) => new Bitmap(src.Width, src.Height);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.Width || y + height > source.Height)
                throw new Java.Lang.IllegalArgumentException("x, y, width and height must lie within the source bitmap");
            return new Bitmap(width, height);
        }

        /// <summary>The part of the source, transformed by the matrix: its size is the bounds of the transformed part.</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            CreateBitmap(source, x, y, width, height);
            var corners = new[] { (0f, 0f), (width, 0f), (0f, height), ((float)width, (float)height) }.Select(m.Map).ToList();
            return new Bitmap((int)Math.Round(corners.Max(c => c.X) - corners.Min(c => c.X)), (int)Math.Round(corners.Max(c => c.Y) - corners.Min(c => c.Y)));
        }

        public Bitmap Copy(Config config, bool isMutable) => new Bitmap(Width, Height);

        /// <summary>Nothing is drawn here: the pixels read stay as they were, those written are dropped.</summary>
        public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height) { }

        public void SetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height) { }

        public Config GetConfig() => Config.Argb8888;

        /// <summary>Writes a PNG header that carries the size (no pixels), which BitmapFactory reads back.</summary>
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            // Format and quality are ignored: Jpeg gets this same PNG-style header too, and only
            // these 24 bytes are written, while Android writes the whole image, encoded in the
            // format it is asked for.
            var header = new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 0, 0, 0, 0, 0 };
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(16), Width);
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(20), Height);
            stream.Write(header, 0, header.Length);
            return true;
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            private CompressFormat() { }
            public static CompressFormat Jpeg { get; } = new CompressFormat();
            public static CompressFormat Png { get; } = new CompressFormat();
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            if (dstWidth <= 0 || dstHeight <= 0)
                throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
            return new Bitmap(dstWidth, dstHeight);
        }

        public void Recycle() { }
    }

    public class Point : Java.Lang.Object
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    public class BitmapFactory : Java.Lang.Object
    {
        /// <summary>Drawables are not read: a decoded resource is a 1x1 bitmap.</summary>
        public static Bitmap DecodeResource(Resources res, int id) => Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);

        public static Bitmap DecodeResource(Resources res, int id, Options opts) => DecodeResource(res, id);

        /// <summary>Only the size of a PNG or JPEG is read (from its header); other data does not decode (null).</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            if (data == null || length < 24)
                return null;
            var d = data.AsSpan(offset, length);
            int width = 0, height = 0;
            if (d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G') {
                width = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(d.Slice(16));
                height = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(d.Slice(20));
            } else if (d[0] == 0xff && d[1] == 0xd8) {
                // JPEG: the size is in the start-of-frame segment (markers C0 to C3).
                for (var i = 2; i + 9 < d.Length && d[i] == 0xff; i += 2 + (d[i + 2] << 8 | d[i + 3])) {
                    if (d[i + 1] >= 0xc0 && d[i + 1] <= 0xc3) {
                        height = d[i + 5] << 8 | d[i + 6];
                        width = d[i + 7] << 8 | d[i + 8];
                        break;
                    }
                }
            }
            return width > 0 && height > 0 ? Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888) : null;
        }

        /// <summary>
        /// The padding and options are ignored here, so InJustDecodeBounds and InSampleSize have no
        /// effect on streams, as they do in Android.
        /// </summary>
        public static Bitmap DecodeStream(System.IO.Stream stream, Rect outPadding, Options opts)
        {
            var data = new System.IO.MemoryStream();
            stream.CopyTo(data);
            return DecodeByteArray(data.ToArray(), 0, (int)data.Length);
        }

        /// <summary>A file that carries no PNG size decodes to a 1x1 bitmap, a missing one to null.</summary>
        public static Bitmap DecodeFile(string pathName)
        {
            if (!System.IO.File.Exists(pathName))
                return null;
            var data = System.IO.File.ReadAllBytes(pathName);
            // Android returns null for a file it cannot decode, while this stub gives a 1x1 bitmap
            // instead.
            return DecodeByteArray(data, 0, data.Length) ?? Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
        }

        /// <summary>With a sample size of n, each side is an n-th (at least 1).</summary>
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            var bitmap = DecodeFile(pathName);
            if (opts?.InJustDecodeBounds == true) {
                opts.OutWidth = bitmap?.Width ?? -1;
                opts.OutHeight = bitmap?.Height ?? -1;
                return null;
            }
            // The sample size is used as given, while Android rounds it down to a power of two:
            // with 3, a 300-pixel side becomes 100 here but 150 in Android.
            var n = Math.Max(1, opts?.InSampleSize ?? 1);
            return bitmap == null || n == 1 ? bitmap : Bitmap.CreateBitmap(Math.Max(1, bitmap.Width / n), Math.Max(1, bitmap.Height / n), Bitmap.Config.Argb8888);
        }

        public class Options : Java.Lang.Object
        {
            public int InSampleSize { get; set; }
            public bool InJustDecodeBounds { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
            public bool InScaled { get; set; }
            public bool InDither { get; set; }
            public Bitmap.Config InPreferredConfig { get; set; }
        }
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas() { }

        public Canvas(Bitmap bitmap) { }

        public void Translate(float dx, float dy) { }
        public void DrawColor(Color color) { }
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
        public void DrawText(string text, float x, float y, Paint paint) { }
        public void DrawRect(RectF rect, Paint paint) { }

        public void DrawARGB(int a, int r, int g, int b) { }
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
        public void DrawRect(Rect r, Paint paint) { }
        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
        public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }

        /// <summary>
        /// Save always returns 1 here and Restore does nothing, while Android returns the save
        /// count and restores the saved matrix and clip.
        /// </summary>
        public int Save() => 1;
        public void Restore() { }
        /// <summary>
        /// ClipRect always returns true here, while Android returns false when the resulting clip
        /// is empty.
        /// </summary>
        public bool ClipRect(Rect rect) => true;
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        FilterBitmap = 2
    }

    public enum Format
    {
        Rgba8888 = 1
    }

    /// <summary>Keeps its settings; text is measured as half the text size a character.</summary>
    public class Paint : Java.Lang.Object
    {
        public Paint() { }

        public Paint(PaintFlags flags) { AntiAlias = flags.HasFlag(PaintFlags.AntiAlias); }

        public bool AntiAlias { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// Alpha is kept apart from Color here, while in Android setting the alpha changes the
        /// alpha of the paint's color.
        /// </summary>
        public int Alpha { get; set; } = 255;
        public bool Dither { get; set; }
        public float StrokeWidth { get; set; }
        public float TextSize { get; set; } = 12;
        public float TextScaleX { get; set; } = 1;
        public Align TextAlign { get; set; }

        /// <summary>
        /// The style is dropped here, while Android keeps fill or stroke on the paint for drawing.
        /// </summary>
        public void SetStyle(Style style) { }

        public Typeface SetTypeface(Typeface typeface) => typeface;

        public float MeasureText(string text) => text.Length * TextSize / 2 * TextScaleX;

        public void GetTextBounds(string text, int start, int end, Rect bounds)
        {
            bounds.Left = 0;
            bounds.Top = (int)-TextSize;
            bounds.Right = (int)MeasureText(text.Substring(start, end - start));
            bounds.Bottom = 0;
        }

        public sealed class Style : Java.Lang.Object
        {
            private Style() { }
            public static Style Fill { get; } = new Style();
            public static Style Stroke { get; } = new Style();
        }

        public sealed class Align : Java.Lang.Object
        {
            private Align() { }
            public static Align Center { get; } = new Align();
        }

        public Xfermode SetXfermode(Xfermode xfermode) => xfermode;
    }

    public class PointF : Java.Lang.Object
    {
        public PointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X, Y;
    }

    public sealed class Rect : Java.Lang.Object
    {
        public Rect() { }

        public int Height() => Bottom - Top;

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left, Top, Right, Bottom;
    }

    public class RectF : Java.Lang.Object
    {
        public RectF(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public float Width() => Right - Left;

        public float Height() => Bottom - Top;

        public RectF() { }

        public void Set(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public bool Contains(float x, float y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;

        public RectF(Rect r)
        {
            Left = r.Left;
            Top = r.Top;
            Right = r.Right;
            Bottom = r.Bottom;
        }

        public float Left, Top, Right, Bottom;
    }

    public struct Color
    {
        private readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public int ToArgb() => argb;

        public static Color White => new Color(unchecked((int)0xffffffff));

        public static Color Black => new Color(unchecked((int)0xff000000));

        public static Color ParseColor(string colorString) => new Color(ResourceTable.ParseColor(colorString));

        public static Color Rgb(int red, int green, int blue) => Argb(255, red, green, blue);

        public static Color Argb(int alpha, int red, int green, int blue) =>
            new Color((alpha & 0xff) << 24 | (red & 0xff) << 16 | (green & 0xff) << 8 | (blue & 0xff));
    }

    /// <summary>A 3x3 affine transform, row by row as Android keeps it.</summary>
    public class Matrix : Java.Lang.Object
    {
        private float[] v = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

        public Matrix() { }

        public Matrix(Matrix src) { v = (float[])src.v.Clone(); }

        public void Reset() => v = new float[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

        public void GetValues(float[] values) => v.CopyTo(values, 0);

        /// <summary>The matrix becomes a rotation by the degrees about the origin.</summary>
        public void SetRotate(float degrees)
        {
            Reset();
            PostRotate(degrees);
        }

        /// <summary>The matrix becomes a scale about the origin.</summary>
        public void SetScale(float sx, float sy)
        {
            Reset();
            PostScale(sx, sy);
        }

        /// <summary>Scales about the origin after the current transform.</summary>
        public bool PostScale(float sx, float sy)
        {
            for (var col = 0; col < 3; col++) {
                v[col] *= sx;
                v[3 + col] *= sy;
            }
            return true;
        }

        internal (float X, float Y) Map((float X, float Y) p) => (v[0] * p.X + v[1] * p.Y + v[2], v[3] * p.X + v[4] * p.Y + v[5]);

        /// <summary>Rotates by the degrees about the origin after the current transform.</summary>
        public bool PostRotate(float degrees)
        {
            var r = degrees * Math.PI / 180;
            float c = (float)Math.Cos(r), s = (float)Math.Sin(r);
            var m = new float[9];
            for (var col = 0; col < 3; col++) {
                m[col] = c * v[col] - s * v[3 + col];
                m[3 + col] = s * v[col] + c * v[3 + col];
                m[6 + col] = v[6 + col];
            }
            v = m;
            return true;
        }
    }

    public class PorterDuff : Java.Lang.Object
    {
        public sealed class Mode : Java.Lang.Object
        {
            private Mode() { }
            public static Mode SrcIn { get; } = new Mode();
        }
    }

    public class Xfermode : Java.Lang.Object
    {
    }

    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode) { }
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1
    }

    /// <summary>Fonts are not read; a typeface only names its asset.</summary>
    public class Typeface : Java.Lang.Object
    {
        private Typeface() { }

        public static Typeface DefaultBold { get; } = new Typeface();

        public static Typeface CreateFromAsset(AssetManager mgr, string path) => new Typeface();
    }
}

namespace Android.Graphics.Drawables
{
    /// <summary>Knows the resource (or bitmap) it stands for; draws nothing.</summary>
    public class Drawable : Java.Lang.Object
    {
        internal int ResourceId;

        /// <summary>
        /// SetState always returns false here, while Android returns true when the new state
        /// changes how the drawable looks.
        /// </summary>
        public bool SetState(int[] stateSet) => false;

        public Rect Bounds { get; } = new Rect();

        public void SetBounds(int left, int top, int right, int bottom)
        {
            Bounds.Left = left;
            Bounds.Top = top;
            Bounds.Right = right;
            Bounds.Bottom = bottom;
        }

        public virtual void SetAlpha(int alpha) { }

        public void SetColorFilter(Color color, PorterDuff.Mode mode) { }

        public void Draw(Canvas canvas) { }
    }

    /// <summary>What Resources.GetDrawable gives for a drawable/&lt;name&gt;.9.png file.</summary>
    public class NinePatchDrawable : Drawable
    {
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Resources res, Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; }
    }
}

/*
 * Static bitmap helpers for icons: rounded-corner masking by compositing the source over an opaque
 * rounded shape with PorterDuff SrcIn, and scaling to icon sizes kept in static fields per
 * orientation. The four size fields start at zero and must be set before the resize methods run,
 * because CreateScaledBitmap rejects a zero width or height.
 */
using Android.Content;
using Android.Graphics;
using Android.App;

namespace Syvavio.Droid
{
    public class ImageHelper
    {
        public static int iconWidthPort;
        public static int iconHeightPort;

        public static int iconWidthLand;
        public static int iconHeightLand;
        /// <summary>
        /// Draws an opaque rounded rectangle as a mask, then the source with SrcIn so only pixels
        /// inside it remain. The mask colour matters only for its full alpha. pixels is the corner
        /// radius in pixels on both axes. The result is a new ARGB_8888 bitmap of the same size.
        /// </summary>
        public static Bitmap GetRoundedCornerBitmap(Bitmap bitmap, int pixels = 40)
        {
            var output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
            var canvas = new Canvas(output);

            var paint = new Paint();
            var rect = new Rect(0, 0, bitmap.Width, bitmap.Height);
            var rectF = new RectF(rect);
            var roundPx = pixels;

            paint.AntiAlias = true;
            canvas.DrawARGB(0, 0, 0, 0);
            paint.Color = Color.Argb(255, 66, 66, 66);

            canvas.DrawRoundRect(rectF, roundPx, roundPx, paint);

            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, rect, rect, paint);

            return output;
        }

        public static Bitmap GetDaldavoRoundedCornerBitmap(Bitmap bitmap)
        {
            // The corner radius scales with the width: a 200 px wide bitmap gets 22.5 px corners.
            float pixels = 0.1125f * bitmap.Width;
            var output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
            var canvas = new Canvas(output);

            var paint = new Paint();
            var rect = new Rect(0, 0, bitmap.Width, bitmap.Height);
            var rectF = new RectF(rect);
            // Extra mask square from (0, W/2) to (W/2, H). On a 200×200 bitmap it covers
            // (0,100)-(100,200), keeping the bottom-left corner square.
            var rectBottom = new Rect(0, bitmap.Width / 2, bitmap.Width / 2, bitmap.Height);
            var roundPx = pixels;

            paint.AntiAlias = true;
            canvas.DrawARGB(0, 0, 0, 0);
            paint.Color = Color.Argb(255, 66, 66, 66);

            canvas.DrawRoundRect(rectF, roundPx, roundPx, paint);
            canvas.DrawRect(rectBottom, paint);



            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, rect, rect, paint);

            return output;
        }

        public static Bitmap GetDaldavoIconBitmap(Bitmap bitmap)
        {
            return ResizeLandscapeIcon(bitmap);
        }

        public static Bitmap ResizeLandscapeIcon(Bitmap bitmap)
        {
            // Rescales only on a size mismatch; otherwise the same instance is returned.
            if (bitmap.Width != iconWidthLand || bitmap.Height != iconHeightLand)
            {
                bitmap = Bitmap.CreateScaledBitmap(bitmap, iconWidthLand, iconHeightLand, true);
            }

            return bitmap;
        }

        public static Bitmap GetPortraitIconBitmap(Bitmap bitmap)
        {
            // Scales unconditionally to the portrait icon size.
            bitmap = Bitmap.CreateScaledBitmap(bitmap, iconWidthPort, iconHeightPort, true);
            return bitmap;
        }

    }
}

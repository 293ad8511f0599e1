using System;
using System.Drawing;

namespace Privovia.Helpers
{
    public static class MathCloud
    {
        public static float Clamp(float value, float min, float max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        /// <summary>
        /// Keeps the value within -maxAbs and maxAbs.
        /// </summary>
        public static float ClampAbs(float value, float maxAbs)
        {
            return Clamp(value, -Math.Abs(maxAbs), Math.Abs(maxAbs));
        }

        /// <summary>
        /// Maps a value linearly from the interval [fromMin, fromMax] onto [toMin, toMax].
        /// </summary>
        public static float TranslateValuesBetweenIntervals(float value, float fromMin, float fromMax, float toMin, float toMax)
        {
            return toMin + (value - fromMin) * (toMax - toMin) / (fromMax - fromMin);
        }

        public static float DegreeToRadian(float degree)
        {
            return (float)(degree * Math.PI / 180.0);
        }

        public static float RadianToDegree(float radian)
        {
            return (float)(radian * 180.0 / Math.PI);
        }

        /// <summary>
        /// The angle in radians of the line from the center to the point.
        /// </summary>
        public static float AngleBetweenPoints(PointF point, PointF center)
        {
            return (float)Math.Atan2(point.Y - center.Y, point.X - center.X);
        }
    }
}

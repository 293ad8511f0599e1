/*
 * Provides a per-installation device id, a model description and a tablet check based on screen
 * size. The id is a random UUID written once to a private app file named INSTALLATION and read
 * back on later calls, so it stays the same until the app's data is removed.
 */
using System;
using System.IO;
using Android;
using Android.Content;
using Android.Provider;
using Android.Telephony;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace Privovia.Droid.Tools
{
    public class AndroidDevice : Privovia.Tools.Device
    {
        Context Ctx;

        public AndroidDevice (Context c) {
            Ctx = c;
        }

        #region implemented abstract members of Device

        public override string GetDeviceID () {
            var id = ReadDeviceId ();

            // Any read failure, including the missing file on first start, yields null. A new id
            // is then written and read again.
            if (id == null) {
                CreateDeviceId ();
                id = ReadDeviceId ();
            }

            return id;
        }

        /// <summary>
        /// Writes a fresh UUID and overwrites any existing file. Because WriteLine is used, the id
        /// later read back ends with a line break.
        /// </summary>
        protected void CreateDeviceId() {
            if (Ctx == null) {
                throw new NullReferenceException("The member 'Context' is null.");
            }

            Stream outStream = Ctx.OpenFileOutput("INSTALLATION", FileCreationMode.Private);

            if (outStream == null)
                throw new Exception("Could net get stream for INSTALLATION file.");

            StreamWriter sw = new StreamWriter(outStream);

            if (sw == null)
                throw new Exception("Could net create streamwriter for INSTALLATION file.");

            sw.WriteLine(Java.Util.UUID.RandomUUID().ToString());
            sw.Close ();
        }

        protected string ReadDeviceId() {
            try {
                // Every read error is swallowed and reported as null, which GetDeviceID treats as
                // no id yet.
                Stream inStream = Ctx.OpenFileInput("INSTALLATION");
                StreamReader sr = new StreamReader(inStream);

                string result = sr.ReadToEnd();
                sr.Close();

                return result;
            } catch (System.Exception) {
            }

            return null;
        }

        /// <summary>
        /// The short form is only the model. The long form is the model followed by the product and
        /// SDK level in parentheses.
        /// </summary>
        public override string GetDeviceDescription(bool shorter=false) {
            if (shorter)
                return Android.OS.Build.Model;
            else
                return Android.OS.Build.Model + " (" + Android.OS.Build.Product + " @ SDK " + Android.OS.Build.VERSION.Sdk + ")";
        }

        /// <summary>
        /// Determines whether this device is a tablet or a smartphone,
        /// depending on the size of the screen.
        /// </summary>
        /// <returns><c>true</c> if this instance is tablet this instance device; otherwise, <c>false</c>.</returns>
        public override bool IsTablet()
        {
            // Pixel counts divided by the physical dots per inch give each side in inches, and the
            // diagonal follows by Pythagoras. For example, 1200x1920 pixels at 240 dpi gives 5 by
            // 8 inches and a diagonal of sqrt(25+64) ≈ 9.43.
            var metrics = Ctx.Resources.DisplayMetrics;

            // Calculate the display size in inches
            double screenWidth = Math.Pow(metrics.WidthPixels / metrics.Xdpi, 2);
            double screenHeight = Math.Pow(metrics.HeightPixels / metrics.Ydpi, 2);

            double screenInches = Math.Sqrt(screenWidth + screenHeight);

            // Diagonals of 7 inches and more count as tablets; a 5.5-inch phone gives false.
            return screenInches >= 7;
        }
        #endregion
    }
}

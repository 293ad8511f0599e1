/*
 * Crops an image file in up to two steps and reports the resulting paths back to the caller.
 * OnCreate reads the path and the two flags, then chains PerformImageCropping and
 * PerformHeaderSelection through callbacks. A disabled step calls its callback at once, and the
 * last callback ends in Return with Ok. Each enabled step opens a CropDialog over the file, and
 * the dialog's OK handler writes the crop as a JPEG to that step's output path before continuing.
 * Cancelling, or a file that cannot be decoded, calls Return with Canceled, which dismisses any
 * open dialog, sets the result and finishes.
 */
using System;

using Android.App;
using Android.Content;

using System.IO;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Content.PM;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using AndroidHUD;
using Syvavio.Droid;

namespace Ibox.Droid
{
    /// <summary>
    /// Orientation and screen size changes are handled without recreating the activity, so
    /// SetOrientation does not restart OnCreate or lose the open dialog.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class PhoneCropImageActivity : Activity
    {
        public const string EXTRA_IMAGE_PATH = "extra_image_path";
        public const string EXTRA_OUT_PATH = "extra_image_path";
        public const string EXTRA_CROP_HEADER = "extra_crop_header";
        public const string EXTRA_CROP_IMAGE = "extra_crop_image";
        public const string EXTRA_RESULT_IMAGE_PATH = "extra_result_image_path";
        public const string EXTRA_RESULT_HEADER_PATH = "extra_result_header_path";

        private readonly string TAG = typeof(PhoneCropImageActivity).Name;
        private bool cropHeader;
        private bool cropImage;
        private CropDialog cropDialog;

        /// <summary>
        /// aspect is height divided by width. Example: 3000 wide by 4000 high gives 1.33 and
        /// requests portrait; 4000 by 3000 gives 0.75 and requests landscape; a square image leaves
        /// the orientation unchanged.
        /// </summary>
        public void SetOrientation(float aspect)
        {
            if (aspect > 1.0f)
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                requestedLandscape = false;
            }
            else if (aspect < 1.0f)
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                requestedLandscape = true;
            }
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            var inPath = Intent.Extras.GetString(EXTRA_IMAGE_PATH);
            // Read from the same extra as inPath, so the image crop writes over the file it read,
            // and the header step then reads that result.
            var outPath = Intent.Extras.GetString(EXTRA_IMAGE_PATH);
            this.cropHeader = Intent.Extras.GetBoolean(EXTRA_CROP_HEADER);
            this.cropImage = Intent.Extras.GetBoolean(EXTRA_CROP_IMAGE);

            // The nesting sets the order: header selection starts only after the image crop
            // succeeds, and the Ok result is sent only after both steps.
            PerformImageCropping(inPath, outPath, () =>
            {
                PerformHeaderSelection(outPath, () =>
                {
                    Return(Result.Ok, outPath);
                });
            });
        }

        protected void PerformImageCropping(string inPath, string outPath, System.Action onsuccess)
        {
            if (!cropImage)
            {
                onsuccess();
                return;
            }

            LoadImageAndDisplayDialog(inPath, outPath, false, () =>
            {
                onsuccess();
            });
        }

        /// <summary>
        /// Carries the output path under both EXTRA_RESULT_IMAGE_PATH and EXTRA_IMAGE_PATH, plus
        /// the header path when header cropping was requested.
        /// </summary>
        private Intent CreateResultIntent(string outPath)
        {
            var resultIntent = new Intent();
            resultIntent.PutExtra(EXTRA_RESULT_IMAGE_PATH, outPath);
            resultIntent.PutExtra(EXTRA_IMAGE_PATH, outPath);
            if (this.cropHeader)
            {
                // TrimEnd removes any trailing run of the characters '.', 'j', 'p' and 'g', not
                // the suffix as a whole; "/x/pic.jpg" becomes "/x/pic-cropheader.jpg".
                // PerformHeaderSelection builds its path by the same rule, so the two names match.
                outPath = outPath.TrimEnd(".jpg".ToCharArray()) + "-cropheader.jpg";
                resultIntent.PutExtra(EXTRA_RESULT_HEADER_PATH, outPath);
            }
            return resultIntent;
        }

        protected void PerformHeaderSelection(string path, System.Action onsuccess)
        {
            if (!cropHeader)
            {
                onsuccess();
                return;
            }

            var inPath = path;
            string outPath = path.TrimEnd(".jpg".ToCharArray()) + "-cropheader.jpg";

            LoadImageAndDisplayDialog(inPath, outPath, true, () =>
            {
                onsuccess();
            });
        }

        protected void LoadImageAndDisplayDialog(string inPath, string outPath, bool selectHeaderRegion, System.Action CropHandler)
        {
            if (inPath != null)
            {
                // Decodes only the bounds, to check that the file is a readable image before
                // showing the progress indicator or building a dialog.
                var boundsOpts = new Android.Graphics.BitmapFactory.Options { InJustDecodeBounds = true };
                Android.Graphics.BitmapFactory.DecodeFile(inPath, boundsOpts);
                if (boundsOpts.OutWidth <= 0 || boundsOpts.OutHeight <= 0)
                {
                    Log.Error(TAG, "cannot decode image: " + inPath);
                    Return(Result.Canceled, outPath);
                    return;
                }

                AndHUD.Shared.Show(this);

                // Only one dialog is kept: one still open from an earlier step is dismissed before
                // it is replaced.
                if (cropDialog != null && cropDialog.IsShowing)
                {
                    cropDialog.Dismiss();
                }

                // The orientation is only changed for the full-image crop, not for header
                // selection.
                cropDialog = new CropDialog(this, inPath, !selectHeaderRegion);
                cropDialog.IsHeader = selectHeaderRegion;
                if (!selectHeaderRegion)
                {
                    if (cropHeader)
                    {
                        // The full-image crop uses a 16:9 area when a header will be cut from it
                        // afterwards, and 5:8 otherwise. The header dialog leaves the ratio at its
                        // default.
                        cropDialog.CroppingAreaAspectRatio = 16 / 9f;
                    }
                    else
                    {
                        cropDialog.CroppingAreaAspectRatio = 5f / 8f;
                    }
                }

                cropDialog.SetOnStartCallback(() =>
                {
                            // The progress indicator shown before the decode is hidden once the
                            // dialog has started.
                            AndHUD.Shared.Dismiss(this);
                });

                cropDialog.SetOnBackPressedCallback(() =>
                {
                    Log.Verbose(TAG, "cropping cancelled by the user.");
                    cropDialog.Dismiss();
                    // Passes an empty path, so CreateResultIntent puts an empty image path in the
                    // result.
                    Return(Result.Canceled, "");
                });

                cropDialog.SetOkButtonHandler((object sender, EventArgs e, Bitmap croppedImage) =>
                {
                        AndHUD.Shared.Show(this);
                    Bitmap finalImage;

                    // The header-step crop keeps its cropped size; the image crop is scaled to a
                    // fixed 640 by 400 before saving.
                    if (cropHeader)
                    {
                        finalImage = croppedImage;
                    }
                    else
                    {
                                finalImage = Bitmap.CreateScaledBitmap(croppedImage, 640, 400, false);
                    }

                    // FileMode.Create replaces any existing file at outPath; the image is written
                    // as a JPEG at quality 90.
                    var stream = new FileStream(outPath, FileMode.Create);
                    finalImage.Compress(Bitmap.CompressFormat.Jpeg, 90, stream);
                    stream.Close();

                    Log.Verbose(TAG, "Cropped final image: " + finalImage.Width + "x" + finalImage.Height + " | path=" + outPath);
                    cropDialog.Dismiss();
                    AndHUD.Shared.Dismiss(null);
                    // The next step only starts after the file is written and the dialog
                    // dismissed.
                    CropHandler();
                });

                cropDialog.Show();
            }
            else
            {
                Log.Error(TAG, "crop what? EXTRA_IMAGE_PATH expected.");
                Return(Result.Canceled, outPath);
            }
        }



        protected void Return(Result r, string outPath)
        {
            if (cropDialog != null && cropDialog.IsShowing)
            {
                cropDialog.Dismiss();
            }
            SetResult(r, CreateResultIntent(outPath));
            Finish();
        }

        private static bool requestedLandscape = false;

        /// <summary>
        /// Full-screen dialog that decodes the image in its constructor and hands the chosen region
        /// to the OK callback the activity sets.
        /// </summary>
        public class CropDialog : Android.App.Dialog
        {
            private readonly string TAG = typeof(CropDialog).Name;
            public bool IsHeader { get; set; }
            public float CroppingAreaAspectRatio { get; set; }

            public CropDialog(PhoneCropImageActivity outer, string path, bool shouldSetOrientation) : base(outer, Android.Resource.Style.ThemeLight)
            {
                IsHeader = false;
                outerClass = outer;

                Android.Graphics.Bitmap bitmapTmp = null;
                Android.Graphics.BitmapFactory.Options opts = new Android.Graphics.BitmapFactory.Options();
                opts.InSampleSize = 0;
                // Decodes with sample size 1, 2, 3 and so on until one attempt returns a bitmap or
                // the size reaches 100. A larger sample size decodes a smaller image.
                while (bitmapTmp == null && opts.InSampleSize < 100)
                {
                    opts.InSampleSize++;
                    bitmapTmp = Android.Graphics.BitmapFactory.DecodeFile(path, opts);
                }

                // Height over width, passed both to SetOrientation and to the crop view.
                bitmapAspectRatio = bitmapTmp.Height / (float)bitmapTmp.Width;

                if (shouldSetOrientation == true)
                {
                    outer.SetOrientation(bitmapAspectRatio);
                }

                Log.Debug(TAG,
                          "image dimensions: " + bitmapTmp.Width + "x" + bitmapTmp.Height + "; sample size:" + opts.InSampleSize
                          + " | aspect ratio:" + bitmapAspectRatio);

                imageToCrop = bitmapTmp;

            }

            private Bitmap imageToCrop;

            private CropView cropView;
            private Button buttonOk;

            private System.Action<object, EventArgs, Bitmap> okButtonCallback;
            private System.Action OnStartCallback;
            private System.Action OnBackPressedCallback;

            private float bitmapAspectRatio;
            private PhoneCropImageActivity outerClass;

            /// <summary>
            /// The dialog's setters must be called before Show, since OnCreate copies the aspect,
            /// the cropping ratio and the header flag into the view.
            /// </summary>
            protected override void OnCreate(Android.OS.Bundle bundle)
            {
                base.OnCreate(bundle);

                RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);
                SetContentView(Resource.Layout.CropImageDialog);

                cropView = FindViewById<CropView>(Resource.Id.cropView);
                buttonOk = FindViewById<Button>(Resource.Id.buttonOk);

                cropView.SetBitmap(imageToCrop);
                cropView.SetZOrderOnTop(true);
                cropView.SetAspect(bitmapAspectRatio);
                cropView.SetCroppingAreaAspect(CroppingAreaAspectRatio);
                cropView.SetIsHeader(IsHeader);
            }

            protected override void OnStart()
            {
                base.OnStart();

                // Subscribed in OnStart and removed in OnStop, so a dialog that is shown again
                // does not gain a second handler.
                buttonOk.Click += HandleOkButton;


                if (OnStartCallback != null)
                {
                    OnStartCallback();
                }
            }

            protected override void OnStop()
            {
                base.OnStop();
                buttonOk.Click -= HandleOkButton;

                // Frees the view's bitmap when the dialog stops.
                cropView.RecycleBitmap();
            }

            public override void OnBackPressed()
            {
                base.OnBackPressed();
                Log.Debug(TAG, "onBackPressed");
                imageToCrop.Recycle();
                if (OnBackPressedCallback != null)
                {
                    OnBackPressedCallback();
                }
            }

            /// <summary>
            /// Without a callback, the press does nothing.
            /// </summary>
            private void HandleOkButton(object sender, EventArgs e)
            {
                    if (okButtonCallback != null)
                    {
                        Bitmap croppedImage = cropView.GetCrop();
                        okButtonCallback(sender, e, croppedImage);
                    }
            }

            public void SetOkButtonHandler(System.Action<object, EventArgs, Bitmap> callback)
            {
                okButtonCallback = callback;
            }

            public void SetOnStartCallback(System.Action callback)
            {
                OnStartCallback = callback;
            }

            public void SetOnBackPressedCallback(System.Action callback)
            {
                OnBackPressedCallback = callback;
            }
        }
    }
}

/*
 * Lets the user take an image from the camera, the gallery or a set of predefined images, prepares
 * it and returns it to the calling activity as a result. Each button checks storage permission and
 * then launches another activity, whose answer arrives in OnActivityResult. For camera and gallery
 * images, PreCropAndSaveImageAsync decodes the picture, turns it upright by its EXIF data and
 * rescales it on a worker thread into a new file. That file goes to PhoneCropImageActivity, whose
 * answer becomes the URI and path extras handed to the caller. Predefined images skip the
 * pre-crop: they either return their cache path directly or, when a header crop is requested, are
 * copied and passed to the crop activity without further cropping.
 */
using System;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Database.Sqlite;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Ibox.Droid.Source.Android.Infrastructure;
using Ibox.Model;
using Java.Interop;
using Java.IO;
using Source.Privovia.Helpers;
using Console = System.Console;
using Uri = Android.Net.Uri;
using Orientation = Android.Media.Orientation;
using CropImageActivity = Ibox.Droid.PhoneCropImageActivity;


namespace Ibox.Droid
{
    [Activity(Theme = "@style/Theme.Daldavo", Label = "@string/selectimage_imageSourceHeader")]
    public class PhoneChooseImageActivity : BaseActivity
    {
        private readonly string TAG = typeof (PhoneChooseImageActivity).Name;

        /// <summary>
        /// The caller supplies these keys in the starting intent; the EXTRA_RESULT_* keys carry the
        /// outcome back in the result intent.
        /// </summary>
        public const string EXTRA_PREDEFINED_IMAGES_SUB_DIRECTORY = "extra_predefined_images_sub_directory";
        public const string EXTRA_DESIRED_WIDTH = "extra_desired_width";
        public const string EXTRA_DESIRED_HEIGHT = "extra_desired_height";
        public const string EXTRA_CROP_HEADER = "extra_crop_header";
        public const string EXTRA_RESULT_IMAGE_PATH = "extra_result_image_path";
        public const string EXTRA_RESULT_IMAGE_URI = "extra_result_image_uri";
        public const string EXTRA_RESULT_HEADER_URI = "extra_result_crop_header_uri";

        /// <summary>
        /// OnActivityResult uses these request codes to tell which launched activity is answering.
        /// </summary>
        public const int RQ_CODE_TAKE_PHOTO = 4201;
        public const int RQ_CODE_PICK_IMAGE = 4202;
        public const int RQ_CODE_PICK_PREDEFINED_IMAGE = 4203;
        public const int RQ_CODE_CROP_IMAGE = 4204;

        private Button btnCamera;
        private Button btnGallery;
        private Button btnPredefined;

        /// <summary>
        /// The first button click sets this to false, so repeated taps start only one action;
        /// OnResume sets it back to true.
        /// </summary>
        private bool allowButtonClick = true;
        /// <summary>
        /// Static, so the path of the photo the camera app is writing survives if this activity
        /// instance is recreated while the camera runs, as long as the process lives.
        /// </summary>
        private static Java.IO.File cameraImageFile;
        private string paramPreDefImagesSubDir;
        private int paramDesiredWidth;
        private int paramDesiredHeight;
        private bool paramCropHeader;

        /// <summary>
        /// True only when both desired dimensions are positive; SaveImage rescales only in that
        /// case.
        /// </summary>
        private bool crop;
        private int preCropWidth;
        private int preCropHeight;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_choose_image_phone);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            paramDesiredWidth = Intent.Extras.GetInt(EXTRA_DESIRED_WIDTH);
            paramDesiredHeight = Intent.Extras.GetInt(EXTRA_DESIRED_HEIGHT);
            // Example: a width of 0 and a height of 600 give crop false, so the image is written
            // at its decoded size.
            crop = paramDesiredWidth > 0 && paramDesiredHeight > 0;
            paramCropHeader = Intent.Extras.GetBoolean(EXTRA_CROP_HEADER);
            Log.Verbose(TAG, "crop w: " + paramDesiredWidth);
            Log.Verbose(TAG, "crop h: " + paramDesiredHeight);
            paramPreDefImagesSubDir = Intent.Extras.GetString(EXTRA_PREDEFINED_IMAGES_SUB_DIRECTORY);

            btnCamera = FindViewById<Button>(Resource.Id.btnCamera);
            btnGallery = FindViewById<Button>(Resource.Id.btnGallery);
            btnPredefined = FindViewById<Button>(Resource.Id.btnUseUploaded);
            // The predefined-image button is shown only when a sub-directory was passed, because
            // StartPredefinedIntent forwards that value.
            btnPredefined.Visibility = string.IsNullOrEmpty(paramPreDefImagesSubDir)
                ? ViewStates.Gone
                : ViewStates.Visible;
            preCropWidth = Resources.GetInteger(Resource.Integer.image_cache_width);
            preCropHeight = Resources.GetInteger(Resource.Integer.image_cache_height);

            // All three handlers follow the same pattern. They block further clicks, then either
            // start the action now or ask for storage permission with a request code that
            // OnRequestPermissionsResult maps back to the same action.
            btnCamera.Click += (object sender, EventArgs e) =>
            {
                if (allowButtonClick)
                {
                    allowButtonClick = !allowButtonClick;
                    if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage) !=
                        (int)Permission.Granted)
                        RequestWriteExternalStorage(REQUEST_WRITE_EXTERNAL_STORAGE_CAMERA);
                    else
                        StartCameraIntent();
                }
            };

            btnGallery.Click += (object sender, EventArgs e) =>
            {
                if (allowButtonClick)
                {
                    allowButtonClick = !allowButtonClick;
                    if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage) !=
                        (int)Permission.Granted)
                        RequestWriteExternalStorage(REQUEST_WRITE_EXTERNAL_STORAGE_GALLERY);
                    else
                        StartGalleryIntent();
                }
            };

            btnPredefined.Click += (object sender, EventArgs e) =>
            {
                if (allowButtonClick)
                {
                    allowButtonClick = !allowButtonClick;
                    if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage) !=
                        (int)Permission.Granted)
                        RequestWriteExternalStorage(REQUEST_READ_EXTERNAL_STORAGE_DEMO);
                    else
                        StartPredefinedIntent();
                }
            };
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
            [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // A grant counts only when exactly one result came back and that result is Granted;
            // otherwise the action is skipped and only logged.
            switch (requestCode)
            {
                case REQUEST_WRITE_EXTERNAL_STORAGE_CAMERA: // Camera = 1
                    if ((grantResults.Length == 1) && (grantResults[0] == Permission.Granted))
                        StartCameraIntent();
                    else
                        Log.Info(TAG, "External Storage for Camera NOT granted");

                    break;
                case REQUEST_WRITE_EXTERNAL_STORAGE_GALLERY: // Gallery = 0
                    if ((grantResults.Length == 1) && (grantResults[0] == Permission.Granted))
                        StartGalleryIntent();
                    else
                        Log.Info(TAG, "External Storage for Gallery NOT granted");
                    break;
                case REQUEST_READ_EXTERNAL_STORAGE_DEMO: // Demo = 2
                    if ((grantResults.Length == 1) && (grantResults[0] == Permission.Granted))
                        StartPredefinedIntent();
                    else
                        Log.Info(TAG, "External Storage for Demo NOT granted");
                    break;
            }
        }

        /// <summary>
        /// Wrapping ACTION_GET_CONTENT in a chooser lets any app that offers images answer; its
        /// answer arrives with RQ_CODE_PICK_IMAGE.
        /// </summary>
        private void StartGalleryIntent()
        {
            var galleryIntent = new Intent();
            galleryIntent.SetType("image/*");
            galleryIntent.SetAction(Intent.ActionGetContent);
            StartActivityForResult(Intent.CreateChooser(galleryIntent, GetString(Resource.String.selectimage_imageSourceGalleryHeader)), RQ_CODE_PICK_IMAGE);
        }

        private void StartCameraIntent()
        {
            // The camera app writes the photo to this new, uniquely named file in the public
            // Pictures directory, so OnActivityResult checks that the file exists before using it.
            cameraImageFile =
                new Java.IO.File(
                    Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures) +
                    "/" + Constants.ImageResourceDirectoryIdentifier + System.Guid.NewGuid().ToString() + ".jpg");
            Log.Verbose(TAG, "temp camera image file " + cameraImageFile.AbsolutePath + " created: " + cameraImageFile.Exists());
            // The camera app gets a content URI from FileProvider rather than a file path; the
            // authority string has to equal the one the app's provider is registered under.
            Uri photoUri = FileProvider.GetUriForFile(Application.Context, Application.Context.PackageName + ".fileprovider", cameraImageFile);
            Intent photoIntent = new Intent(MediaStore.ActionImageCapture);
            photoIntent.PutExtra(MediaStore.ExtraOutput, photoUri);
            StartActivityForResult(photoIntent, RQ_CODE_TAKE_PHOTO);
        }

        private void StartPredefinedIntent()
        {
            Log.Debug(TAG, "default button clicked.");
            var loadDefaultImageIntent = new Intent(this, typeof (PhoneChoosePredefinedImageActivity));
            loadDefaultImageIntent.PutExtra("extra_demo_sub_directory", paramPreDefImagesSubDir);
            // The chosen image comes back under RQ_CODE_PICK_PREDEFINED_IMAGE, with its cache ID
            // in EXTRA_RESULT_IMAGE_PATH.
            StartActivityForResult(loadDefaultImageIntent, RQ_CODE_PICK_PREDEFINED_IMAGE);
        }

        /// <summary>
        /// Results other than Ok are ignored and this activity stays open. Each case either
        /// finishes the activity with a result and returns, or leaves precropImagePath set so that
        /// the code after the switch launches the crop activity. Because the method is async void,
        /// it returns to Android at the first await, and the rest runs once pre-cropping finishes.
        /// </summary>
        protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok)
            {
                //-- crop actions might be involved, if so a precropped unaltered image will be stored here and passed to CropActivity
                string precropImagePath = null;
                // This is cleared only in the predefined header path, and it reaches the crop
                // activity as EXTRA_CROP_IMAGE.
                bool cropImage = true;

                switch (requestCode)
                {
                    case RQ_CODE_TAKE_PHOTO:
                        Log.Debug(TAG, "incoming take photo result");
                        // A missing file means the camera wrote nothing. An error dialog is shown,
                        // and since precropImagePath stays null, nothing else happens.
                        if ((cameraImageFile != null) && cameraImageFile.Exists())
                        {
                            precropImagePath = await PreCropAndSaveImageAsync(Uri.FromFile(cameraImageFile));
                            Log.Debug(TAG, "preCroppedImagePath: " + precropImagePath);
                        }
                        else
                        {
                            Log.Error(TAG, "camera file missing. SD-Card full or OutOfMemory at some point?");
                            DaldavoDialogs.ShowErrorDialog(this, GetString(Resource.String.photosourcedialog_tooltip_errorprocessing));
                        }
                        break;
                    case RQ_CODE_PICK_IMAGE:
                        Log.Debug(TAG, "incoming pick image result");
                        if (data != null)
                        {
                            precropImagePath = await PreCropAndSaveImageAsync(Android.Net.Uri.Parse(data.DataString));
                        }
                        break;
                    case RQ_CODE_PICK_PREDEFINED_IMAGE:
                        Log.Debug(TAG, "incoming predefined image result");
                        // For predefined images the returned value is a cache ID, which the image
                        // cache turns into a local file path.
                        var uri = data.GetStringExtra(EXTRA_RESULT_IMAGE_PATH);
                        var cache = Privovia.Container.GetSingleton().Dep.Get<AndroidIboxImageCache>("imagecache");
                        string cachePath = cache.PathForCacheID(uri);
                        // For a header crop, the cached file is copied byte for byte through file
                        // channels into a new public file, so the crop activity works on a copy
                        // and not on the cache entry.
                        if (paramCropHeader)
                        {
                            var newImagePath =
                                Android.OS.Environment.GetExternalStoragePublicDirectory(
                                    Android.OS.Environment.DirectoryPictures) +
                                "/" + Constants.ImageResourceDirectoryIdentifier + System.Guid.NewGuid().ToString() +
                                ".jpg";
                            var localCache = new FileInputStream(cachePath);
                            var newImage = new FileOutputStream(newImagePath);
                            localCache.Channel.TransferTo(0, localCache.Channel.Size(), newImage.Channel);
                            localCache.Channel.Close();
                            newImage.Channel.Close();
                            precropImagePath = newImagePath;
                            cropImage = false; // We don't want to CropImage, since it's already cropped. Otherwise we will go into an infinite loop.
                        }
                        else
                        {
                            // Without a header crop, the predefined image is returned as it is:
                            // its cache ID as the URI extra and the cached file's path as the path
                            // extra.
                            var intent = new Intent();
                            intent.PutExtra(EXTRA_RESULT_IMAGE_URI, uri);
                            intent.PutExtra(EXTRA_RESULT_IMAGE_PATH, cachePath);
                            SetResult(Result.Ok, intent);
                            Finish();
                            return;
                        }
                        break;
                    case RQ_CODE_CROP_IMAGE:
                        var resultIntent = new Intent();
                        // The crop activity may report its output under either key;
                        // EXTRA_RESULT_IMAGE_PATH wins when both are present.
                        var resultImagePath = data.GetStringExtra(EXTRA_RESULT_IMAGE_PATH) != null
                            ? data.GetStringExtra(EXTRA_RESULT_IMAGE_PATH)
                            : data.GetStringExtra(CropImageActivity.EXTRA_IMAGE_PATH);
                        var imageUri = Uri.FromFile(new Java.IO.File(resultImagePath)).ToString();
                        Log.Debug(TAG, "cropped image uri: " + imageUri);
                        resultIntent.PutExtra(EXTRA_RESULT_IMAGE_URI, imageUri);
                        resultIntent.PutExtra(EXTRA_RESULT_IMAGE_PATH, resultImagePath);

                        // A header URI is added only when the crop activity produced a header
                        // image.
                        var resultHeaderPath = data.GetStringExtra(CropImageActivity.EXTRA_RESULT_HEADER_PATH);
                        if (resultHeaderPath != null)
                        {
                            var headerUri = Uri.FromFile(new Java.IO.File(resultHeaderPath)).ToString();
                            Log.Debug(TAG, "cropped header uri: " + headerUri);
                            resultIntent.PutExtra(EXTRA_RESULT_HEADER_URI, headerUri);
                        }
                        SetResult(Result.Ok, resultIntent);
                        Finish();
                        return;
                }
                // Any non-null pre-crop path goes to the crop activity, whose answer comes back
                // here under RQ_CODE_CROP_IMAGE. A decoding failure in PreCropAndSaveImageAsync
                // yields null, so no crop activity starts.
                if (precropImagePath != null)
                {
                    Log.Verbose(TAG, "successfully precropped image: " + precropImagePath);
                    var cropIntent = new Intent(this, typeof (PhoneCropImageActivity));
                    cropIntent.PutExtra(CropImageActivity.EXTRA_IMAGE_PATH, precropImagePath);
                    cropIntent.PutExtra(CropImageActivity.EXTRA_IMAGE_PATH,
                        precropImagePath); // In case EXTRA_RESULT_IMAGE_PATH won't be passed. I.e. cropping is not needed.
                    cropIntent.PutExtra(CropImageActivity.EXTRA_CROP_IMAGE, cropImage);
                    cropIntent.PutExtra(EXTRA_CROP_HEADER, paramCropHeader);
                    StartActivityForResult(cropIntent, RQ_CODE_CROP_IMAGE);
                }
                else if (!cropImage)
                {
                    Log.Verbose(TAG, "failed precropping image. do something about it...");
                    var intent = new Intent();
                    SetResult(Result.Canceled, intent);
                    DaldavoDialogs.ShowErrorDialog(this, "Image is too big");
                    Finish();
                }
            }
        }

        //-- borrowed from here: http://stackoverflow.com/questions/13627675/android-invalid-column-when-get-the-path-of-selected-image-url
        private string GetPathToImage(Uri uri)
        {
            // Resolves a local file path for reading EXIF data and returns null when it cannot;
            // file URIs carry the path directly.
            if ("file".Equals(uri.Scheme))
            {
                return uri.Path;
            }
            string result = null;
            // For media document URIs, the string in the row's first column is taken as the
            // document ID, and the part after its last colon is used as the media row ID. For
            // example, "image:42" gives "42"; without a colon LastIndexOf returns -1 and the whole
            // string is kept.
            if ("com.android.providers.media.documents".Equals(uri.Host))
            {
                string document_id = null;
                using (var c = ContentResolver.Query(uri, null, null, null, null))
                {
                    if (c != null)
                    {
                        c.MoveToFirst();
                        string document = c.GetString(0);
                        document_id = document.Substring(document.LastIndexOf(":") + 1);
                    }
                }
                if (document_id != null)
                {
                    var selection = "_id =? ";
                    // That ID is then looked up in the external images table, whose Data column
                    // holds the file path.
                    using (var c = ManagedQuery(MediaStore.Images.Media.ExternalContentUri, null, selection,
                                                new string[] {document_id}, null))
                    {
                        if (c != null)
                        {
                            int column_index = c.GetColumnIndexOrThrow(MediaStore.MediaColumns.Data);
                            c.MoveToFirst();
                            result = c.GetString(column_index);
                        }
                    }
                }
            }
            Log.Verbose(TAG, "image path: " + result);
            return result;
        }

        /// <summary>
        /// Decodes the full image and, when its EXIF orientation calls for it, returns a new bitmap
        /// turned upright. The unrotated bitmap is returned when no path can be found, when the
        /// orientation is normal or undefined, or when building the rotated copy throws.
        /// DecodeStream returns null for data it cannot decode, and the caller treats that as
        /// failure.
        /// </summary>
        private Bitmap getRotatedBitmap(Uri uri)
        {
            var ops = new BitmapFactory.Options();
            var bitmap = BitmapFactory.DecodeStream(ContentResolver.OpenInputStream(uri), null, ops);
            string imagePath = GetPathToImage(uri);
            if (imagePath == null)
            {
                Log.Warn(TAG, "unable to extract image path for given uri. skipping rotation.");
                return bitmap;
            }
            var exif = new ExifInterface(imagePath);
            var exifOrientation = exif.GetAttributeInt(ExifInterface.TagOrientation, (int) Orientation.Undefined);
            var matrix = new Matrix();
            // Each EXIF case maps to the matrix that undoes it. The mirrored cases combine a
            // rotation with a horizontal mirror; for example, FlipVertical is a 180° turn followed
            // by a mirror, which together equal a vertical flip.
            switch (exifOrientation)
            {
                case (int) Orientation.FlipHorizontal:
                    matrix.SetScale(-1, 1);
                    break;
                case (int) Orientation.Rotate180:
                    matrix.SetRotate(180);
                    break;
                case (int) Orientation.FlipVertical:
                    matrix.SetRotate(180);
                    matrix.PostScale(-1, 1);
                    break;
                case (int) Orientation.Transpose:
                    matrix.SetRotate(90);
                    matrix.PostScale(-1, 1);
                    break;
                case (int) Orientation.Rotate90:
                    matrix.SetRotate(90);
                    break;
                case (int) Orientation.Transverse:
                    matrix.SetRotate(-90);
                    matrix.PostScale(-1, 1);
                    break;
                case (int) Orientation.Rotate270:
                    matrix.SetRotate(-90);
                    break;
                default:
                    return bitmap;
            }
            try
            {
                // The copy is filtered, and the source is recycled only after the copy succeeds,
                // so the fallback below still returns a usable bitmap.
                var oriented = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width,
                    bitmap.Height, matrix, true);
                bitmap.Recycle();
                return oriented;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception " + ex.Message + " Occured while orienting image");
                return bitmap;
            }
        }

        /// <summary>
        /// Decoding, rotating and writing run off the UI thread. The returned path is the out file,
        /// even if saving failed inside SaveImage, and null when the image cannot be decoded.
        /// </summary>
        private async Task<string> PreCropAndSaveImageAsync(Uri uri)
        {
            AndHUD.Shared.Show(this);
            Java.IO.File outFile = CreateTempImageFile();
            bool decoded = true;

            await Task.Run(() =>
            {
                // The worker writes decoded, a captured local, and it is read only after the
                // await, which completes once the worker has ended.
                var bitmap = getRotatedBitmap(uri);
                if (bitmap == null)
                {
                    decoded = false;
                    return;
                }
                var h = bitmap.Height;
                var w = bitmap.Width;
                // detect display resolution
                var display = WindowManager.DefaultDisplay;
                var screenSize = new Point();
                display.GetSize(screenSize);

                // The ratio is long side over short side, so it is always at least 1, and the
                // short target side is the long target side divided by it.
                var aspectRatio = (float) Math.Max(w, h)/Math.Min(w, h);

                //-- scale down images
                int vertical = 0, horizontal = 0;

                // Portrait images use the screen's Y size as their height, and landscape images
                // use the larger screen side as their width. Example on a 1080x1920 screen:
                // 2000x4000 gives a ratio of 2.0 and becomes 960x1920, while 4000x2000 becomes
                // 1920x960.
                if (h > w)
                {
                    //if the image is vertical than the screen sets to max height
                    vertical = screenSize.Y;
                    horizontal = (int) (vertical/aspectRatio);
                }
                else if (w > h)
                {
                    //if the image is horizontal than the screen sets to max width
                    horizontal = Math.Max(screenSize.X, screenSize.Y);
                    vertical = (int) (horizontal/aspectRatio);
                }
                else if (w == h)
                {
                    // Square images use the screen's X size for both sides, for example 1080x1080.
                    horizontal = screenSize.X;
                    vertical = horizontal;
                }

                // These sizes only take effect when crop is true; otherwise SaveImage writes the
                // bitmap at its decoded size.
                SaveImage(bitmap, outFile, horizontal, vertical);
                Log.Debug(TAG, "Reduced image size from " + w + "," + h + " to " + horizontal + "," + vertical);
            });

            // The HUD is not dismissed once the activity is finishing, and any exception from
            // dismissing it is only logged.
            if (!IsFinishing)
            {
                try
                {
                    AndHUD.Shared.Dismiss(this);
                }
                catch
                {
                    Log.Debug(TAG, "Caught exception when tyring to dismiss AndHUD");
                }
            }
            return decoded ? outFile.AbsolutePath : null;
        }

        /// <summary>
        /// Header crops for a real, non-demo ibox go under external storage as "ibox" plus a GUID,
        /// without an extension. Every other case, including no ibox in the store, writes a
        /// GUID-named JPEG into the app's cache directory.
        /// </summary>
        private Java.IO.File CreateTempImageFile()
        {
            GenericStore store = GenericStore.Singleton;
            GenericIbox ibox = store.Get<GenericIbox>("ibox");
            if (paramCropHeader
                && ibox != null
                && !(ibox is DemoIbox))
            {
                return new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory + "/ibox" + Guid.NewGuid());
            }
            return new Java.IO.File(CacheDir, Guid.NewGuid().ToString() + ".jpg");
        }

        /// <summary>
        /// Writes the bitmap as a JPEG at quality 90, first scaling it to w by h without filtering
        /// when crop is true. Both bitmaps are recycled afterwards, so the caller must not use the
        /// bitmap again. Exceptions are logged and not rethrown.
        /// </summary>
        private void SaveImage(Bitmap bitmap, Java.IO.File outFile, int w, int h)
        {
            try
            {
                var croppedBitmap = bitmap;
                // OpenOrCreate does not truncate an existing file; each target name used here
                // carries a new GUID.
                var os = new System.IO.FileStream(outFile.ToString(), System.IO.FileMode.OpenOrCreate);
                if (crop)
                    croppedBitmap = Bitmap.CreateScaledBitmap(croppedBitmap, w, h, false);
                croppedBitmap.Compress(Bitmap.CompressFormat.Jpeg, 90, os);
                os.Close();
                bitmap.Recycle();
                croppedBitmap.Recycle();
            }
            catch (Exception e)
            {
                Log.Error(TAG, "failed croppping image", e);
            }
        }

        /// <summary>
        /// The action-bar Up arrow finishes this activity without setting a result, so the caller
        /// receives Canceled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Returning from any launched activity or from the permission prompt enables the buttons
        /// again.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            allowButtonClick = true;
        }
    }
}

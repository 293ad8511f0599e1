/*
 * Lets the user get an image from the camera, the gallery or a folder of bundled demo assets, then
 * crops it in a dialog and reports the result through Callback(tag, uri). Each button first checks
 * the WriteExternalStorage permission. If it is missing, the button requests it with its own
 * request code, and OnRequestPermissionsResult resumes the same action once it is granted. Camera
 * and gallery results come back through OnActivityResult, which passes the image URI to Crop, and
 * Crop writes the chosen region as a JPEG under external storage. In header mode, the first crop
 * (or the chosen demo image) becomes originalFile and goes on to CropHeader for a second crop. The
 * fields _file, originalFile and _Pd carry state between these steps.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Provider;
using Android.Runtime;


using File = Java.IO.File;
using Android.Net;
using System.IO;
using Privovia.Droid;
using Ibox.Droid;

namespace Syvavio.Droid
{
	/*
 	* Fragment allowing to take a photo with the camera, to pick an image from the gallery or to choose a demo image,
 	* the picture is cropped and the uri of the final picture is passed to the callback
 	*/


	public class ImageChooseDialog : Privovia.Droid.DialogFragment
	{

		/// <summary>
		/// Permission request codes; OnRequestPermissionsResult switches on them to resume the
		/// action that asked for the permission.
		/// </summary>
		protected const int REQUEST_WRITE_EXTERNAL_STORAGE_GALLERY = 0;
		protected const int REQUEST_WRITE_EXTERNAL_STORAGE_CAMERA = 1;
		protected const int REQUEST_READ_EXTERNAL_STORAGE_DEMO = 2;

		/// <summary>
		/// Activity request codes that OnActivityResult matches to decide how to read the returned
		/// image.
		/// </summary>
		const int TAKE_CAMERA_PICTURE = 111;
		const int OPEN_GALLERY = 222;
		const int CROP_IMAGE = 333;
		const string TEMP_PHOTO_FILE = "temporary_holder.jpg";

		/// <summary>
		/// Target file for the camera photo; set by StartCameraIntent and checked in
		/// OnActivityResult to tell whether a photo was written.
		/// </summary>
		File _file;

		/// <summary>
		/// Spinner shown when a crop dialog opens; Crop and CropHeader replace it each time, and
		/// MyHandler dismisses it.
		/// </summary>
		protected ProgressDialog _Pd;
		MyHandler _Handler;

		/// <summary>
		/// When true, the first crop is followed by a header crop in CropHeader, and the callback
		/// also receives the source image under the "headeroriginal" tag.
		/// </summary>
		bool HeaderCrop = false;


		/// <summary>
		/// Subfolder under the "Demo/" assets; when it is null, the demo button is hidden.
		/// </summary>
		string DemoDirectory;

		public ImageChooseDialog(Privovia.Parameters p) : base(p)
		{
		}
		public ImageChooseDialog(string demoDirectory, Action<string, string> callback) : this(callback)
		{
			DemoDirectory = demoDirectory;
		}
		/// <summary>
		/// The callback gets a tag ("" for the final image, "headeroriginal" for the source in
		/// header mode) and a URI string.
		/// </summary>
		public ImageChooseDialog(Action<string, string> callback)
		{

			Callback = callback;
			ViewResourceId = Resource.Layout.ImageChooseDialog;
		}

		Action<string, string> Callback;

		/// <summary>
		/// URI of the image before the header crop; set by the header branch of Crop or DemoChooser
		/// and sent by CropHeader.
		/// </summary>
		string originalFile = "";

		public ImageChooseDialog SetAspect (float heightToWidth)
		{
			aspect = heightToWidth;
			return this;
		}

		float aspect = 1.0f;

		/// <summary>
		/// Output size in pixels of a non-header crop; the crop is stretched to exactly this size,
		/// so the defaults give 300x160 whatever shape was selected.
		/// </summary>
		int cropWidth = 300;
		int cropHeight = 160;

		public ImageChooseDialog SetCropResolution (int width, int height)
		{
			cropWidth = width;
			cropHeight = height;
			return this;
		}

		public ImageChooseDialog SetShouldCropHeader(bool b)
		{
			HeaderCrop = b;
			return this;
		}

		protected override void Initialize(Bundle bundle)
		{
			_Handler = new MyHandler(this);

			var CameraPhotoButton = InnerView.FindViewById<Button>(Resource.Id.CameraPhotoButton);
			CameraPhotoButton.Click += (a, b) =>
			{
				if (ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.WriteExternalStorage) != (int)Permission.Granted)
				{
					RequestWriteExternalStorage(REQUEST_WRITE_EXTERNAL_STORAGE_CAMERA);
					return;
				}
				StartCameraIntent();
			};

			var GalleryPhotoButton = InnerView.FindViewById<Button>(Resource.Id.GalleryPhotoButton);
			GalleryPhotoButton.Click += (a, b) =>
			{
				if (ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.WriteExternalStorage) != (int)Permission.Granted)
				{
					RequestWriteExternalStorage(REQUEST_WRITE_EXTERNAL_STORAGE_GALLERY);
					return;
				}
				StartGalleryIntent();
			};

            var DemoPhotoButton = InnerView.FindViewById<Button>(Resource.Id.DemoImageButton);

			// With no demo directory the button is hidden and no click handler is attached.
			if (DemoDirectory == null)
			{
				DemoPhotoButton.Visibility = ViewStates.Gone;
				return;
			}

			DemoPhotoButton.Click += (sender, e) =>
			{
				if (ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.WriteExternalStorage) != (int)Permission.Granted)
				{
					RequestWriteExternalStorage(REQUEST_READ_EXTERNAL_STORAGE_DEMO);
					return;
				}
				DemoChooser(DemoDirectory);
			};
		}

		void StartCameraIntent()
		{
			// A new GUID in the name gives each capture its own file in the public Pictures
			// directory.
			_file = new File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures) + "/" + Ibox.Droid.Source.Android.Infrastructure.Constants.ImageResourceDirectoryIdentifier + Guid.NewGuid().ToString() + ".jpg");

			// The camera app gets a FileProvider content URI (authority is the package name plus
			// ".fileprovider"). Its result intent carries no image, so OnActivityResult reads
			// _file instead.
			Android.Net.Uri outputFileUri = FileProvider.GetUriForFile(Context, Context.ApplicationContext.PackageName + ".fileprovider", _file);

			var intent = new Intent(MediaStore.ActionImageCapture);
			intent.PutExtra(MediaStore.ExtraOutput, outputFileUri);

			StartActivityForResult(intent, TAKE_CAMERA_PICTURE);
		}

		void StartGalleryIntent()
		{
			var intent = new Intent();
			intent.SetType("image/*");
			intent.SetAction(Intent.ActionGetContent);
			StartActivityForResult(Intent.CreateChooser(intent, Resources.GetString(Resource.String.pick_from_gallery)), OPEN_GALLERY);
		}

		protected void RequestWriteExternalStorage(int permissionCode)
		{
			RequestPermissions(new[] { Android.Manifest.Permission.WriteExternalStorage }, permissionCode);
		}

		/// <summary>
		/// Only a single granted result resumes the action; a denial or an empty result array is
		/// only logged.
		/// </summary>
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{

			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			switch (requestCode)
			{

				case REQUEST_WRITE_EXTERNAL_STORAGE_CAMERA:

					if (grantResults.Length == 1 && grantResults[0] == Permission.Granted)
					{
						StartCameraIntent();

					}
					else
					{
						Log.Info("", "External Storage for Camera NOT granted");
					}
					break;


				case REQUEST_WRITE_EXTERNAL_STORAGE_GALLERY:


					if (grantResults.Length == 1 && grantResults[0] == Permission.Granted)
					{
						StartGalleryIntent();
					}
					else
					{
						Log.Info("", "External Storage for Gallery NOT granted");
					}
					break;


				case REQUEST_READ_EXTERNAL_STORAGE_DEMO:


					if (grantResults.Length == 1 && grantResults[0] == Permission.Granted)
					{
						DemoChooser(DemoDirectory);
					}
					else
					{
						Log.Info("", "External Storage for Demo NOT granted");
					}
					break;

			}
		}

		/// <summary>
		/// Any message dismisses the progress dialog; Crop posts one message delayed 5000 ms, so
		/// the spinner closes five seconds after the crop dialog appears.
		/// </summary>
		class MyHandler : Handler
		{
			ImageChooseDialog _Dialog;
			public MyHandler(ImageChooseDialog d)
			{
				_Dialog = d;
			}
			public override void HandleMessage(Message msg)
			{
				_Dialog._Pd.Dismiss();
			}
		}

		/// <summary>
		/// Adapts a C# delegate to Android's item click listener so that a lambda can handle grid
		/// taps.
		/// </summary>
		class ItemClickListener : Java.Lang.Object, AdapterView.IOnItemClickListener
		{
			Action<View, int> Handler;
			public ItemClickListener(Action<View, int> handler)
			{
				Handler = handler;
			}
			public void OnItemClick(AdapterView parent, View view, int position, long id)
			{
				Handler(view, position);
			}
		}

		public override void OnDismiss(IDialogInterface dialog)
		{
			base.OnDismiss(dialog);
		}

		/// <summary>
		/// The camera result is judged by whether _file exists, not by resultCode. A missing photo,
		/// or null gallery data such as after backing out, closes the fragment.
		/// </summary>
		public override void OnActivityResult(int requestCode, int resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			switch (requestCode)
			{
				case TAKE_CAMERA_PICTURE:

					if (_file.Exists())
					{
						Crop(Android.Net.Uri.FromFile(_file));
					}
					else
					{
						Dismiss();

					}
					break;
				case OPEN_GALLERY:
					if (data != null)
					{
						Crop(Android.Net.Uri.Parse(data.Data.ToString()));
					}
					else
					{
						Dismiss();
					}
					break;
			}
		}

		void Crop(Android.Net.Uri uri)
		{
			BitmapFactory.Options options = new BitmapFactory.Options();

			{
				// Decodes the full image at its original size with default options.
				Bitmap bitmap = BitmapFactory.DecodeStream(InnerView.Context.ContentResolver.OpenInputStream(uri), null, options);


				var dialog = new Dialog(InnerView.Context);
				dialog.RequestWindowFeature(65);
				dialog.SetContentView(Resource.Layout.ImageCrop);

				var cropView = dialog.FindViewById<CropView>(Resource.Id.cropView);
				cropView.SetBitmap(bitmap);
				cropView.SetZOrderOnTop(true); /// you need that for transparency ! It has to be called after CropView.SetBitmap !
				// Shadows the field: the crop region's aspect is the source bitmap's own
				// height/width, so a 4000x3000 photo gives 0.75.
				var aspect = (float)bitmap.Height / (float)bitmap.Width;

                cropView.SetAspect(aspect);


				_Pd = new ProgressDialog(InnerView.Context);
				_Pd.Indeterminate = true;
				_Pd.SetTitle(Resources.GetString(Resource.String.CameraLoadingMessage));
				Button b = dialog.FindViewById<Button>(Resource.Id.btnCropImage);

				b.Click += (sender, e) =>
				{
					// Header mode saves the unscaled crop at quality 90 as originalFile. It opens
					// CropHeader only from this dialog's DismissEvent, so the two crop dialogs
					// never show at once.
					if (HeaderCrop)
					{

						Bitmap c = cropView.GetCrop();

						var file2 = new File(Android.OS.Environment.ExternalStorageDirectory, "/Syvavio" + Guid.NewGuid());

						var fos2 = new FileStream(file2.ToString(), FileMode.OpenOrCreate);

						c.Compress(Bitmap.CompressFormat.Jpeg, 90, fos2);
						fos2.Close();
						originalFile = Android.Net.Uri.FromFile(file2).ToString();



						dialog.DismissEvent += (s2, e2) =>
						{
							CropHeader(Bitmap.CreateBitmap(c), false);
						};
						dialog.Dismiss();
						return;
					}

					try
					{
						Bitmap c = cropView.GetCrop();

						var file = new File(Android.OS.Environment.ExternalStorageDirectory, "/Syvavio" + Guid.NewGuid());

						var fos = new FileStream(file.ToString(), FileMode.OpenOrCreate);
						// Scaling ignores the crop's shape; the JPEG is always cropWidth x
						// cropHeight at quality 85.
						c = Bitmap.CreateScaledBitmap(c, cropWidth, cropHeight, false);
						c.Compress(Bitmap.CompressFormat.Jpeg, 85, fos);
						fos.Close();
						// Sends the final image under the empty tag, then frees the source bitmap
						// and closes the fragment. The crop dialog is dismissed after the try
						// block even when the write throws.
						Callback("", Android.Net.Uri.FromFile(file).ToString());

						bitmap.Recycle();

						cropView = null;

						Dismiss();
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.Message);
					}
					dialog.Dismiss();


				};

				dialog.Show();

				_Pd.Show();

				// Schedules MyHandler to close the spinner, since no other code in this class
				// dismisses it.
				_Handler.SendEmptyMessageDelayed(0, 5000);
			}
		}

		/// <summary>
		/// Opens a second crop dialog with the CropView in header mode. The header aspect is 0.125
		/// for demo images and 0.17 otherwise.
		/// </summary>
		void CropHeader(Bitmap b, bool demoImage = false)
		{
			var dialog = new Dialog(InnerView.Context);
			dialog.RequestWindowFeature(65);
			dialog.SetContentView(Resource.Layout.ImageCrop);

			var cropView = dialog.FindViewById<CropView>(Resource.Id.cropView);
			cropView.SetBitmap(b);
			cropView.SetZOrderOnTop(true); /// you need that for transparency ! It has to be called after CropView.SetBitmap !
			var aspect = (float)b.Height / (float)b.Width;

			cropView.SetAspect(aspect);
			cropView.SetIsHeader(true);
			cropView.SetHeaderAspect(demoImage ? 0.125f : 0.17f);

			_Pd = new ProgressDialog(InnerView.Context);
			_Pd.Indeterminate = true;
			_Pd.SetTitle(Resources.GetString(Resource.String.CameraLoadingMessage));
			Button b1 = dialog.FindViewById<Button>(Resource.Id.btnCropImage);

			b1.Click += (sender, e) =>
			{

				Bitmap cropped = cropView.GetCrop();

				try
				{
					var file = new File(Android.OS.Environment.ExternalStorageDirectory, "/Syvavio" + Guid.NewGuid());

					var fos = new FileStream(file.ToString(), FileMode.OpenOrCreate);

					cropped.Compress(Bitmap.CompressFormat.Jpeg, 80, fos);
					fos.Close();

					// The callback always gets "headeroriginal" with originalFile first, then ""
					// with the header crop saved at quality 80. After that, both bitmaps are
					// released and the fragment closes.
					Callback("headeroriginal", originalFile);
					Callback("", Android.Net.Uri.FromFile(file).ToString());
					cropView.RecycleBitmap();
					cropView = null;

					b.Recycle();
					Dismiss();
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}
				dialog.Dismiss();


			};
			dialog.Show();
		}

		void DemoChooser(string subdir)
		{
			var dialog = new Dialog(InnerView.Context);
			dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
			dialog.SetContentView(Resource.Layout.DemoChooser);
			dialog.Window.SetBackgroundDrawableResource(Resource.Color.Transparent);

			var title = dialog.FindViewById<TextView>(Resource.Id.dcTitle);
			title.Text = Resources.GetString(Resource.String.pick_from_gallery);


			var gridView = dialog.FindViewById<GridView>(Resource.Id.dcGridView);

			var list = new List<string>();
			var dir = Resources.Assets.List("Demo/" + subdir);

			foreach (var n in dir)
			{
				var fileUri = "demo://" + subdir + "/" + n;
				list.Add(fileUri);

			}


			IconIdAdapter iadapter = new IconIdAdapter((InnerView.Context as Activity), list.ToArray());

			gridView.Adapter = iadapter;
			var adapter = iadapter;


			gridView.OnItemClickListener = new ItemClickListener(

				(Android.Views.View View, int pos) =>
				{
					
					string uri = (string)adapter.GetItem(pos);

					// The hosting activity must be a Privovia.Droid.AndroidView holding an
					// "imagecache" entry, or this line throws.
					var cache = (Activity as Privovia.Droid.AndroidView).Dep.Get<AndroidIboxImageCache>("imagecache");

					if (HeaderCrop)
					{
						originalFile = uri;

						// The cached bitmap is copied as mutable before the header crop, and the
						// demo URI itself is kept as originalFile.
						var b = cache.ImageForCacheID(uri, null, "", 1f);

						CropHeader(b.Copy(b.GetConfig(), true), true);
						dialog.Dismiss();
						return;

					}

					// Without header cropping the demo image is used as it is: the same URI goes
					// under both tags, then the chooser and the fragment close.
					Callback("headeroriginal", uri);
					Callback("", uri);
					dialog.Dismiss();
					Dismiss();
				});

			dialog.Show();
		}
	}
}

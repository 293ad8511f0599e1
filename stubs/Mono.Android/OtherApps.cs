// Stand-ins for the other apps of a device that the app starts for a result: the gallery and the
// camera. Each is an activity that answers at once and finishes, as a user who picks the newest
// picture, or takes one, would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;

namespace Android.App
{
    internal static class OtherApps
    {
        /// <summary>The stand-in app that answers the intent, or null.</summary>
        internal static Type For(Intent intent) =>
            intent.Action == Intent.ActionGetContent && intent.Type?.StartsWith("image/") == true ? typeof(Gallery)
            : intent.Action == MediaStore.ActionImageCapture ? typeof(Camera) : null;

        /// <summary>The gallery: the newest picture of the shared storage's Pictures folder; with none, the user picks nothing.</summary>
        private sealed class Gallery : Activity
        {
            protected override void OnCreate(Bundle savedInstanceState)
            {
                var newest = new DirectoryInfo(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath)
                    .GetFiles().Where(f => new[] { ".jpg", ".jpeg", ".png" }.Contains(f.Extension.ToLowerInvariant()))
                    .OrderBy(f => f.LastWriteTimeUtc).LastOrDefault();
                if (newest != null)
                    SetResult(Result.Ok, new Intent { Data = Android.Net.Uri.FromFile(new Java.IO.File(newest.FullName)) });
                Finish();
            }
        }

        /// <summary>The camera: a blank picture (a placeholder, with a size only) written to the file of its output Uri.</summary>
        private sealed class Camera : Activity
        {
            protected override void OnCreate(Bundle savedInstanceState)
            {
                var output = Intent.Extras?.Values.GetValueOrDefault(MediaStore.ExtraOutput)?.ToString();
                if (output != null && output.StartsWith("file://")) {
                    using (var file = File.Create(output.Substring(7)))
                        Bitmap.CreateBitmap(1600, 1200, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Jpeg, 90, file);
                    SetResult(Result.Ok);
                }
                Finish();
            }
        }
    }
}

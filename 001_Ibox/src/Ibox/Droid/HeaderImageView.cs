using System;
using Android.OS;
using Android.Widget;
using Ibox.Model;
using Privovia;
using Privovia.Tools;

namespace Ibox.Droid
{
	/// <summary>
	/// The tablet main screen's header picture: the image chosen for this box and user (kept under
	/// "headerimage" in the settings), replaced when the design changes it; a tap toggles full
	/// screen.
	/// </summary>
	public class HeaderImageView : Privovia.Droid.Fragment
	{
		GenericIbox MyIbox;
		ImageView _image;

		public HeaderImageView()
		{
		}

		public HeaderImageView(Parameters p) : base(p)
		{
			ViewResourceId = Resource.Layout.HeaderImageView;
		}

		protected override void Initialize(Bundle bundle)
		{
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			_image = View.FindViewById<ImageView>(Resource.Id.headerImg);
			var toggleFullScreen = Parameters.Get<Action>("FullScreenAction");
			_image.Click += (sender, e) => toggleFullScreen();

			ShowImage(Dep.Get<SettingsStore>("settings").Get(MyIbox.UniqueId + MyIbox.UserId + "headerimage"));
			MyIbox.OnHeaderImageChanged += HandleHeaderImageChanged;
		}

		void HandleHeaderImageChanged(object cacheId)
		{
			Activity?.RunOnUiThread(() => ShowImage((string)cacheId));
		}

		/// <summary>
		/// Without an image of its own the layout's picture stays.
		/// </summary>
		void ShowImage(string cacheId)
		{
			if (cacheId.Length > 0)
				_image.SetImageBitmap(Dep.Get<AndroidIboxImageCache>("imagecache").ImageForCacheID(cacheId, null, "", 1f));
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			if (MyIbox != null)
				MyIbox.OnHeaderImageChanged -= HandleHeaderImageChanged;
		}
	}
}

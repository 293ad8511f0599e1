/*
 * Image button that shows whether one scene of a GenericIbox is active by switching between two
 * drawables. PresetInit must run first: it stores the box, scene and images and subscribes to the
 * box's scene status updates, which then drive Checked. A click opens a SceneDialog whose result
 * sets Checked, and Toggle flips the scene through the box's cached status on a worker thread.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ibox.Model;
using Source.Android.Helpers;
using System.Threading;
using Android.Animation;

namespace Ibox.Droid
{
	public class PresetButton : ImageButton, ICheckable
	{
		private bool CheckedDelegate = false;
		ProgressDialog pd;
		FragmentActivity Activity;
		GenericIbox MyIbox;

		GenericIbox.Scenes Scene;

		Privovia.Container _container;

		/// <summary>
		/// Setting the same value again does nothing; only a real change calls OnCheckedChange to
		/// swap the image.
		/// </summary>
		public bool Checked {
			get { return CheckedDelegate; }
			set
			{
				if (CheckedDelegate != value)
				{
					CheckedDelegate = value;
					this.OnCheckedChange ();
				}
			}
		}

		int CheckedBackgroundId;
		int UnCheckedBackgroundId;

		public PresetButton(Context context) : base(context)
		{
		}

		public PresetButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public PresetButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public void PresetInit (FragmentActivity activity, GenericIbox ibox, GenericIbox.Scenes scene, int checkedBackgroundId, int uncheckedBackgroundId, Privovia.Container container) {
			this._container = container;
			this.MyIbox = ibox;
			this.CheckedBackgroundId = checkedBackgroundId;
			this.UnCheckedBackgroundId = uncheckedBackgroundId;
			this.Activity = activity;
			this.Scene = scene;
			this.LongClickable = true;

			this.MyIbox.OnSceneStatusUpdate += (Dictionary<GenericIbox.Scenes, IboxScene> args) => {
				// Updates whose map lacks this button's scene leave Checked unchanged.
				if(args.ContainsKey(this.Scene) == true) {
					this.Checked = args[this.Scene].Active;
				}
			};
		}

		public override bool PerformClick ()
		{
       
            var dialog = new SceneDialog(this.MyIbox, this.Scene, this._container);
			// The callback receives the state chosen in the dialog; base.PerformClick runs right
			// after the dialog is shown, without waiting for that choice.
			dialog.Show(this.Activity.SupportFragmentManager, "SceneDialog", delegate(bool activate) {
				this.Checked = activate;
			});

			return base.PerformClick ();
		}

        void HandleOnSceneToggleActive()
        {
            this.MyIbox.OnSceneToggleActive -= HandleOnSceneToggleActive;
            this.HideSpinner();
            this.Toggle();
        }

		void ShowSpinner()
		{
			this.pd = ProgressDialog.Show(this.Activity, "", this.Activity.Resources.GetString(Resource.String.Loading), true);
			pd.SetCancelable(false);
			pd.SetCanceledOnTouchOutside(false);

			pd.Show();
		}

		void HideSpinner()
		{
			this.Activity.RunOnUiThread(() =>
            {
				if (pd != null) {
					pd.Dismiss();
				}
			});
		}

		public void Toggle()
		{
			// Checked is flipped at once from the cached status, before the box call runs; the
			// worker then reads the same cache to choose between deactivating and activating.
			Checked = !MyIbox.SceneStatusCache[Scene].Active;
			ThreadPool.QueueUserWorkItem(state =>
			{
				if (MyIbox.SceneStatusCache[Scene].Active)
				{
					MyIbox.DeactivateScene(MyIbox.SceneStatusCache[Scene]);
				}
				else
				{
					MyIbox.SceneStatusCache[Scene].PrepareForShortpressActivation();
					MyIbox.ActivateScene(MyIbox.SceneStatusCache[Scene], null);
				}
			});
		}

		public void OnCheckedChange()
		{
			// Until PresetInit runs MyIbox is null, so state changes leave the image alone. The
			// swap is posted with RunOnUiThread so Checked can be set from any thread, such as the
			// Toggle caller or the status-update handler.
			if (this.MyIbox != null)
			{
				if (Checked)
				{
					Activity.RunOnUiThread(() =>
					{
						SetImageResource(CheckedBackgroundId);
					});
				}
				else
				{
					Activity.RunOnUiThread(() =>
					{
						SetImageResource(UnCheckedBackgroundId);
					});
				}
			}
		}
	}
}

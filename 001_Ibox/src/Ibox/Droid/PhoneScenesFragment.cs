using System;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Privovia.Sentry;
using Ibox.Model;
using Source.Privovia.Helpers;

namespace Ibox.Droid
{
	/// <summary>
	/// Class for the scenes tab on the phone
	/// </summary>
	public class PhoneScenesFragment : BasicFragment
	{
		/// <summary>
		/// Reference to the iBox where the device belongs to
		/// </summary>
		private GenericIbox _ibox;

		/// <summary>
		/// Listview
		/// </summary>
		private ListView _sceneListView;

		/// <summary>
		/// GenericStore
		/// </summary>
		readonly GenericStore _store = GenericStore.Singleton;

		/// <summary>
		/// Empty constructor
		/// </summary>
		public PhoneScenesFragment()
		{
			// Set title
			if (IsAdded) {
				// This title is set only when IsAdded is true; otherwise the fragment keeps the
				// base title.
				Title = Resources.GetString(Resource.String.general_scenes);
			}
			// The constructor reads the "ibox" entry from the store, so an ibox must be stored
			// before this fragment is created.
			Initialize();
		}

		/// <summary>
		/// Constructor with title
		/// </summary>
		/// <param name="title">Title</param>
		public PhoneScenesFragment(string title) : base(title)
		{
			Initialize();
		}


		/// <summary>
		/// Initialize helper
		/// </summary>
		private void Initialize()
		{
			// Get IBox instance
			_ibox = _store.Get<GenericIbox>("ibox");

			// Attach event handlers
			_ibox.OnSceneNotConfiguredError += obj =>
			{
				// This handler is added each time a fragment is constructed and is never removed
				// from the ibox.
				AndroidSentryProvider.Instance.Capture("SceneNotConfiguredError");
			};
		}

		/// <summary>
		/// Handle click on a scene
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Event args</param>
		public void HandleSceneClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Check if the selected scene is settings 
			if (e.Position == 0) {
				return;
			}
			// Position 0 was returned above, so only scene rows get here, and the adapter is the
			// PhoneSceneAdapter set in OnCreateView.
			SceneItem item = ((PhoneSceneAdapter)_sceneListView.Adapter).GetItemAtPosition(e.Position);

			// Open scene dialog
			var transaction = FragmentManager.BeginTransaction();

			// Reload the values of the entire scene
			_ibox.GetSceneValue(item.Scene, a =>
			{
				// Reload the rooms to get the correct values for the scene
				_ibox.GetSceneRooms(item.Scene, (success, msg, scene) =>
				{
					// Dismiss progress dialog
					AndHUD.Shared.Dismiss(Activity);

					// The progress dialog is dismissed before this check, so it closes whether or
					// not the rooms could be loaded.
					if (success)
					{
						// The scene returned with the rooms replaces the item's scene, so the
						// dialog opens with the reloaded values.
						item.Scene = scene;
						PhoneSceneDialog sceneDialog = new PhoneSceneDialog(item);
						sceneDialog.Show(transaction, "scenedialog_fragment");
					}
					else {
						// On failure, nothing is shown and the error is only logged.
						Log.Error("ScenesFragment", $"Error getting rooms for scene {scene.Title}: {msg}");
					}
				});
			});

			// Show progress dialog
			AndHUD.Shared.Show(Activity, null, -1, MaskType.Clear);
		}

		#region Fragment lifecycle

		/// <summary>
		/// Creation lifecycle
		/// </summary>
		/// <param name="inflater">Inflater</param>
		/// <param name="container">Container</param>
		/// <param name="savedInstanceState">Saved instance state</param>
		/// <returns>View</returns>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Get view from inflater
			var view = inflater.Inflate(Resource.Layout.fragment_scenes, container, false);

			// Setup adapter
			PhoneSceneAdapter adapter = new PhoneSceneAdapter(Activity, _ibox, true);

			// Find listview and set adapter
			_sceneListView = view.FindViewById<ListView>(Resource.Id.scene_list);
			// The click handler needs this adapter, since HandleSceneClick casts the list adapter
			// to PhoneSceneAdapter.
			_sceneListView.Adapter = adapter;
			_sceneListView.ItemClick += HandleSceneClick;

			// Trigger status update
			_ibox.TriggerSceneStatusUpdate();

			return view;
		}



		#endregion
	}
}

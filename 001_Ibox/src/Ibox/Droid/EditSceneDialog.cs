/*
 * Lets the user pick which rooms belong to one scene, then either saves that room list to the box
 * or hands it back to the caller through a "callback" parameter. Initialize fills SelectedRooms
 * from an int array stored in the dependency container under the scene's name, or, when there is
 * none, from the box's scene fetch. RoomPagerInit builds a paged, checkable room list from
 * SelectedRooms and subscribes to room-group updates that refill the pages; OnDestroy removes that
 * subscription. The Save button passes the selection to the callback, or calls OnSave, which
 * writes it into the cached scene and uploads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Text;
using Android.Views;
using Android.Widget;
using Privovia;
using Privovia.Droid;
using Privovia.Droid.Helpers;
using Privovia.Tools;
using Ibox.Droid;
using Ibox.Model;
using Android.Util;

namespace Ibox.Droid
{
	public class EditSceneDialog : Privovia.Droid.DialogFragment
	{
		readonly string TAG = typeof(EditSceneDialog).Name;

		private GenericIbox MyIbox;
		/// <summary>
		/// Used both as the key into MyIbox.SceneStatusCache and, through ToString, as the
		/// dependency-container key for temporary rooms.
		/// </summary>
		private GenericIbox.Scenes SceneType;
		private string Scenename;

		/// <summary>
		/// Stays null until one of the load paths in Initialize fills it; the Save handler checks
		/// for that.
		/// </summary>
		List<int> SelectedRooms;

	    private DependencyContainer _dep;

		/// <summary>
		/// Kept so that OnDestroy can unsubscribe the same delegate instance that RoomPagerInit
		/// added.
		/// </summary>
		private Action<IboxRoomGroup[]> roomGroupsHandler;

		public EditSceneDialog (Parameters p) : base (p)
		{
			ViewResourceId = Resource.Layout.EditScene;
		}

		public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			if (this.Dialog != null) {
				// Dialog is checked for null before use; when set, taps outside the dialog no
				// longer dismiss it.
				this.Dialog.SetCanceledOnTouchOutside (false);
			}

			return base.OnCreateView (inflater, container, savedInstanceState);
		}

		protected override void Initialize (Android.OS.Bundle bundle)
		{
		    _dep = Container.Dep;

			MyIbox = Parameters.Get<GenericIbox> ("ibox");
			Scenename = Parameters.Get<string> ("scenename");
			SceneType = (GenericIbox.Scenes)Parameters.Get<int> ("sceneid");
			// OnSave reads this flag again from Parameters instead of keeping it in a field.
			bool showSaveScenePermanent = Parameters.Get<bool> ("showSaveScenePermanent");

			var local = Dep.Get<Local> ("local");

			var header = InnerView.FindViewById<TextView> (Resource.Id.EditSceneHeaderText);
			header.Text = local.GetTxt ("editscene_header", Scenename);

			if (showSaveScenePermanent) {
                InnerView.FindViewById<LinearLayout> (Resource.Id.checkBoxLayout).Visibility = ViewStates.Visible;
			}

		    int[] temporaryRooms = null;

            try 
            {
                // Any exception from this lookup counts as "no temporary rooms" and leaves
                // temporaryRooms null, which selects the fetch branch below.
                temporaryRooms = _dep.Get<int[]>(SceneType.ToString());
            }
            catch
            {
                Log.Info(TAG, "No temporary rooms. Do not worry!");
            }

			// Apply temporarily scene on click on edit scene in SceneSelectDialog
            if (showSaveScenePermanent && temporaryRooms != null) {
			    SelectedRooms = temporaryRooms.ToList();
                // Unchecked by default, so Save hands the rooms back through the callback instead
                // of uploading them, unless the user ticks the box.
                InnerView.FindViewById<CheckBox>(Resource.Id.saveScenePermanentCheckBox).Checked = false; 
				Activity.RunOnUiThread (delegate {
					RoomPagerInit ();
				});

				// Activity.RunOnUiThread runs its delegate at once when already on the UI thread,
				// so in that case the update handler is subscribed before this trigger fires.
				MyIbox.TriggerRoomGroupsUpdate ();
			} 
			// Apply temporarily scene on click on save from EditScene dialog
            else if (temporaryRooms != null) 
            {
                SelectedRooms = temporaryRooms.ToList();

                Activity.RunOnUiThread(delegate
                {
                    RoomPagerInit();
                });

                MyIbox.TriggerRoomGroupsUpdate();

            } 
            else {

				// The fetch callback may arrive off the UI thread. RoomPagerInit and the trigger
				// share one posted delegate, so the handler exists before the update is requested.
				MyIbox.GetSceneRooms (MyIbox.SceneStatusCache [SceneType], delegate(bool success, string msg, IboxScene scene) {
					if (success) {

						SelectedRooms = scene.Rooms.ToList ();

						Activity.RunOnUiThread (delegate {
							RoomPagerInit ();
							MyIbox.TriggerRoomGroupsUpdate ();
						});
					} else {
						ShowErrorDialog (msg);
					}
				});

			}

		    InnerView.FindViewById<Button> (Resource.Id.EditSceneCancelButton).Click += delegate(object a, EventArgs b) {
				Dismiss ();
			};

			InnerView.FindViewById<Button> (Resource.Id.EditSceneSaveButton).Click += delegate(object a, EventArgs b) {
				// Rooms that never loaded leave nothing to pass back or save, so the dialog just
				// closes.
				if (SelectedRooms == null) {
					Dismiss ();
					return;
				}

				if (showSaveScenePermanent) {
					bool saveSceneChecked = InnerView.FindViewById<CheckBox>(Resource.Id.saveScenePermanentCheckBox).Checked;
					if (! saveSceneChecked) {
						// Unchecked: the rooms go back with false and nothing is written to the
						// box.
						Parameters.Get<Action<bool,int[]>> ("callback")(saveSceneChecked, SelectedRooms.ToArray());
						Dismiss ();
						return;
					}

                    // Only RoomPagerInit hides the spinner, so a visible spinner means the pager
                    // was never built and the dialog just closes.
                    if (InnerView.FindViewById<ProgressBar>(Resource.Id.loadingSpinner).Visibility == ViewStates.Visible)
                    {
						Dismiss ();
						return;
					}

					OnSave ();

				} else {
					// With no permanent-save option, a supplied callback gets the rooms and the
					// box is not touched; OnSave runs only when the callback is null.
					var callback = Parameters.Get<Action<bool,int[]>> ("callback");
					if (callback != null) {
						callback(false, SelectedRooms.ToArray());
						Dismiss ();
						return;
					}
					OnSave ();
				}
			};
		}

		protected void RoomPagerInit ()
		{
			var pager = InnerView.FindViewById (Resource.Id.SceneSelectPager).JavaCast<ViewPager> ();
			var adapter = new CheckableItemGroupPagerAdapter (Activity, Resource.Layout.IXGroupListDetailRow, Resource.Layout.IXGroupListDetailHeaderRow, new JavaList<IboxItemGroup> (), SelectedRooms, false);
			adapter.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {
				// The room id comes from the group shown on the current page and the clicked row,
				// e.g. page 1, row 2 gives GroupList[1].Item[2].Id.
				int ixrid = adapter.GroupList [pager.CurrentItem].Item [e.Position].Id;
				if (e.View is CheckableLayout) {
                    CheckableLayout view = (e.View as CheckableLayout);
                    view.Toggle();
					if (view.Checked)
						adapter.CheckedIds.Add (ixrid);
					else
						adapter.CheckedIds.Remove (ixrid);
				}
			};
			pager.Adapter = adapter;
			
			var pi = InnerView.FindViewById<CirclePageIndicator> (Resource.Id.SceneSelectPagerIndicator);
			// Activity is null once the fragment is detached, and the handler then ignores the
			// update.
			this.MyIbox.OnRoomGroupsUpdate += roomGroupsHandler = delegate(IboxRoomGroup[] IboxRoomGroups) {
			if (Activity == null){
					return;
				}

				Activity.RunOnUiThread (delegate {
					adapter.StartUpdate (pager);
					// Rebuilds the pages from scratch and skips empty groups; groups with 3, 0 and
					// 2 rooms give two pages.
					adapter.GroupList.Clear ();
					foreach (var item in IboxRoomGroups) 
                    {
						if (item.Item.Length != 0) {
							adapter.GroupList.Add (item);
						}
					}
					adapter.NotifyDataSetChanged ();
					adapter.FinishUpdate (pager);
				});

				// Runs outside the posted delegate; pi is cleared after the first binding, so
				// later updates leave the indicator alone.
				if (pi != null) {
					pi.SetViewPager (pager);
					pi = null;
				}
			};

			var spinner = InnerView.FindViewById<ProgressBar>(Resource.Id.loadingSpinner);
			
			// Showing the pager and hiding the spinner is the state the Save handler tests for.
			pager.Visibility = ViewStates.Visible;
			pi.Visibility = ViewStates.Visible;
			spinner.Visibility = ViewStates.Gone;
		}

		public override void OnDestroy ()
		{
			base.OnDestroy ();
			// If RoomPagerInit never ran, roomGroupsHandler is null and removing it from the event
			// has no effect.
			MyIbox.OnRoomGroupsUpdate -= roomGroupsHandler;
		}

		/// <summary>
		/// Saves the selected rooms of the scene to the ibox.
		/// </summary>
		public void OnSave ()
		{
			ShowWaitDialog ();
			// The cached scene is changed before the upload, so it keeps the new rooms even when
			// SetSceneRooms reports failure.
			MyIbox.SceneStatusCache [SceneType].Rooms = SelectedRooms.ToArray ();
			MyIbox.SetSceneRooms (MyIbox.SceneStatusCache [SceneType], delegate(bool success, string msg) {
				HideWaitDialog ();

				if (!success) {
                    if (!string.IsNullOrEmpty(msg))
                    {
				    	ShowErrorDialog(msg);
				    }
				    
					Dep.GetLogger().Log(string.Format("An error occured in EditSceneDialog.OnSave: {0}", MyIbox.SceneStatusCache[SceneType]));
					return;
				}
                
				if (Parameters.Get<bool> ("showSaveScenePermanent")) {
					// Rooms were already saved here, so the callback gets true and a null array.
					Parameters.Get<Action<bool, int[]>> ("callback")(true, null);
				}
				Dismiss ();
			});
		}
		
		private void ShowWaitDialog ()
		{
			var indicator = Dep.Get<ProgressIndicator> ("progressindicator");
			var local = Dep.Get<Local> ("local");
			indicator.ShowIndicator (this.Activity as IView, "", local.GetTxt ("edit_user_iboxWaitMessage"), false);
		}
		
		private void HideWaitDialog ()
		{
			var indicator = Dep.Get<ProgressIndicator> ("progressindicator");
			indicator.HideIndicator ();
		}

		private void ShowErrorDialog (string message)
		{
			// Hides any wait indicator first, so a failure during OnSave does not leave it on
			// screen.
			HideWaitDialog ();	
            UIThreadHelper.RunOnUIThread(this.Activity, delegate {
				new AlertDialog.Builder (InnerView.Context).SetTitle (Dep.Get<Local> ("local").GetTxt ("general_error")).SetMessage (message).Show ();
			});
		}	

	}
}

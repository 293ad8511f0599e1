/*
 * A landscape tablet activity that reads a GenericIbox from its incoming Parameters. It subscribes
 * to that box's events and asks the Container to display the header image, weather status, daily
 * touch and menu views. The event handlers post their UI work with RunOnUiThread, and the relogin,
 * connection-problem and feature-missing paths all end in "discovery/logout". Lambda handlers are
 * kept in fields so OnDestroy can remove the same delegate instances that Initialize added.
 * Notifications go through a list and appear as custom toasts, and the header's fullscreen
 * callback swaps header images and hides or shows the surrounding panels.
 */
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Provider;
using Android.Webkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Privovia;
using Privovia.Tools;
using Syvavio.Droid;
using Privovia.Droid;
using RedirectFacadeTablet = Syvavio.Droid.RedirectFacadeTablet;
using Android.Graphics.Drawables;
using Ibox.Model;

namespace Ibox.Droid
{
	/// <summary>
	/// ConfigurationChanges covers Orientation and ScreenSize, so Android does not recreate the
	/// activity on those changes, and the wiring done in Initialize survives them.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Landscape, WindowSoftInputMode = SoftInput.AdjustPan, Theme = "@style/Theme.Tablet", HardwareAccelerated = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class DailyTouchBase : AndroidSubView
	{
        private readonly string TAG = typeof(DailyTouchBase).Name;
        /// <summary>
        /// False means the normal layout. ToggleFullScreen reads this flag to choose which way to
        /// switch and inverts it after posting the UI work.
        /// </summary>
        private bool fullscreen = false;
        /// <summary>
        /// OnNotificationUpdate appends packets here, and DisplayNextNotification takes the first
        /// one and removes it at index 0.
        /// </summary>
        List<NotificationPacket> queuedNotifications = new List<NotificationPacket>();

        /// <summary>
        /// Assigned in Initialize from the "ibox" parameter. It stays null if Initialize returned
        /// early, which OnDestroy checks before unsubscribing.
        /// </summary>
        public GenericIbox MyIbox { get; protected set; }

        /// <summary>
        /// These lambdas are stored so that OnDestroy can unsubscribe the exact delegate instances,
        /// which an inline lambda would not allow.
        /// </summary>
        private Action<string> reloginHandler, connectionProblemHandler;
        private Action<bool> usableHandler;

        /// <summary>
        /// Holds the message, style and duration copied from one NotificationEventArgs while it
        /// waits in queuedNotifications.
        /// </summary>
        class NotificationPacket
        {
            public string message;
            public GenericIbox.NotificationStyles style;
            public int msec;
        }

        /// <summary>
        /// Builds an AboutDialog from this activity and the Dep container and shows it immediately.
        /// </summary>
        private void ShowAboutDialog()
        {
            AboutDialog about = new AboutDialog(this, Dep, null, false);
            about.Show();
        }


        /// <summary>
        /// Posts to the UI thread a title-less dialog built from the Problem layout, with the
        /// localized "RequiredFeatureMissing" text formatted with the box name. OK logs out with
        /// null parameters, unlike the forced logouts below, then dismisses. Any exception is
        /// printed to the console and swallowed.
        /// </summary>
        private void HandleFeatureMissingCallback(List<string> missing)
        {
            RunOnUiThread(() =>
                {
                    try
                    {
                        Dialog errorDialog = new Dialog(this);
                        errorDialog.RequestWindowFeature((Int32)WindowFeatures.NoTitle);
                        errorDialog.SetContentView(Resource.Layout.Problem);
                        errorDialog.FindViewById<TextView>(Resource.Id.Problem_Details).Text = Dep.Get<Local>("local").GetTxt("RequiredFeatureMissing", MyIbox.Name);
                        errorDialog.FindViewById<TextView>(Resource.Id.Problem_Details).MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
                        errorDialog.FindViewById<Button>(Resource.Id.Problem_OK).Click += (sender, e) =>
                        {
                            Container.Process("discovery/logout", null);
                            errorDialog.Dismiss();
                        };

                        errorDialog.Show();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("HandleFeatureMissingCallback error " + ex.Message);
                    }
                }
            );
        }

        /// <summary>
        /// The text shown when the error image is tapped. HandleSystemStateUpdate rebuilds it.
        /// </summary>
        private string ErrorMessage = "";
        /// <summary>
        /// The error image's visibility follows success. Only on success is ErrorMessage rebuilt,
        /// with each arg followed by a newline, e.g. ["A","B"] gives "A\nB\n". On failure the image
        /// is hidden and the previous text is kept.
        /// </summary>
        private void HandleSystemStateUpdate(bool success, List<string> args)
        {
            RunOnUiThread(() => { FindViewById<ImageView>(Resource.Id.ImageViewError).Visibility = success ? ViewStates.Visible : ViewStates.Invisible; });
            if (success)
            {
                ErrorMessage = "";
                foreach (string str in args)
                {
                    ErrorMessage += str + "\n";
                }
            }
        }


		/// <summary>
		/// Requires non-null Parameters. Without them it logs, restarts through
		/// RedirectFacadeTablet and returns before any layout or subscription, leaving MyIbox null.
		/// </summary>
		protected override void Initialize(Bundle bundle)
        {
			Android.Util.Log.Verbose(TAG,"Init");
			if (Parameters == null) {
				Android.Util.Log.Error(TAG,"Parameters expected. Illegal State. Restarting.");
				RedirectFacadeTablet.Restart(this);
				return;
			}

            // The layout must be set before the FindViewById calls below, or they find nothing.
            SetContentView(Resource.Layout.DailyTouch);

            MyIbox = Parameters.Get<GenericIbox>("ibox");

            // For a portal box, the shared image cache receives a portal model with the user id,
            // box id and portal signature of this box.
            if (MyIbox is PortalIbox)
            {
                IboxImageCache.PortalModel model = new IboxImageCache.PortalModel();
                model.userId = MyIbox.UserId.ToString();
                model.uniqueId = (MyIbox as PortalIbox).Boxid;
                model.portalSignature = (MyIbox as PortalIbox).Portalsignature;
                Dep.Get<AndroidIboxImageCache>("imagecache").IboxPortalModel = model;
            }

            ImageView errorImage = FindViewById<ImageView>(Resource.Id.ImageViewError);
            errorImage.Click += (sender, e) =>
            {
                RunOnUiThread(() =>
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage(ErrorMessage).SetTitle(Resources.GetString(Resource.String.error)).Show();
                });
            };

            MyIbox.OnSystemStateUpdate += HandleSystemStateUpdate;
            // Triggered only after the handler is attached, so the state update it causes reaches
            // HandleSystemStateUpdate.
            MyIbox.TriggerSystemStateUpdate();

            MyIbox.OnRequiredFeaturesMissing += HandleFeatureMissingCallback;
            MyIbox.OnNotification += OnNotificationUpdate;

            // A local captured by the relogin lambda. The first relogin event for this Initialize
            // acts, and later ones return at once.
            bool ReloginAlreadyFired = false;
            // Hides the progress indicator, then on the UI thread shows a non-cancelable alert
            // with the message, whose Ok performs a forced logout. If building or showing the
            // alert throws, the forced logout runs directly instead.
            MyIbox.OnNeedsRelogin += reloginHandler = msg =>
                {
                    if (ReloginAlreadyFired)
                    {
                        return;
                    }
                    ReloginAlreadyFired = true;
                    ProgressIndicator indicator = Dep.Get<ProgressIndicator>("progressindicator");
                    indicator.HideIndicator();
                    RunOnUiThread(() =>
                    {
                        // When the stored "BoxResetted" flag is true, neither the alert nor the
                        // logout happens.
                        if (!global::Source.Privovia.Helpers.GenericStore.Singleton.GetValueType<bool>("BoxResetted", false))
                        {
                            try
                            {
                                AlertDialog alertDialog = new AlertDialog.Builder(this).SetMessage(msg).SetNeutralButton("Ok", (a, b) =>
                                {
                                    Parameters logoutParams = new Parameters();
                                    logoutParams.Put("ibox", MyIbox);
                                    logoutParams.Put("force", true);
                                    Container.Process("discovery/logout", logoutParams);
                                }).Create();
                                alertDialog.SetCanceledOnTouchOutside(false);
                                alertDialog.SetCancelable(false);

                                alertDialog.Show();
                            }
                            catch (Exception)
                            {
                                Parameters logoutParams = new Parameters();
                                logoutParams.Put("ibox", MyIbox);
                                logoutParams.Put("force", true);
                                Container.Process("discovery/logout", logoutParams);
                            }
                        }
                    });
                };

            // Set on the first connection problem, and nothing shown resets it, so later problems
            // on this activity instance are ignored.
            bool ProblemShowing = false;
            // Shows a title-less, non-cancelable Problem dialog with the message, whose OK button
            // performs a forced logout with this box.
            MyIbox.OnConnectionProblem += connectionProblemHandler = msg =>
            {
                if (ProblemShowing)
                {
                    // alert already showing. Ignore
                    return;
                }
                ProblemShowing = true;
                ProgressIndicator indicator = Dep.Get<ProgressIndicator>("progressindicator");
                indicator.HideIndicator();
                // The outer try covers posting to the UI thread, and the inner one covers building
                // and showing the dialog. Both only print the exception message.
                try
                {
                    RunOnUiThread(() =>
                        {
                            try
                            {
                                Dialog errorDialog = new Dialog(this);
                                errorDialog.RequestWindowFeature((Int32)WindowFeatures.NoTitle);
                                errorDialog.SetContentView(Resource.Layout.Problem);
                                errorDialog.FindViewById<TextView>(Resource.Id.Problem_Details).Text = msg;
                                errorDialog.FindViewById<TextView>(Resource.Id.Problem_Details).MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
                                errorDialog.FindViewById<Button>(Resource.Id.Problem_OK).Click += (sender, e) =>
                                {
                                    Parameters logoutParams = new Parameters();
                                    logoutParams.Put("ibox", MyIbox);
                                    logoutParams.Put("force", true);
                                    Container.Process("discovery/logout", logoutParams);
                                };
                                errorDialog.SetCanceledOnTouchOutside(false);
                                errorDialog.SetCancelable(false);
                                errorDialog.Show();
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }
                    );
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            };



            // The header view receives ToggleFullScreen as its "FullScreenAction", so it can
            // switch fullscreen mode without a reference to this activity.
            Parameters p = new Parameters();
            p.Put("FullScreenAction", new Action(ToggleFullScreen));
            p.Put("ibox", Parameters.Get<GenericIbox>("ibox"));
            Container.Process("headerImage/display", p);

            // One parameter set, including this activity, is passed unchanged to the weather
            // status, daily touch and menu display routes.
            p = new Parameters();
            p.Put("ibox", Parameters.Get<GenericIbox>("ibox"));
            p.Put("showsettings", Parameters.Get<bool>("showsettings"));
            p.Put("firstuse", Parameters.Get<bool>("firstuse"));
            p.Put("Activity", this);
            Container.Process("weatherStatus/display", p);
            Container.Process("dailyTouch/display", p);
            Container.Process("menu/display", p);

            MyIbox.TriggerUserGroupsUpdate(false);
            // A usable box only needs the progress indicator hidden. Otherwise a progress dialog
            // waits for the box's OnUsable event.
            if (MyIbox.IsUsable)
            {
                ProgressIndicator i = Dep.Get<ProgressIndicator>("progressindicator");
                i.HideIndicator();
            }
            else
            {
                // The dialog is cancelable (last bool true). The cancel handler
                // dismisses it and logs out with the incoming parameters, without "force".
                pd = ProgressDialog.Show(this, MyIbox.Name, this.Resources.GetString(Resource.String.checkingwithibox), true, true, (sender, e) =>
                    {
                        pd.Dismiss();
                        Container.Process("discovery/logout", Parameters);
                    });
                // Dismisses the dialog whatever value ok carries and clears pd, so later OnUsable
                // events find pd null and do nothing. Dismiss failures are only logged.
                MyIbox.OnUsable += usableHandler = (bool ok) =>
                    {
                        if (pd != null && pd.IsShowing)
                        {
                            try
                            {
                                pd.Dismiss();
                                pd = null;
                            }
                            catch (Exception ex)
                            {
                                Android.Util.Log.Error("EEA Relogin", ex.Message);
                            }
                        }
                    };
            }


            // The tutorial button may be absent from the layout, hence the null check before
            // wiring it.
            showTutorialButton = FindViewById<ImageButton>(Resource.Id.ButtonOpenTutorial);
            if (showTutorialButton != null)
            {
                showTutorialButton.Click += (sender, e) =>
                    {
                        TutorialOverlay.ShowTutorialScreen(SupportFragmentManager);

                    };
            }
        }

        /// <summary>
        /// When true, DisplayNextNotification returns at once and leaves packets waiting in
        /// queuedNotifications.
        /// </summary>
        bool notificationDisplayLock = false;
        /// <summary>
        /// Kept as a field so both the cancel handler and the OnUsable handler can dismiss the same
        /// dialog. The OnUsable handler also sets it back to null.
        /// </summary>
        private ProgressDialog pd;
        private ImageButton showTutorialButton;

        /// <summary>
        /// Copies the event args into a packet, appends it to the list, then tries to display the
        /// first queued one.
        /// </summary>
        public void OnNotificationUpdate(GenericIbox.NotificationEventArgs args)
        {
            NotificationPacket packet = new NotificationPacket();
            packet.message = args.Message;
            packet.style = args.Style;
            packet.msec = args.Milliseconds;
            queuedNotifications.Add(packet);
            DisplayNextNotification();
        }

        /// <summary>
        /// Captures the first packet before posting, so the UI lambda still holds it after
        /// RemoveAt(0) drops it from the list on the calling thread. First() would throw on an
        /// empty list, but here the list has just been appended to.
        /// </summary>
        void DisplayNextNotification()
        {
            if (notificationDisplayLock == true)
            {
                return;
            }

            var packet = queuedNotifications.First();
            RunOnUiThread(() =>
                {
                    // No root is passed, so the inflated view stays unattached and the lookups
                    // below search only that view.
                    var view = LayoutInflater.Inflate(Resource.Layout.MainOverlayNotification, null);
                    var imageView = (ImageView)view.FindViewById(Resource.Id.MOAL_Image);

                    int imageResource;
                    // Alert and any style not listed use the corner frame image. None and Scene
                    // map to -1, which the check below treats as no image.
                    switch (packet.style)
                    {
                        case GenericIbox.NotificationStyles.Alert:
                            imageResource = Resource.Drawable.comfort_corner_frame;
                            break;
                        case GenericIbox.NotificationStyles.None:
                            imageResource = -1;
                            break;
                        case GenericIbox.NotificationStyles.Scene:
                            imageResource = -1;
                            break;
                        default:
                            imageResource = Resource.Drawable.comfort_corner_frame;
                            break;
                    }
                    if(imageResource != -1)
                    {
                        imageView.SetImageResource(imageResource);
                        imageView.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        // Gone rather than Invisible, so a notification without an image takes up
                        // no image space in the toast.
                        imageView.Visibility = ViewStates.Gone;
                    }

                    var messageView = (TextView)view.FindViewById(Resource.Id.MOAL_TextView);
                    messageView.Text = packet.message;

                    // A custom-view toast built on the application context, shown at the bottom
                    // with the short duration.
                    Toast toast = new Toast(this.ApplicationContext);
                    toast.SetGravity(GravityFlags.Bottom, 0, 0);
                    toast.Duration = ToastLength.Short;
                    toast.View = view;
                    toast.Show();
                });
            // Runs right after posting, not after the toast has appeared, so the list only holds
            // packets that have not yet been handed to the UI thread.
            queuedNotifications.RemoveAt(0);
        }

        /// <summary>
        /// Looks up the views before posting. The wheel, temperature text and footer may be missing
        /// from the layout and are null-checked below, while the main container and header image
        /// are used without checks.
        /// </summary>
        private void ToggleFullScreen()
        {
            var mainView = FindViewById(Resource.Id.main_data_container);
            var img = FindViewById<ImageView>(Resource.Id.headerImg);
            var wheel = FindViewById<GLWheelRendererView>(Resource.Id.fotoeinstellenView1);
            TextView temp = FindViewById<TextView>(Resource.Id.headerWeatherTemp);
            var footerButtons = FindViewById<LinearLayout>(Resource.Id.footer_button_container);
            RunOnUiThread(() =>
            {
                // Leaving fullscreen shows the "headerimage" setting for this box and user with
                // FitStart, shows the main container, resets the wheel fade and fades the
                // temperature back in.
                if (fullscreen)
                {
                    string headerImageId = Dep.Get<SettingsStore>("settings").Get(MyIbox.UniqueId + MyIbox.UserId + "headerimage");
                    // An empty id leaves the header bitmap as it is.
                    if (headerImageId.Length > 0)
                    {
                        Bitmap picture = Dep.Get<AndroidIboxImageCache>("imagecache").ImageForCacheID(headerImageId, null, "", 1f);

                        img.SetScaleType(ImageView.ScaleType.FitStart);
                        img.SetImageBitmap(picture);
                    }
                    mainView.Visibility = ViewStates.Visible;

                    if (wheel != null)
                    {
                        wheel.ResetFade();
                    }
                    if (temp != null)
                    {
                        Animation anim = AnimationUtils.LoadAnimation(this, Resource.Animation.fadein);
                        temp.Visibility = ViewStates.Visible;
                        temp.StartAnimation(anim);
                    }
                }
                else
                {
                    // Entering fullscreen shows the "headeroriginal" image with CenterCrop, hides
                    // and disables the main container, starts the wheel fade, and makes the
                    // temperature invisible while keeping its layout space.
                    string headerImageId = Dep.Get<SettingsStore>("settings").Get(MyIbox.UniqueId + MyIbox.UserId + "headeroriginal");

                    if (headerImageId.Length > 0)
                    {
                        img.SetImageBitmap(Dep.Get<AndroidIboxImageCache>("imagecache").ImageForCacheID(headerImageId, null, "", 1f));
                    }
                    img.SetScaleType(ImageView.ScaleType.CenterCrop);
                    mainView.Visibility = ViewStates.Gone;
                    mainView.Enabled = false;

                    if (wheel != null)
                    {
                        wheel.StartFade();
                    }
                    if (temp != null)
                    {
                        temp.Visibility = ViewStates.Invisible;
                    }

                }
                if (footerButtons != null)
                {
                    // Uses the value from before the toggle: entering fullscreen (false) hides the
                    // footer as Invisible, and leaving it (true) shows it again.
                    footerButtons.Visibility = !fullscreen ? ViewStates.Invisible : ViewStates.Visible;
                }
            });
            // Flipped after the UI work is posted. The next call takes the opposite branch.
            fullscreen = !fullscreen;
        }

        #region Android Lifecycle handling
        /**
		 * It is important for you to know that the onResume() method which 
		 * you just overrode gets executed every single time the Activity 
		 * comes into the foreground, last in the lifecycle and first out
		 */
        protected override void OnResume ()
		{
			base.OnResume();
			Android.Util.Log.Verbose(TAG,"onResume");
		}

		protected override void OnPause()
		{
			base.OnPause();
			// Only logs. No subscriptions or views are released here, because that happens in
			// OnDestroy.
			Android.Util.Log.Verbose(TAG,"onPause");
		}

		/**
		 * We are not guaranteed that this will ever execute, but if you press Back from the
		 * initial Initialize screen, or the Activity is simply killed because it
		 * timed out in the background, OnDestroy() will be executed
		 */
		protected override void OnDestroy() {
			base.OnDestroy();
			Android.Util.Log.Verbose (TAG, "onDestroy");
            // MyIbox is null when Initialize exited early, and then no handlers were attached.
            // usableHandler stays null when the box was already usable during Initialize.
            if (MyIbox != null)
            {
                MyIbox.OnSystemStateUpdate -= HandleSystemStateUpdate;
                MyIbox.OnRequiredFeaturesMissing -= HandleFeatureMissingCallback;
                MyIbox.OnNotification -= OnNotificationUpdate;
                MyIbox.OnNeedsRelogin -= reloginHandler;
                MyIbox.OnConnectionProblem -= connectionProblemHandler;
                MyIbox.OnUsable -= usableHandler;
            }
		}
		#endregion
	}
}

/*
 * Static navigation helpers that start the app's main screens from any context; the private
 * constructor prevents instances.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Ibox.Model;

namespace Ibox.Droid
{
    public class RedirectFacade
    {
        private RedirectFacade()
        {
        }

        public static void GoHome(Context ctx)
        {
            ctx.StartActivity(new Intent(ctx, typeof (PhoneDiscoveryActivity)));
        }

        public static void GoDailyTouch(Context ctx)
        {
            ctx.StartActivity(new Intent(ctx, typeof (PhoneMainActivity)));
        }

        /// <summary>
        /// Walks up the Parent chain, finishing each activity, until it reaches one with no parent
        /// or a PhoneMainActivity. That last activity starts the home screen, finishes, and only
        /// then logs the ibox out, so Logout runs exactly once per call.
        /// </summary>
        public static void LogoutAndGoHome(Activity activity, GenericIbox ibox)
        {
            Activity next = activity.Parent;

            if (next == null || activity is PhoneMainActivity)
            {
                GoHome(activity);
                activity.Finish();
                ibox.Logout();
                return;
            }
            else
            {
                activity.Finish();
                LogoutAndGoHome(next, ibox);
            }
        }

        public static void GoAds(Context ctx)
        {
            ctx.StartActivity(new Intent(ctx, typeof(PhoneAdsActivity)));
        }

    }
}

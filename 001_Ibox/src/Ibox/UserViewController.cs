/*
 * Answers two requests with views and passes the incoming parameters on unchanged: Display shows
 * "user/ibox" and DisplayShare shows "userShare/ibox".
 */
namespace Ibox
{
    using Privovia;

    public class UserViewController : ViewController
    {
        /* Entry-Point for ViewController. Display current User-Settings. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("user/ibox", p);
        }

        /* Display current Sharing-Settings. */
        public ViewControllerResponse DisplayShare(Parameters p)
        {
            return new ViewControllerResponse("userShare/ibox", p);
        }
    }
}

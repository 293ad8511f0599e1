/*
 * Answers a display request with the "profile/ibox" view, passing the incoming parameters through
 * unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class ProfileViewController : ViewController
    {
        /* Entry-Point for ViewController. Display Profile-Page. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("profile/ibox", p);
        }
    }
}

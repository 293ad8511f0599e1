/*
 * Answers a display request with the "headerImage/ibox" view, passing the incoming parameters
 * through unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class HeaderImageViewController : ViewController
    {
        /* Entry-Point for ViewController. Display the HeaderImage. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("headerImage/ibox", p);
        }
    }
}

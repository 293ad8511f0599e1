/*
 * Answers a display request with the "roomsOrdering/ibox" view, passing the incoming parameters
 * through unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class RoomsOrderingViewController : ViewController
    {
        /* Entry-Point for ViewController. Display RoomsOrdering-Page. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("roomsOrdering/ibox", p);
        }
    }
}

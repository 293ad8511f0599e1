/*
 * Answers a display request with the "rooms/ibox" view, passing parameters through unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class RoomsViewController : ViewController
    {
        /* Entry-Point. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("rooms/ibox", p);
        }
    }
}

/*
 * Answers a display request with the "scheduleRooms/ibox" view, passing the incoming parameters
 * through unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class ScheduleRoomsViewController : ViewController
    {
        /* Entry-Point for ViewController. Display current Schedule. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("scheduleRooms/ibox", p);
        }
    }
}

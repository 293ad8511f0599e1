/*
 * Maps three requests to views and passes the incoming parameters on unchanged: Display shows
 * "dailyTouch/ibox", Presets shows "dailytouch/presets" and Rooms shows "dailytouch/rooms". No
 * method reads or changes the parameters.
 */
namespace Ibox
{
    using Privovia;


    public class DailyTouchViewController : ViewController
    {
        /* Entry-Point for ViewController. Display current DailyTouch Progress */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("dailyTouch/ibox", p);
        }

        public ViewControllerResponse Presets(Parameters p)
        {
            return new ViewControllerResponse("dailytouch/presets", p);
        }

        public ViewControllerResponse Rooms(Parameters p)
        {
            return new ViewControllerResponse("dailytouch/rooms", p);
        }
    }
}

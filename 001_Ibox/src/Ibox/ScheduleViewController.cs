namespace Ibox
{
    using Privovia;


    public class ScheduleViewController : ViewController
    {
        /* Entry-Point for ViewController. Display current Schedule. */
        public ViewControllerResponse Display(Parameters p)
        {
            // Shows the current schedule.
            return new ViewControllerResponse("schedule/ibox", p);
        }
    }
}

/*
 * Answers a display request with the "statistics/ibox" view, passing the incoming parameters
 * through unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class StatisticsViewController : ViewController
    {
        /* Entry-Point for ViewController. Display Statistics-Page. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("statistics/ibox", p);
        }
    }
}

/*
 * Answers a display request with the "weatherStatus/ibox" view, passing the incoming parameters
 * through unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class WeatherStatusViewController : ViewController
    {
        /* Entry-Point for ViewController. Display current Weather. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("weatherStatus/ibox", p);
        }
    }
}

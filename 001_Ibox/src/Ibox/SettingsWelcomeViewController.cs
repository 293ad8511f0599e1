/*
 * Answers a display request with the "settingsWelcome/ibox" view, passing the incoming parameters
 * through unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class SettingsWelcomeViewController : ViewController
    {
        /* Entry-Point for ViewController. Display Settings-Welcome-Slide. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("settingsWelcome/ibox", p);
        }
    }
}

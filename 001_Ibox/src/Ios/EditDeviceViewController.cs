/*
 * Returns a response that pairs the device editing template name with the unchanged parameters.
 */
using Privovia;

namespace Ibox.Ios
{
    public class EditDeviceViewController : Privovia.ViewController
    {
        public Privovia.ViewControllerResponse Display(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("editDevice/ibox", p);
        }
    }
}

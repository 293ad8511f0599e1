using Privovia;

namespace Ios
{
    public class EditDeviceViewController : Privovia.ViewController
    {
        public Privovia.ViewControllerResponse Display(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("editDevice/ibox", p);
        }
    }
}

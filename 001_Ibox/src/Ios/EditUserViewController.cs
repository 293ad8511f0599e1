/*
 * Returns a response pairing the user editing template name with the caller's parameters
 * unchanged.
 */
using Privovia;

namespace Ibox.Ios
{
    public class EditUserViewController : Privovia.ViewController
    {
        public Privovia.ViewControllerResponse Display(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("editUser/ibox", p);
        }
    }
}

/*
 * Returns a response pairing the data logger template name with the caller's parameters unchanged.
 */
using Privovia;

namespace Ibox.Ios
{
    public class DataLoggerViewController : Privovia.ViewController
    {
        public Privovia.ViewControllerResponse Display(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("dataLogger/ibox", p);
        }
    }
}

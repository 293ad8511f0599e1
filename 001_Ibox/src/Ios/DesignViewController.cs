/*
 * Maps three display actions to responses. Each response pairs a fixed template name with the
 * caller's parameters, passed on unchanged. The template name is the only thing that differs
 * between the actions.
 */
using Privovia;

namespace Ibox.Ios
{
    public class DesignViewController : Privovia.ViewController
    {
        public Privovia.ViewControllerResponse Display(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("design/ibox", p);
        }

        public Privovia.ViewControllerResponse EditAudiosettings(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("editaudiosettings/ibox", p);
        }

        public Privovia.ViewControllerResponse EditDesign(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("editdesign/ibox", p);
        }
    }
}

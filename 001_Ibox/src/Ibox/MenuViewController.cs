/*
 * Answers a display request with the "menu/ibox" view, passing the incoming parameters through
 * unchanged.
 */
namespace Ibox
{
    using Privovia;


    public class MenuViewController : ViewController
    {
        /* Entry-Point for ViewController. Display MenuViewController. */
        public ViewControllerResponse Display(Parameters p)
        {
            return new ViewControllerResponse("menu/ibox", p);
        }
    }
}

namespace Ibox
{
    using Privovia;


    public class XpertViewController : ViewController
    {
        /* Entry-Point for ViewController. Display current Xpert-Modus. */
        public ViewControllerResponse Display(Parameters p)
        {
            // Shows the Xpert page.
            return new ViewControllerResponse("xpert/ibox", p);
        }
    }
}

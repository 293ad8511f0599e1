namespace Ibox
{
    using Privovia;


    public class SystemViewController : ViewController
    {
        /* Entry-Point for ViewController. Display current System-Settings. */
        public ViewControllerResponse Display(Parameters p)
        {
            // Shows the system settings.
            return new ViewControllerResponse("system/ibox", p);
        }
    }
}

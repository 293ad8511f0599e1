namespace Ibox
{
    using Privovia;


    public class DevicesViewController : ViewController
    {
        /* Entry-Point for ViewController. Show the Devices-Page. */
        public ViewControllerResponse Display(Parameters p)
        {
            // Shows the devices page.
            return new ViewControllerResponse("devices/ibox", p);
        }
    }
}

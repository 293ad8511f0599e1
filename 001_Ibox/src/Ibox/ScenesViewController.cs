namespace Ibox
{
    using Privovia;


    public class ScenesViewController : ViewController
    {
        /* Entry-Point for ViewController. Scenes display page. */
        public ViewControllerResponse Display(Parameters p)
        {
            // Shows the scenes list.
            return new ViewControllerResponse("scenes/ibox", p);
        }

        /* Entry-Point for ViewController. Scenes edit page. */
        public ViewControllerResponse EditDisplay(Parameters p)
        {
            // Shows the scene editing page.
            return new ViewControllerResponse("editScenes/ibox", p);
        }
    }
}

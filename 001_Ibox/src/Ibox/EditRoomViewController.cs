namespace Ibox
{
    using Privovia;


    public class EditRoomViewController : ViewController
    {
        /* Entry-Point for ViewController. Display the EditRoom-Page. */
        public ViewControllerResponse Display(Parameters p)
        {
            // Shows the room editing page.
            return new ViewControllerResponse("editRoom/ibox", p);
        }
    }
}

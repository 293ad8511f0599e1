/*
 * Returns a response pairing the statistic rooms editing template name with the unchanged caller
 * parameters.
 */
using Privovia;

namespace Ibox.Ios
{
    public class EditStatisticRoomsViewController : Privovia.ViewController
    {
        public Privovia.ViewControllerResponse Display(Privovia.Parameters p)
        {
            return new Privovia.ViewControllerResponse("editStatisticRooms/ibox", p);
        }
    }
}

/*
 * Answers a display request with the "frame/ibox" view, passing parameters through and setting the
 * clear-view-stack hint.
 */
namespace Ibox
{
    using Privovia;


    public class DailyTouchBaseViewController : ViewController
    {
        /* Entry-Point for ViewController. */
        public ViewControllerResponse Display(Parameters p)
        {
			return new ViewControllerResponse ("frame/ibox", p) { ClearViewStackHint = true };
        }
    }
}

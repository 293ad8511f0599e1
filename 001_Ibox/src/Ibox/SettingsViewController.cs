/*
 * Routes settings requests, passing the parameters on. Display shows "settings/ibox".
 * DisplayDirect puts "showsettings" = true and redirects to "dailyTouchBase/display".
 * DisplayFirstAssistant shows "firstAssistant".
 */
namespace Ibox
{
    using Privovia;
	using Newtonsoft.Json;
    public class SettingsViewController : ViewController
    {
        /* Entry-Point for this ViewController. Display SettingsPage. */
        public ViewControllerResponse Display(Parameters p){
            return new ViewControllerResponse("settings/ibox", p);
        }

		public ViewControllerResponse DisplayDirect(Parameters p){
            p.Put("showsettings",true);
			return this.Container.Redirect("dailyTouchBase/display", p);
		}

		public ViewControllerResponse DisplayFirstAssistant(Parameters p){
			return new ViewControllerResponse("firstAssistant",p);

		}
    }
}

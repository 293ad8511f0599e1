/*
 * Serves the login screens and forwards login attempts. Ip passes only the discovery manager to
 * "login/ip". Login copies the ibox and the force and firstuse flags into fresh parameters for
 * "login/ibox". Perform starts ibox.Login and returns null; the outcome arrives later as a
 * "loginresult" event carrying success and message.
 */
namespace Ibox
{
    using Privovia;


    public class LoginViewController : ViewController
    {
        /* Display LoginIPViewController. */
        public ViewControllerResponse Ip(Parameters p)
        {
            var manager = p.Get<IboxDiscoveryManager>("manager");

            var loginParams = new Parameters();
            loginParams.Put("manager", manager);

            return new ViewControllerResponse("login/ip", loginParams);
        }

        /* Display LoginViewController. */
        public ViewControllerResponse Login(Parameters p)
        {
            var ibox = p.Get<Ibox.Model.GenericIbox>("ibox");
            var loginParams = new Parameters();

            loginParams.Put("ibox", ibox);
            loginParams.Put("force", p.Get<bool>("force"));
            loginParams.Put("firstuse", p.Get<bool>("firstuse"));
            return new ViewControllerResponse("login/ibox", loginParams);
        }

        /* Handle Login-Request. */
        public ViewControllerResponse Perform(Parameters p)
        {
            var ibox = p.Get<Ibox.Model.GenericIbox>("ibox");
            var login = p.Get<string>("login");
            var password = p.Get<string>("password");
            ibox.Login(login, password, (success, message) => p.CallEvent("loginresult", success, message));
            return null;
        }
    }
}

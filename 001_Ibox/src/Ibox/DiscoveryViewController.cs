/*
 * Builds the discovery list view and handles logout. DiscoveryList reuses the discovery manager
 * stored in the dependency container under "discoverymanager". If that lookup throws
 * ArgumentException, it creates a manager and registers it there. Logout overwrites the stored
 * autoconnect settings, tears down the current ibox and redirects to the root route with the
 * view-stack hint set.
 */
namespace Ibox
{
    using System;
    using Newtonsoft.Json;

    using Privovia;

    using Privovia.Tools;

    public class DiscoveryViewController : ViewController
    {
        /* Get the DiscoveryListViewController. */
        public ViewControllerResponse DiscoveryList(Parameters p)
        {   
            var discoveryMgrParams = new Parameters();
            try
            {
                var manager = Dep.Get<IboxDiscoveryManager>("discoverymanager");
                discoveryMgrParams.Put("discoverymanager", manager);
            }
            catch (ArgumentException)
            {
                var manager = new IboxDiscoveryManager(Container, Dep, Dep.Get<IboxDiscoveryHelper>("iboxdiscoveryhelper"));
                Dep.Set("discoverymanager", manager);
                // Autoconnect is set only on a manager created here, and only when "appstart" is
                // true; a manager that already exists keeps its setting.
                if (p.Get<bool>("appstart", false))
                    manager.AutoconnectEnabled = true;
                else
                    manager.AutoconnectEnabled = false;
                discoveryMgrParams.Put("discoverymanager", manager);
            }


            return new ViewControllerResponse("discovery/list", discoveryMgrParams);
        }

        public ViewControllerResponse Logout(Parameters p)
        {
            var _ibox=p.Get<Ibox.Model.GenericIbox>("ibox");
            // Demo boxes leave the saved autoconnect keys alone; for any other box both keys are
            // overwritten.
            if(!(_ibox is Ibox.Model.DemoIbox)){
            
                SettingsStore settings = Dep.Get<SettingsStore>("settings");
                settings.Set("autoconnect.uniqueid", "");
                settings.Set("autoconnect.wlanssid", "");          
            }
            try
            {
                // Events are suspended before Destroy, and the dependency entry is cleared after
                // it. Any exception here, including no ibox being registered, is only written to
                // the console.
                Dep.Get<Ibox.Model.GenericIbox>("ibox").SuspendedEvents=true;
                Dep.Get<Ibox.Model.GenericIbox>("ibox").Destroy();
                Dep.Set("ibox",null);
            }
            catch (System.Exception)
            { 
                Console.WriteLine("Something goes wrong... We logged us out but there is no GenericIbox to destroy?");
            }

            var response = Container.Redirect("", null);
            response.ClearViewStackHint = true;
            return response;
        }
    }
}

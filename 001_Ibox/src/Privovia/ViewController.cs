using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Privovia {
    /// <summary>
    /// This ViewController is the base class for all view controllers. Each controller classes must
    /// extend this class and implement a method for each route, after the pattern:
    ///
    /// ViewControllerResponse firstRoute(Parameter parameters){ ... };
    ///
    /// When this controller is called with a route, a method with the matching name is invoked.
    /// 
    ///
    /// The ViewController must handle a given route by executing according business logic, fill the parameter map and return 
    /// the response (see method) object which specifies what view is to be rendered and what model (parameter map) should be used.
    /// 
    /// </summary>

    public abstract class ViewController {
        /// <summary>
        /// Overwritten on every Process call, so a shared controller instance holds the values of
        /// its latest call.
        /// </summary>
        protected DependencyContainer Dep;
        protected Container Container;

        /// <summary>
        /// Route to method example: in DiscoveryViewController, "discovery/show_room" drops
        /// "discovery/", then "_", and invokes the public method named ShowRoom, ignoring case.
        /// </summary>
        public ViewControllerResponse Process(Container container, DependencyContainer  dep, Parameters parameters, string originalRoute)
        {
            Dep = dep;
            Container = container;

            var thistype = GetType();

            //Figure out full route of this controller.
            var lroute = originalRoute.ToLower();
            // A class whose name does not end in ViewController keeps the controller part, so
            // "discovery/logout" would look for a method named discoverylogout.
            var namepattern = new Regex(@"^(\w+)ViewController$");
            var namematch = namepattern.Match(thistype.Name);
            if (namematch.Success)
            {
                var controllertoken = namematch.Groups[1].Value.ToLower() + "/";
                // Replace removes every occurrence of the token, not only the leading one.
                lroute = lroute.Replace(controllertoken, "");
            }

            // Only ASCII letters and digits remain for the name comparison.
            var cleanpattern = new Regex(@"[^a-zA-Z0-9]");
            lroute = cleanpattern.Replace(lroute, "");

            //Search for methods with correct name
            var methods = thistype.GetMethods();
            // Public methods, including inherited ones, are searched, and the first one whose name
            // matches is used.
            foreach(var currentmethod in methods)
                if(currentmethod.Name.ToLower() == lroute) {
                    try {
                        Console.WriteLine("invoking method: " + currentmethod.Name);
                        // The method must take exactly one Parameters argument and return a
                        // ViewControllerResponse. Otherwise Invoke or the cast throws.
                        return (ViewControllerResponse)(currentmethod.Invoke(this, new object[] { parameters }));
                    }
                    catch (TargetInvocationException tie)
                    {
                        // Unwraps reflection's wrapper so callers see the exception thrown inside
                        // the controller method.
                        throw tie.GetBaseException();
                    }
                }

            throw new ArgumentException("Could not find method named '" + lroute + "' for route '" + originalRoute + "' in ViewController '" + thistype.FullName + "'");
        }
    }
}

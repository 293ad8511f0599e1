/*
 * Maps the first segment of a route to the view controller that handles it. Subclasses register
 * controllers in Initialize, which the constructor calls after creating the map.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Privovia  {
    public abstract class RoutingTable
    {
        private Dictionary<string, ViewController> ControllerTable;

        protected abstract void Initialize();

        public string DefaultRoute { get; set; }

        public RoutingTable() {
            ControllerTable = new Dictionary<string, ViewController>();
            Initialize();
        }

        /// <summary>
        /// Ids are lowercased, so lookups are case-insensitive; registering an id again replaces
        /// the earlier controller.
        /// </summary>
        public void AddController(string id, ViewController controller) {
            id = id.ToLower();
            if (ControllerTable.ContainsKey(id))
                ControllerTable.Remove(id);
            
            ControllerTable.Add(id, controller);
            
        }

        /// <summary>
        /// Only the text before the first slash picks the controller. Example: 'Discovery/Logout'
        /// matches '^(\w+)/' with group 'Discovery', which is lowercased to 'discovery'. A route
        /// without a slash, such as 'home', throws, as does an unregistered prefix; only a null
        /// route gives null.
        /// </summary>
        public ViewController GetControllerByRoute(string route) {
            if(route == null)
                return null;

            var regex = new Regex(@"^(\w+)/");
            var match = regex.Match(route);
            
            if(!match.Success)
                throw new ArgumentException("The route '" + route + "' does not follow the pattern 'controllername/methodname'. Please rename the route.");

            var controllerstring = match.Groups[1].Value.ToLower();
            if(!ControllerTable.ContainsKey(controllerstring))
                throw new ArgumentException("There is no ViewController registered for controller '" + controllerstring + "' (from route '" + route + "')");
            
            return ControllerTable[controllerstring];
        }

        /// <summary>
        /// Unlike AddController and GetControllerByRoute, this does not lowercase the id, so a
        /// mixed-case id reports false even when it is registered.
        /// </summary>
        public bool Contains(string id) {
            return ControllerTable.ContainsKey(id);
        }

    }
}

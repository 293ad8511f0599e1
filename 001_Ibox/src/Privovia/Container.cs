/*
 * Abstract base of a route-driven view host. A subclass's Initialize fills the view type table,
 * the routing table and Dep. PostConstructor checks them and registers the instance as the one
 * process-wide container. Process then resolves a route to a controller, runs it and hands the
 * returned view name and model to the platform's RenderView. Redirect runs the controller for a
 * route and returns its response without resolving or rendering a view. CurrentView is kept by
 * subclasses and is what CloseCurrentView closes.
 */
using System;

namespace Privovia
{
    public abstract class Container
    {
        //MemberVariables
        protected ViewTypeTable viewTypeTable;
        protected RoutingTable routingTable;
        /// <summary>
        /// Last view recorded by the platform layer; read by GetCurrentView and CloseCurrentView.
        /// </summary>
        protected IView CurrentView;

        //Singleton
        protected static Container SingletonContainer = null;


        //AbstractMethods
        protected abstract void Initialize();
        protected abstract void RenderView(Type viewtype, ViewControllerResponse response);
        protected abstract void CloseView(IView view);

        /// <summary>
        /// Shared dependency store passed to every controller call and, on Android, also put into
        /// each started activity's model.
        /// </summary>
        public DependencyContainer Dep { get; protected set; }



        //Constructor
        protected Container()
        {
        }


        /// <summary>
        /// Must be called by the subclass constructor, since Initialize runs here. Initialize runs
        /// before the singleton check, so a second container still runs its Initialize before the
        /// exception. The singleton is assigned before the member checks, so if a check below
        /// throws, this instance stays registered.
        /// </summary>
        protected void PostConstructor() {
            Initialize();

            if (SingletonContainer != null)
                throw new InvalidOperationException(
                    "A container instance is constructed while there is already a container. Please destroy the previous container first.");

            SingletonContainer = this;

            if (viewTypeTable == null)
                throw new InvalidOperationException(
                    "The Container.Initialize method has to initialize the ViewTypeTable member.");
            if (routingTable == null)
                throw new InvalidOperationException(
                    "The Container.Initialize method has to initialize the RoutingTable member.");
            if (Dep == null)
                throw new InvalidOperationException(
                    "The Container.Initialize method has to initialize the Dic member.");
        }



        /// <summary>
        /// Returns null until some container's PostConstructor has run; no member here resets it.
        /// </summary>
        public static Container GetSingleton()
        {
            return SingletonContainer;
        }

        
        //Methods
        public virtual void Process(string route = "", Parameters parameters = null)  {
            // An empty route falls back to the default route. A null response skips rendering, so
            // the current view stays on screen.
            Type destinationViewType;
            var response = ProcessInViewController(route, parameters, out destinationViewType);
            if (response != null)
                RenderView(destinationViewType, response);
        }

        /// <summary>
        /// Resolves and runs the controller, then maps response.View through the view type table
        /// and checks that the type implements IView. Example: route 'discovery/logout' picks the
        /// controller registered as 'discovery'; if that controller returns View 'x', vt becomes
        /// the type registered under 'x'. A null parameters argument becomes an empty Parameters,
        /// so controllers never receive null.
        /// </summary>
        protected virtual ViewControllerResponse ProcessInViewController(string route, Parameters parameters, out Type vt)
        {
            vt = null;
            if (parameters == null)
                parameters = new Parameters();

            if (route == "")
                route = routingTable.DefaultRoute;

            vt = null;
            var controller = routingTable.GetControllerByRoute(route);
            // GetControllerByRoute throws by itself for unknown controllers, so this branch is
            // reached only for a null route.
            if (controller == null)
                throw new ArgumentException("The route '" + route + "' is not registered.");

            var response = controller.Process(this, Dep, parameters,route);
            if (response == null)
                return null;


            vt = viewTypeTable.GetViewType(response.View);

            if (vt == null)
                throw new ArgumentException("The View Controller '" + route + "' returned viewtype '" + response.View + "', which is not registered.");

            // The check is by the interface's full name, not by type identity.
            if (vt.GetInterface(typeof (IView).FullName) == null)
                throw new ArgumentException("The View Controller '" + route + "' returned viewtype '" + response.View + "', which does not implement the IView interface.");

            return response;
        }


        /// <summary>
        /// Same controller lookup as ProcessInViewController, but the response is returned as is.
        /// The view name is neither resolved nor validated, and nothing is rendered.
        /// </summary>
        public ViewControllerResponse Redirect(string route="", Parameters parameters=null)
        {
            if (parameters == null)
                parameters = new Parameters();

            if (route == "")
                route = routingTable.DefaultRoute;

            var controller = routingTable.GetControllerByRoute(route);
            if (controller == null)
                throw new ArgumentException("The route '" + route + "' is not registered.");

            return controller.Process(this, Dep, parameters, route); ;
        }



        /// <summary>
        /// Passes the last recorded view to the platform's CloseView; CurrentView may be null.
        /// </summary>
        public virtual void CloseCurrentView() {
            CloseView(CurrentView);
        }

        public IView GetCurrentView() {
            return CurrentView;
        }


        //Inner Classes & Internal Enums
        public static class Keys
        {
            public const string SceneDialogSceneItem = "SceneDialogSceneItem";
            public const string SceneDialogTemporaryRoomIds = "SceneDialogTemporaryRoomIds";
            /// <summary>
            /// Same text as the 'ibox' literal that AndroidSentryProvider looks up in the
            /// dependency container. Renaming a value changes the key itself, so entries stored
            /// under the old text are no longer found.
            /// </summary>
            public const string IBox = "ibox";
            public const string IBoxUser = "user_item_key";

            public const string GatewayUpdate = "gateway_update";
            public const string BaseUpdate = "base_update";
        }
    }
}

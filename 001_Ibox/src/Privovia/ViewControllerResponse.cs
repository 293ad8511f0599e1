/*
 * Result of a controller route: the name of the view to render, its model (never null), and a hint
 * to clear the activity stack, off by default.
 */
namespace Privovia {
    public class ViewControllerResponse {
        public Parameters Model { get; protected set; }
        public string View { get; protected set; }
        public bool ClearViewStackHint { get; set; }

        public ViewControllerResponse(string view, Parameters model=null)
        {
            if (model == null)
                model = new Parameters();

            Model = model;
            View = view;
            ClearViewStackHint = false;
        }
    }
}

using Android.Views;

namespace Syvavio.Droid
{
        /// <summary>
        /// A view that something can be dragged from; it hears from the controller when the drop
        /// is done.
        /// </summary>
        public interface DragSource
        {
                bool AllowDrag();

                void SetDragController(DragController dragger);

                void OnDropCompleted(View target, bool success);
        }
}

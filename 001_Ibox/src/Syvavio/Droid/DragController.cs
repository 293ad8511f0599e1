using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Syvavio.Droid
{
        /// <summary>
        /// Takes the input of a DragLayer and hands it to the drop targets registered for the drag.
        /// Nothing in the app starts a drag, so the controller lets every event through to the
        /// views below it.
        /// </summary>
        public class DragController
        {
                /// <summary>
                /// Hears when a drag starts and ends, so it can register and clear the drop targets.
                /// </summary>
                public interface DragListener
                {
                        void OnDragStart(DragSource source, object info, int dragAction);

                        void OnDragEnd();
                }

                private readonly Context context;
                private readonly List<DropTarget> dropTargets = new List<DropTarget>();
                private DragListener listener;
                private bool dragging;

                public DragController(Context context)
                {
                        this.context = context;
                }

                public void setDragListener(DragListener l)
                {
                        listener = l;
                }

                public void AddDropTarget(DropTarget target)
                {
                        dropTargets.Add(target);
                }

                public void RemoveAllDropTargets()
                {
                        dropTargets.Clear();
                }

                /// <summary>
                /// During a drag the key events belong to it; otherwise they go on to the views.
                /// </summary>
                public bool DispatchKeyEvent(KeyEvent e)
                {
                        return dragging;
                }

                public bool OnInterceptTouchEvent(MotionEvent ev)
                {
                        return dragging;
                }

                public bool OnTouchEvent(MotionEvent ev)
                {
                        return dragging;
                }

                public bool DispatchUnhandledMove(View focused, FocusSearchDirection direction)
                {
                        return false;
                }
        }
}

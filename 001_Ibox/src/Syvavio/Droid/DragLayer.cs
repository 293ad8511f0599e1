/*
 * Root layer of a drag operation: a FrameLayout that hands key, touch and unhandled-move events to
 * its DragController. As that controller's listener, it registers each child of the attached
 * GridView as a drop target when a drag starts and clears all targets when it ends. DragController
 * must be assigned before any event reaches this view, since every override calls it directly.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ibox.Droid;

namespace Syvavio.Droid
{
        class DragLayer : FrameLayout, DragController.DragListener
        {

                public GridView GridView { get; set; }
                public DragController DragController { get; set; }

                public DragLayer(Context context, IAttributeSet attrs) : base(context, attrs)
                {
                }

                public override bool DispatchKeyEvent(KeyEvent keyevent)
                {
                        // The controller gets first chance at the key, and the base FrameLayout
                        // handling runs only when it returns false.
                        return DragController.DispatchKeyEvent(keyevent) || base.DispatchKeyEvent(keyevent);
                }

                public override bool OnInterceptTouchEvent(MotionEvent ev)
                {
                        // Whether the touch stream is taken from the children is left entirely to
                        // the controller; the base interception logic is never consulted.
                        return DragController.OnInterceptTouchEvent(ev);
                }

                public override bool OnTouchEvent(MotionEvent ev)
                {
                        return DragController.OnTouchEvent(ev);
                }

                public override bool DispatchUnhandledMove(View focused, FocusSearchDirection direction)
                {
                        return DragController.DispatchUnhandledMove(focused, direction);
                }

                /// <summary>
                /// Nothing is registered when no GridView is attached. Each child is cast to
                /// DropTarget, so every grid child must implement it or the cast throws
                /// InvalidCastException.
                /// </summary>
                public void OnDragStart(DragSource source, object info, int dragAction)
                {
                        if (GridView != null)
                        {
                                int childCount = GridView.ChildCount;
                                for (int i = 0; i < childCount; i++)
                                {
                                        DropTarget dropTarget = (DropTarget)GridView.GetChildAt(i);
                                        DragController.AddDropTarget(dropTarget);
                                }
                        }
                }

                public void OnDragEnd()
                {
                        // Clears every registered target so the next drag starts from the grid's
                        // children as they are at that time.
                        DragController.RemoveAllDropTargets();
                }

                /// <summary>
                /// Shows a long toast whose default background is swapped for the tooltip drawable
                /// before it is displayed.
                /// </summary>
                public void ShowToast(string msg)
                {
                        Toast toast = Toast.MakeText(Context, msg, ToastLength.Long);
                        View view = toast.View;
                        view.SetBackgroundResource(Resource.Drawable.tooltip_edit_mode);

                        toast.Show();

                }
        }

}

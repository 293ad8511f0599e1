/*
 * A FrameLayout that can act as both a drop target and a drag source in the drag controller's
 * drag-and-drop protocol. It accepts every drop, allows every drag and gives no estimated drop
 * rectangle. Its on-screen position reaches the drop-target interface through its own layout
 * coordinates.
 */
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Syvavio.Droid
{
        public class DragDropLayout : FrameLayout, DropTarget, DragSource
        {

                /// <summary>
                /// Constructor for creating the view in code.
                /// </summary>
                public DragDropLayout(Android.Content.Context context) : base(context)
                {
                }

                /// <summary>
                /// Constructor used when the layout is inflated from XML with attributes.
                /// </summary>
                public DragDropLayout(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
                {
                }


                #region DropTarget

                public void OnDrop(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo)
                {

                }

                public void OnDragEnter(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo)
                {

                }

                public void OnDragOver(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo)
                {

                }

                public void OnDragExit(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo)
                {

                }

                /// <summary>
                /// Returns true whatever the source, position or payload, so any dragged item may
                /// be dropped here.
                /// </summary>
                public bool AcceptDrop(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo)
                {
                        return true;
                }

                /// <summary>
                /// Null means no estimated drop rectangle is offered, and the recycle rectangle
                /// goes unused.
                /// </summary>
                public Rect EstimateDropLocation(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo, Rect recycle)
                {
                        return null;
                }
                /// <summary>
                /// Explicit interface members map DropTarget.Left and Top onto the view's own Left
                /// and Top, its position relative to its parent, so callers holding only a
                /// DropTarget can still locate it.
                /// </summary>
                int DropTarget.Left
                {
                        get { return Left; }
                }

                int DropTarget.Top
                {
                        get { return Top; }
                }

                #endregion

                #region DragSource

                /// <summary>
                /// Every drag request is allowed, with no state check.
                /// </summary>
                public bool AllowDrag()
                {
                        return true;
                }

                public void SetDragController(DragController dragger)
                {
                }

                public void OnDropCompleted(View target, bool success)
                {
                }
                #endregion
        }
}

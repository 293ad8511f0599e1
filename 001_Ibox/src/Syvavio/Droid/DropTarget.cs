using Android.Graphics;

namespace Syvavio.Droid
{
        /// <summary>
        /// A view that can take what is dragged over it. The positions are in the drag layer's
        /// coordinates; Left and Top are the target's own position in its parent.
        /// </summary>
        public interface DropTarget
        {
                void OnDrop(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo);

                void OnDragEnter(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo);

                void OnDragOver(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo);

                void OnDragExit(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo);

                bool AcceptDrop(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo);

                Rect EstimateDropLocation(DragSource source, int x, int y, int xOffset, int yOffset, DragView dragView, object dragInfo, Rect recycle);

                int Left { get; }

                int Top { get; }
        }
}

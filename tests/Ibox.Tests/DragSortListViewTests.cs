using System.Collections.Generic;
using Com.Selvanor.Android.Dslv;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The drag-sort list raises Drag from the listener that its Java side calls.</summary>
    public class DragSortListViewTests
    {
        /// <summary>Keeps the listener the list hands to Java.</summary>
        class ListenerKeepingList : DragSortListView
        {
            public IDragListener Listener;

            public ListenerKeepingList() : base(null, null) { }

            public override void SetDragListener(IDragListener p0) => Listener = p0;
        }

        [Fact]
        public void DragCallbackRaisesDragUntilTheLastHandlerIsRemoved()
        {
            var list = new ListenerKeepingList();
            var moves = new List<(object Sender, int From, int To)>();
            System.EventHandler<DragSortListView.DragEventArgs> handler = (sender, e) => moves.Add((sender, e.P0, e.P1));

            list.Drag += handler;
            list.Listener.Drag(1, 3);
            Assert.Equal(new[] { ((object)list, 1, 3) }, moves);

            list.Drag -= handler;
            Assert.Null(list.Listener);
        }
    }
}

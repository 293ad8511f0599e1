using Android.Content;
using Android.Views;

namespace Syvavio.Droid
{
        /// <summary>
        /// The picture of the dragged item that follows the finger; drop targets receive it.
        /// </summary>
        public class DragView : View
        {
                public DragView(Context context) : base(context)
                {
                }
        }
}

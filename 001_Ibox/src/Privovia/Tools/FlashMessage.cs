namespace Privovia.Tools
{
    /// <summary>
    /// A short message shown over a view.
    /// </summary>
    public abstract class FlashMessage
    {
        public abstract void ShowFlashMessage(IView view, string msg, bool showLong = false);
    }
}

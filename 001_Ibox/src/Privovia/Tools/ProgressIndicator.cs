namespace Privovia.Tools
{
    /// <summary>
    /// A progress display shown over a view while work runs.
    /// </summary>
    public abstract class ProgressIndicator
    {
        public abstract void ShowIndicator(IView view, string title, string message, bool indeterminate = true);

        public abstract void UpdateIndicator(string message, string title = "");

        public abstract void UpdateIndicator(int progress);

        public abstract void HideIndicator();
    }
}

namespace Privovia.Droid
{
    /// <summary>
    /// Marks a view that AndroidContainer routes as a fragment into the container id registered
    /// for it. Looked up by its full name.
    /// </summary>
    public interface FragmentInterface
    {
    }
}

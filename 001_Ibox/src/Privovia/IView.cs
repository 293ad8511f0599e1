namespace Privovia
{
    /// <summary>
    /// Marks a class as a view the container can render. Container and ViewTypeTable look it up by
    /// its full name.
    /// </summary>
    public interface IView
    {
    }
}

using Privovia;

namespace Ibox.Model
{
    /// <summary>
    /// A named group of rooms as the box lists them.
    /// </summary>
    public class IboxRoomGroup : IboxItemGroup
    {
        public IboxRoomGroup(DependencyContainer dep, GenericIbox ibox, string title, IboxRoom[] rooms) : base(dep, ibox, title, rooms) { }
    }
}

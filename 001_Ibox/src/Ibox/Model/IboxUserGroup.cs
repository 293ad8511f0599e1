using Privovia;
using Droid.Helpers.Log;
using Privovia.Tools;

namespace Ibox.Model
{
    public class IboxUserGroup : IboxItemGroup
    {
        /// <summary>
        /// Shares the old group's item array rather than copying it.
        /// </summary>
        public IboxUserGroup(IboxUserGroup oldIboxUserGroup) : base(oldIboxUserGroup.Dep, oldIboxUserGroup.MyIbox, oldIboxUserGroup.Title, oldIboxUserGroup.Item) { }
    }
}

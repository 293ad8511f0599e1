/*
 * Item group of users. The copy constructor passes only Dep, MyIbox, Title and the shared Item
 * array, so Id and Name stay 0 and null.
 */
using Privovia;
using Privovia.Tools;

namespace Ibox.Model
{
    public class IboxUserGroup : IboxItemGroup
    {
        public IboxUserGroup(DependencyContainer dep, GenericIbox ibox, string title, IboxUser[] users) : base(dep, ibox, title, users) { }

        public IboxUserGroup(IboxUserGroup oldIboxUserGroup) : base(oldIboxUserGroup.Dep, oldIboxUserGroup.MyIbox, oldIboxUserGroup.Title, oldIboxUserGroup.Item) { }
    }
}

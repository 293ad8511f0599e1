using Privovia;
using Privovia.Tools;
using RestSharp.Deserializers;
using Android.Graphics;
using RestSharp.Extensions;

namespace Ibox.Model
{
    /// <summary>
    /// A device belongs to one user, found by matching UserId in the box's user group cache.
    /// </summary>
    public class IboxDevice : IboxItem
    {
        // Private Attributs

        GenericIbox Ibox;
        public string DeviceName;
        public IboxUser user;
        // Public Attributs

        public int UserId { get; protected set; } // user of this device

        public string UserName // do NOT set; name of the user, is dynamically generated based on the userId
        {
            get
            {
                // With no cache loaded the name is empty rather than a failure; a user id with no
                // match also gives an empty string.
                if (Ibox.UserGroupCache == null)
                    return "";
                foreach (IboxItem usr in Ibox.UserGroupCache.Item)
                    if (usr.Id == UserId)
                        return usr.Title;
                return "";
            }
            // The setter discards the value, so the name always follows UserId.
            set { }
        }

        public override string Title
        {
            get { return DeviceName; }
        }

        public override string IconId
        {
            get
            {
                // user stays null when no cached user matched the id; then no icon id is given.
                return user != null ? user.IconId : null;
            }
        }

        // Constructor
        public IboxDevice(DependencyContainer dep, GenericIbox ibox, int userid) : base(dep, ibox)
        {
            this.UserId = userid;
            this.Ibox = ibox;
            // The lookup runs once here; a cache filled later does not update user.
            if(Ibox.UserGroupCache != null && Ibox.UserGroupCache.Item != null) 
             foreach (IboxUser usr in Ibox.UserGroupCache.Item)
             if (usr.Id == UserId)
             {
                 user = usr;
                 break;
             }
        }
    }
}

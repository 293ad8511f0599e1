/*
 * Base for entries that belong to one ibox: it keeps the dependency container, the owning ibox, an
 * Id and an overridable Title and IconId, with Title starting as an empty string. Destroy drops
 * both references, and Delete and Save are empty here, so they never invoke their callback.
 */
using System;
using Privovia;
using Privovia.Tools;
using RestSharp.Deserializers;
using Android.Graphics;
using RestSharp.Extensions;

namespace Ibox.Model
{
    public class IboxItem
    {
        public DependencyContainer Dep { get; protected set; }
        public GenericIbox MyIbox { get; protected set; }

        public int Id { get; set; }
        public virtual string Title { get; set; }
        public virtual string IconId { get; set; }

        public IboxItem(DependencyContainer dep, GenericIbox ibox)
        {
            this.Dep = dep;
            this.MyIbox = ibox;
            this.Title = "";
        }

        public virtual void Destroy()
        {
            MyIbox = null;
            Dep = null;
        }

        public virtual void Delete(Action<bool, string> callback)
        {
        }

		public virtual void Save(Action<bool, string> callback)
		{
		}
    }
}

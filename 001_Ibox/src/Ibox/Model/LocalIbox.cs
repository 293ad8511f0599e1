/*
 * Ibox reached over the local transport at a host name and port. With an empty unique id it
 * resolves one through the API and then clears _Api. Any failure there leaves the id empty and
 * does not escape the constructor.
 */
using System;
using Privovia;

namespace Ibox.Model
{
    public class LocalIbox : GenericIbox
    {
        protected string HostName;
        protected int Port;

        public LocalIbox(DependencyContainer dep, string name, string uniqueid, string hostname, int port) : base(dep, name, uniqueid)
        {
            this.HostName = hostname;
            this.Port = port;
            try
            {
                if (this.UniqueId == "")
                {
                    this.UniqueId = Api.ResolveUniqueId();
                    this._Api = null;
                }
            } catch (Exception) {
                this.UniqueId = "";
            }
        }

        protected override IboxApi PrepareApi()
        {
            return new IboxApi(Dep, this, new IboxApiLocalTransport(Dep, this.HostName, this.Port));
        }
    }
}

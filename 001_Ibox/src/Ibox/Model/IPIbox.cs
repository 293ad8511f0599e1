/*
 * Ibox reached through the local transport at a given host name and port. An empty unique id is
 * resolved through the API during construction, and _Api is then cleared. An
 * InvalidOperationException propagates to the caller, while any other failure leaves the id empty.
 */
using System;
using Privovia;
namespace Ibox.Model
{
    public class IPIbox : GenericIbox
    {
        protected string HostName;
        protected int Port;

        public IPIbox(DependencyContainer dep, string name, string uniqueid, string hostname, int port) : base(dep, name, uniqueid)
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
            } catch (Exception e) {
			    if (e is InvalidOperationException) throw e;
                this.UniqueId = "";
            }
        }

        protected override IboxApi PrepareApi()
		{
            return new IboxApi(Dep, this, new IboxApiLocalTransport(Dep, this.HostName, this.Port));
		}
	}
}

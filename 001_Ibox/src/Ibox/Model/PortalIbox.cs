/*
 * Ibox reached over the portal transport, which also receives the box id and portal signature. An
 * empty unique id is resolved through the API during construction, after which _Api is cleared,
 * and any failure leaves the id empty.
 */
using System;
using Privovia;

namespace Ibox.Model
{
	public class PortalIbox : GenericIbox
	{
		public const string ConnectUrl = "https://connect.portal-service.example:8090"; //used in app only

		protected string HostName;
		protected int Port;

		public string Boxid;
		public string Portalsignature;

		public PortalIbox(DependencyContainer dep, string name, string uniqueid, string hostname, int port, string boxid, string portalsignature) : base(dep, name, uniqueid)
		{
			this.HostName = hostname;
			this.Port = port;
			this.Boxid = boxid;
			this.Portalsignature = portalsignature;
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
            return new IboxApi(Dep, this, new IboxApiPortalTransport(Dep, this.HostName, this.Port, Boxid, Portalsignature));
		}
	}
}

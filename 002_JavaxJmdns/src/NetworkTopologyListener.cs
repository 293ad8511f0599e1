using System;
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyListener']"
	[Register ("javax/jmdns/NetworkTopologyListener", "", "Javax.Jmdns.INetworkTopologyListenerInvoker")]
	public interface INetworkTopologyListener : IJavaObject, IDisposable, Java.Util.IEventListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyListener']/method[@name='inetAddressAdded' and count(parameter)=1 and parameter[1][@type='javax.jmdns.NetworkTopologyEvent']]"
		[Register ("inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler:Javax.Jmdns.INetworkTopologyListenerInvoker, dnsbinding")]
		void InetAddressAdded (Javax.Jmdns.NetworkTopologyEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyListener']/method[@name='inetAddressRemoved' and count(parameter)=1 and parameter[1][@type='javax.jmdns.NetworkTopologyEvent']]"
		[Register ("inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler:Javax.Jmdns.INetworkTopologyListenerInvoker, dnsbinding")]
		void InetAddressRemoved (Javax.Jmdns.NetworkTopologyEvent p0);

	}
}

using System;
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyDiscovery']"
	[Register ("javax/jmdns/NetworkTopologyDiscovery", "", "Javax.Jmdns.INetworkTopologyDiscoveryInvoker")]
	public interface INetworkTopologyDiscovery : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyDiscovery']/method[@name='getInetAddresses' and count(parameter)=0]"
		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, dnsbinding")]
		Java.Net.InetAddress[] GetInetAddresses ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyDiscovery']/method[@name='useInetAddress' and count(parameter)=2 and parameter[1][@type='java.net.NetworkInterface'] and parameter[2][@type='java.net.InetAddress']]"
		[Register ("useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z", "GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, dnsbinding")]
		bool UseInetAddress (Java.Net.NetworkInterface p0, Java.Net.InetAddress p1);

	}

}

using System;
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='ServiceListener']"
	[Register ("javax/jmdns/ServiceListener", "", "Javax.Jmdns.IServiceListenerInvoker")]
	public interface IServiceListener : IJavaObject, IDisposable, Java.Util.IEventListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='ServiceListener']/method[@name='serviceAdded' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
		[Register ("serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceListenerInvoker, dnsbinding")]
		void ServiceAdded (Javax.Jmdns.ServiceEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='ServiceListener']/method[@name='serviceRemoved' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
		[Register ("serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceListenerInvoker, dnsbinding")]
		void ServiceRemoved (Javax.Jmdns.ServiceEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='ServiceListener']/method[@name='serviceResolved' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
		[Register ("serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceListenerInvoker, dnsbinding")]
		void ServiceResolved (Javax.Jmdns.ServiceEvent p0);

	}
}

using System;
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='ServiceTypeListener']"
	[Register ("javax/jmdns/ServiceTypeListener", "", "Javax.Jmdns.IServiceTypeListenerInvoker")]
	public interface IServiceTypeListener : IJavaObject, IDisposable, Java.Util.IEventListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='ServiceTypeListener']/method[@name='serviceTypeAdded' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
		[Register ("serviceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceTypeListenerInvoker, dnsbinding")]
		void ServiceTypeAdded (Javax.Jmdns.ServiceEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='ServiceTypeListener']/method[@name='subTypeForServiceTypeAdded' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
		[Register ("subTypeForServiceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetSubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceTypeListenerInvoker, dnsbinding")]
		void SubTypeForServiceTypeAdded (Javax.Jmdns.ServiceEvent p0);

	}

}

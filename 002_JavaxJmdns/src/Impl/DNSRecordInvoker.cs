/*
 * Wraps a Java DNSRecord object in a concrete .NET type whose overridden members forward each call
 * through JNI to the Java object behind Handle. Each member looks up its Java method ID on first
 * use and stores it in a static field shared by all instances. It then invokes the method and
 * turns any returned reference into a managed wrapper.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord", DoNotGenerateAcw=true)]
	internal class DNSRecordInvoker : DNSRecord
	{
		
		/// <summary>
		/// Stays zero until the first call; the lookup is by method name and JNI signature, so the
		/// signature string must match the Java method exactly.
		/// </summary>
		static IntPtr id_isSingleValued;
		public override unsafe bool IsSingleValued {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='isSingleValued' and count(parameter)=0]"
			[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
			get {
				if (id_isSingleValued == IntPtr.Zero)
					id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");
				// The Z in the signature is a Java boolean return, so CallBooleanMethod is the
				// matching call.
				return JNIEnv.CallBooleanMethod  (Handle, id_isSingleValued);
			}
		}
		
		static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
		public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
		{
			if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");
			// p0 goes in wrapped as a JValue; TransferLocalRef hands the returned local reference
			// to GetObject, which takes ownership of it.
			Javax.Jmdns.ServiceEvent __ret = Java.Lang.Object.GetObject<Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod  (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		
		static IntPtr id_getServiceInfo_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
		{
			if (id_getServiceInfo_Z == IntPtr.Zero)
				id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");
			// The boolean p0 is passed as a JValue to match the (Z) parameter in the signature.
			return Java.Lang.Object.GetObject<Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base class how to treat
		/// ownership of that reference.
		/// </summary>
		public DNSRecordInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSRecordInvoker); }
		}
	}

}

/*
 * Lets managed code drive a Java javax/jmdns/JmDNS object through JNI when the runtime holds only
 * a handle to it and no more specific managed type. Every member follows one pattern. On first use
 * it looks up the Java method's ID by name and JNI signature against class_ref and keeps that ID
 * in a static field. It then packs the managed arguments into a JValue block, calls the method on
 * Handle, and turns the returned reference into a managed string, wrapper, array or dictionary.
 * Java strings it creates for arguments are local references, deleted once the call returns. The
 * only state members share is these cached IDs, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']"
	[global::Android.Runtime.Register ("javax/jmdns/JmDNS", DoNotGenerateAcw=true)]
	internal class JmDNSInvoker : global::Javax.Jmdns.JmDNS {

		/// <summary>
		/// Adopts an existing Java reference. transfer tells the base class whether to take over
		/// the given handle or make its own reference, so a caller that passes ownership must not
		/// delete the handle itself.
		/// </summary>
		public JmDNSInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID for getDelegate, where IntPtr.Zero means not looked up yet. Every
		/// id_ field below follows the same rule and belongs to exactly one name and signature
		/// pair.
		/// </summary>
		static IntPtr id_getDelegate;
		/// <summary>
		/// No value is stored on the managed side; each read goes through JNI, so it returns what
		/// the Java getter gives at that moment.
		/// </summary>
		public override unsafe global::Javax.Jmdns.JmDNS.IDelegate Delegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getDelegate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;", "GetGetDelegateHandler")]
			get {
				// Only the first access pays for GetMethodID. Two threads may both see Zero and
				// both look the ID up, but an ID for one class and signature does not change, so
				// both store the same value.
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;");
				// CallObjectMethod yields a local reference. With TransferLocalRef, GetObject
				// takes it over and releases it, so the getter leaves no local reference behind. A
				// zero reference comes back as null.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getHostName;
		/// <summary>
		/// Read like Name: the signature returns java.lang.String, so the result becomes a .NET
		/// string rather than a wrapper object.
		/// </summary>
		public override unsafe string HostName {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getHostName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHostName", "()Ljava/lang/String;", "GetGetHostNameHandler")]
			get {
				if (id_getHostName == IntPtr.Zero)
					id_getHostName = JNIEnv.GetMethodID (class_ref, "getHostName", "()Ljava/lang/String;");
				// GetString builds a managed string from the Java string and, under
				// TransferLocalRef, frees the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHostName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInterface;
		/// <summary>
		/// The managed return type must match the class named in the signature,
		/// java/net/InetAddress, for GetObject to produce a usable wrapper.
		/// </summary>
		public override unsafe global::Java.Net.InetAddress Interface {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getInterface' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInterface", "()Ljava/net/InetAddress;", "GetGetInterfaceHandler")]
			get {
				// If this signature string no longer matches a Java method, GetMethodID fails on
				// first access at run time, not at build time.
				if (id_getInterface == IntPtr.Zero)
					id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Ljava/net/InetAddress;");
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getInterface), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getName;
		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same conversion as HostName, with a separate cached ID because the method name
				// differs.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name spells out the parameter types, so each overload of a method keeps its
		/// own cached ID.
		/// </summary>
		static IntPtr id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='addServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[global::Android.Runtime.Register ("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public override unsafe void AddServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1)
		{
			if (id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			// p0 becomes a new Java string held by a local reference. It must stay valid until the
			// call below returns, so it is deleted only afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The argument block lives on the stack only while this method runs. Its length must
			// equal the number of parameters in the signature, two here.
			JValue* __args = stackalloc JValue [2];
			// Entries must follow the signature's order: the string at index 0, the listener at
			// index 1.
			__args [0] = new JValue (native_p0);
			// Only native_p0 was created in this method, so only it is freed afterwards; p1
			// remains owned by its caller.
			__args [1] = new JValue (p1);
			// The Java method runs on this thread before the call returns. Its V return type means
			// there is no result to convert.
			JNIEnv.CallVoidMethod  (Handle, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			// Frees the reference right away. Managed code can make many such calls without
			// leaving the current JNI frame, and undeleted local references would keep piling up.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Takes only an object argument, so nothing is created here and nothing needs deleting
		/// after the call.
		/// </summary>
		static IntPtr id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='addServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[global::Android.Runtime.Register ("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public override unsafe void AddServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0)
		{
			if (id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A one-entry block, matching the single parameter in the signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
		}

		/// <summary>
		/// First of four getServiceInfo overloads. Each signature adds Z for a boolean and/or J for
		/// a long after the two strings, and JNI resolves overloads only by exact signature, so
		/// each overload needs its own ID.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			// Both strings are created before the block is filled and both are deleted after the
			// call, in the same order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// GetObject wraps the returned ServiceInfo, or yields null for a zero reference.
			// Because it takes over that local reference, only the two argument strings are left
			// to free.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// The result is kept in __ret so the cleanup above can run before returning.
			return __ret;
		}

		/// <summary>
		/// The third parameter travels as a JNI boolean, Z in the signature.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// JValue from a bool fills the jboolean slot the Z signature expects.
			__args [2] = new JValue (p2);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Four entries: two strings, a boolean, then a long, in exactly that order.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// A long passes unchanged as a 64-bit jlong, so 5000 arrives in Java as 5000.
			__args [3] = new JValue (p3);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Differs from the Z overload only in its third type. GetServiceInfo(a, b, 3000) resolves
		/// here because the int literal widens to long, while GetServiceInfo(a, b, true) picks the
		/// boolean overload.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, long p2)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The long sits at index 2, matching its place as the third type in the signature.
			__args [2] = new JValue (p2);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// The leading [ in the return signature marks a Java array of ServiceInfo, not a single
		/// object.
		/// </summary>
		static IntPtr id_list_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='list' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo[] List (string p0)
		{
			if (id_list_Ljava_lang_String_ == IntPtr.Zero)
				id_list_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetArray builds a managed array of the element type given by typeof and takes over
			// the local array reference. The cast is needed because GetArray is typed as returning
			// Array.
			global::Javax.Jmdns.ServiceInfo[] __ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Same as the one-argument list, with an extra J parameter after the string.
		/// </summary>
		static IntPtr id_list_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='list' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo[] List (string p0, long p1)
		{
			if (id_list_Ljava_lang_String_J == IntPtr.Zero)
				id_list_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// p1 goes in as a jlong at index 1.
			__args [1] = new JValue (p1);
			global::Javax.Jmdns.ServiceInfo[] __ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// The Java method returns java.util.Map, which is surfaced as an IDictionary keyed by
		/// string.
		/// </summary>
		static IntPtr id_listBySubtype_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='listBySubtype' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0)
		{
			if (id_listBySubtype_Ljava_lang_String_ == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The generic arguments tell the wrapper which managed types to expect for keys and
			// values. The JNI signature names only Map, so nothing at this point checks those
			// element types.
			global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listBySubtype_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Overload with an added long, following the same wrapping and cleanup as the one-argument
		/// form.
		/// </summary>
		static IntPtr id_listBySubtype_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='listBySubtype' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0, long p1)
		{
			if (id_listBySubtype_Ljava_lang_String_J == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listBySubtype_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// No parameters: the call below passes no argument block at all.
		/// </summary>
		static IntPtr id_printServices;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='printServices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printServices", "()V", "GetPrintServicesHandler")]
		public override unsafe void PrintServices ()
		{
			if (id_printServices == IntPtr.Zero)
				id_printServices = JNIEnv.GetMethodID (class_ref, "printServices", "()V");
			// Only the method ID is needed, since there are no arguments to marshal and no result
			// to convert.
			JNIEnv.CallVoidMethod  (Handle, id_printServices);
		}

		/// <summary>
		/// Takes a ServiceInfo wrapper directly, so no local reference is created or freed.
		/// </summary>
		static IntPtr id_registerService_Ljavax_jmdns_ServiceInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='registerService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[global::Android.Runtime.Register ("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override unsafe void RegisterService (global::Javax.Jmdns.ServiceInfo p0)
		{
			if (id_registerService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_registerService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "registerService", "(Ljavax/jmdns/ServiceInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_registerService_Ljavax_jmdns_ServiceInfo_, __args);
		}

		/// <summary>
		/// Returns Z, so the result arrives as a managed bool with no reference to manage.
		/// </summary>
		static IntPtr id_registerServiceType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='registerServiceType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("registerServiceType", "(Ljava/lang/String;)Z", "GetRegisterServiceType_Ljava_lang_String_Handler")]
		public override unsafe bool RegisterServiceType (string p0)
		{
			if (id_registerServiceType_Ljava_lang_String_ == IntPtr.Zero)
				id_registerServiceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerServiceType", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is stored before native_p0 is deleted, so the string is released before
			// returning.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_registerServiceType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Mirrors AddServiceListener, with its own name, signature and cached ID.
		/// </summary>
		static IntPtr id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='removeServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[global::Android.Runtime.Register ("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public override unsafe void RemoveServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1)
		{
			if (id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Mirrors AddServiceTypeListener: one object argument and no cleanup.
		/// </summary>
		static IntPtr id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='removeServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[global::Android.Runtime.Register ("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public override unsafe void RemoveServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0)
		{
			if (id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
		}

		/// <summary>
		/// These four overloads take the same parameter sets as the getServiceInfo ones but return
		/// V, so nothing comes back.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void RequestServiceInfo (string p0, string p1)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Boolean variant, with a three-entry argument block.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, bool p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// p2 fills the jboolean slot at index 2.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Boolean-and-long variant: four entries, the Z before the J.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Long-only variant, chosen for a long or int third argument.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, long p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// p2 goes in as the jlong at index 2.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Takes and returns JmDNS$Delegate, the nested Java type, written with $ in the JNI
		/// signature.
		/// </summary>
		static IntPtr id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='javax.jmdns.JmDNS.Delegate']]"
		[global::Android.Runtime.Register ("setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;", "GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler")]
		public override unsafe global::Javax.Jmdns.JmDNS.IDelegate SetDelegate (global::Javax.Jmdns.JmDNS.IDelegate p0)
		{
			if (id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == IntPtr.Zero)
				id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns whatever delegate the Java method gives back, wrapped by GetObject, or null
			// for a zero reference. p0 is passed through without a new local reference, so there
			// is no cleanup.
			global::Javax.Jmdns.JmDNS.IDelegate __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod  (Handle, id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Parameterless void call, shaped like PrintServices.
		/// </summary>
		static IntPtr id_unregisterAllServices;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='unregisterAllServices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
		public override unsafe void UnregisterAllServices ()
		{
			if (id_unregisterAllServices == IntPtr.Zero)
				id_unregisterAllServices = JNIEnv.GetMethodID (class_ref, "unregisterAllServices", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_unregisterAllServices);
		}

		/// <summary>
		/// Counterpart of RegisterService, passing the ServiceInfo wrapper as its only argument.
		/// </summary>
		static IntPtr id_unregisterService_Ljavax_jmdns_ServiceInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='unregisterService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[global::Android.Runtime.Register ("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override unsafe void UnregisterService (global::Javax.Jmdns.ServiceInfo p0)
		{
			if (id_unregisterService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "unregisterService", "(Ljavax/jmdns/ServiceInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterService_Ljavax_jmdns_ServiceInfo_, __args);
		}

		/// <summary>
		/// Names JmDNSInvoker as the threshold type, which the base Java.Lang.Object machinery uses
		/// to decide whether a call dispatches virtually or non-virtually through JNI.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (JmDNSInvoker);
			}
		}
	}
}

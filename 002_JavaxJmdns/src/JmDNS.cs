/*
 * Exposes the Java class javax.jmdns.JmDNS and its nested Delegate interface to managed code
 * through JNI, with calls going both ways. The static Create overloads and
 * IDelegateInvoker.CannotRecoverFromIOError call from managed code into Java. They turn strings
 * and collections into local JNI references and release those references after the call. The
 * abstract members carry Register attributes that name static Get...Handler methods, and each
 * handler lazily builds and caches a delegate to an n_ method that Java invokes on a managed
 * subclass. Every n_ method rebuilds managed wrappers from the raw handles, calls the abstract
 * member, and turns any object or string result back into a JNI handle.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Javax.Jmdns;
using Java.Interop;
using Java.Net;

namespace Javax.Jmdns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']"
	[global::Android.Runtime.Register ("javax/jmdns/JmDNS", DoNotGenerateAcw=true)]
	public abstract class JmDNS : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = (string) "3.4.0";

		/// <summary>
		/// Backing store for class_ref. FindClass receives it by ref, so it is IntPtr.Zero until
		/// the first access resolves javax/jmdns/JmDNS. After that it holds the class reference,
		/// and later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object given by javaReference instead of creating a new one.
		/// transfer states whether the wrapper takes over that reference or only borrows it, and
		/// the base class handles either case.
		/// </summary>
		protected JmDNS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java peer for a new managed instance. The base constructor is given
		/// IntPtr.Zero, so Handle is normally still zero here. The early return covers a handle
		/// that was already assigned before this body runs, so a second Java object is not created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public JmDNS() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the Java object is created from
			// GetType() rather than from javax/jmdns/JmDNS. This lets Java-side calls on it reach
			// the managed overrides. The new local reference goes to SetHandle with
			// TransferLocalRef, which takes ownership of it.
			if (GetType () != typeof (JmDNS)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Path for the exact JmDNS type: the no-argument constructor ID is looked up once and
			// kept in id_ctor. NewObject then builds the instance, and its local reference is
			// transferred to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The new modifier hides the base member of the same name, so JNI lookups in this class
		/// target javax/jmdns/JmDNS. java_class_handle is passed by ref, so the first lookup stores
		/// its result there and every later access reuses it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/JmDNS", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds. Together with ThresholdType it tells the base
		/// Java.Lang.Object which Java class and managed type this binding corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It names JmDNS itself rather than the runtime
		/// type, so it stays the same for every subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JmDNS); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getDelegate' and count(parameter)=0]"
		public abstract unsafe global::Javax.Jmdns.JmDNS.IDelegate Delegate {
			// The third Register argument names GetGetDelegateHandler, which supplies the native
			// callback Java uses when it calls getDelegate on a managed subclass. The JNI
			// signature string must match the Java method exactly, or no Java method will pair
			// with it.
			[Register ("getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;", "GetGetDelegateHandler")] get;
		}

		public abstract unsafe string HostName {
			// Bound to getHostName with signature ()Ljava/lang/String;. Its handler n_GetHostName
			// turns the managed string into a new Java string for the caller.
			[Register ("getHostName", "()Ljava/lang/String;", "GetGetHostNameHandler")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getInterface' and count(parameter)=0]"
		public abstract unsafe global::Java.Net.InetAddress Interface {
			// The handler n_GetInterface gives Java a local reference to the Java object behind
			// the returned InetAddress wrapper.
			[Register ("getInterface", "()Ljava/net/InetAddress;", "GetGetInterfaceHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getName' and count(parameter)=0]"
		public abstract unsafe string Name {
			// Bound to getName. As with HostName, the result reaches Java through JNIEnv.NewString
			// in n_GetName.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='addServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[Register ("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public abstract unsafe void AddServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='addServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[Register ("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public abstract unsafe void AddServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public abstract unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public abstract unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2, long p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public abstract unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='list' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
		public abstract unsafe global::Javax.Jmdns.ServiceInfo[] List (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='list' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
		public abstract unsafe global::Javax.Jmdns.ServiceInfo[] List (string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='listBySubtype' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
		public abstract unsafe IDictionary<string, ServiceInfo []> ListBySubtype (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='listBySubtype' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
		public abstract unsafe IDictionary<string, ServiceInfo []> ListBySubtype (string p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='printServices' and count(parameter)=0]"
		[Register ("printServices", "()V", "GetPrintServicesHandler")]
		public abstract unsafe void PrintServices ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='registerService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[Register ("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public abstract unsafe void RegisterService (global::Javax.Jmdns.ServiceInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='registerServiceType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerServiceType", "(Ljava/lang/String;)Z", "GetRegisterServiceType_Ljava_lang_String_Handler")]
		public abstract unsafe bool RegisterServiceType (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='removeServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[Register ("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public abstract unsafe void RemoveServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='removeServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[Register ("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public abstract unsafe void RemoveServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract unsafe void RequestServiceInfo (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public abstract unsafe void RequestServiceInfo (string p0, string p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public abstract unsafe void RequestServiceInfo (string p0, string p1, bool p2, long p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public abstract unsafe void RequestServiceInfo (string p0, string p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='javax.jmdns.JmDNS$Delegate']]"
		[Register ("setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;", "GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler")]
		public abstract unsafe global::Javax.Jmdns.JmDNS.IDelegate SetDelegate (global::Javax.Jmdns.JmDNS.IDelegate p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='unregisterAllServices' and count(parameter)=0]"
		[Register ("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
		public abstract unsafe void UnregisterAllServices ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='unregisterService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[Register ("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public abstract unsafe void UnregisterService (global::Javax.Jmdns.ServiceInfo p0);

		/// <summary>
		/// Method ID of the no-argument &lt;init&gt;. It stays zero until the JmDNS constructor
		/// first needs it and is reused on later constructions.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field in this class caches the delegate that its Get...Handler method returns.
		/// The wrapper delegate is therefore built once per member, and the same instance is handed
		/// out on later requests.
		/// </summary>
		static Delegate cb_getDelegate;

		/// <summary>
		/// Named in the Register attribute of the Delegate getter. On its first call it wraps
		/// n_GetDelegate with JNINativeWrapper.CreateDelegate. The Func&lt;IntPtr, IntPtr,
		/// IntPtr&gt; shape matches the native entry point: JNI environment, Java this, and a
		/// returned object handle.
		/// </summary>
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Entry point when Java calls getDelegate on an object backed by a managed subclass.
		/// GetObject with DoNotTransfer finds or builds the managed wrapper without taking
		/// ownership of native__this, which belongs to the calling JNI frame. ToLocalJniHandle then
		/// gives Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}

		static Delegate cb_getHostName;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetDelegateHandler, but for getHostName. The delegate shape is
		/// unchanged because a Java string is also returned as an object handle.
		/// </summary>
		static Delegate GetGetHostNameHandler ()
		{
			if (cb_getHostName == null)
				cb_getHostName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostName);
			return cb_getHostName;
		}

		/// <summary>
		/// JNIEnv.NewString creates a new java.lang.String from the managed value and returns it as
		/// a local reference, which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetHostName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HostName);
		}
#pragma warning restore 0169

		static Delegate cb_getInterface;

		/// <summary>
		/// Supplies the native callback for getInterface; it is created on first request and then
		/// kept in cb_getInterface.
		/// </summary>
		static Delegate GetGetInterfaceHandler ()
		{
			if (cb_getInterface == null)
				cb_getInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterface);
			return cb_getInterface;
		}

		/// <summary>
		/// The override returns an InetAddress that is already a Java object wrapper.
		/// ToLocalJniHandle therefore only needs a new local reference to its Java peer, not a
		/// conversion of the data.
		/// </summary>
		static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Interface);
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getName. Like the other getters, it checks cb_getName for null so the
		/// delegate is created only once.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Mirrors n_GetHostName: the managed Name string is copied into a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for addServiceListener(String, ServiceListener). The field name encodes
		/// the JNI parameter types, so each overload keeps its own delegate.
		/// </summary>
		static Delegate cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;

		/// <summary>
		/// The Action shape has four IntPtr parameters: JNI environment, Java this, the type string
		/// and the listener. It returns nothing because the Java method is void.
		/// </summary>
		static Delegate GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Converts each raw argument before calling the abstract member. GetString copies the Java
		/// string into a managed string, and GetObject finds or creates a managed IServiceListener
		/// for the listener handle. Both use DoNotTransfer because the references stay owned by the
		/// calling frame.
		/// </summary>
		static void n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceListener (p0, p1);
		}

		static Delegate cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;

		/// <summary>
		/// Handler for addServiceTypeListener, whose only argument besides this is the listener,
		/// hence Action&lt;IntPtr, IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// The ServiceTypeListener handle is turned into its managed interface wrapper before
		/// AddServiceTypeListener runs.
		/// </summary>
		static void n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceTypeListener (p0);
		}

		/// <summary>
		/// Static method ID for create(), looked up on class_ref the first time Create() runs.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Ljavax/jmdns/JmDNS;", "")]
		public static unsafe global::Javax.Jmdns.JmDNS Create ()
		{
			// Calls the static Java factory. CallStaticObjectMethod returns a local reference, and
			// TransferLocalRef lets the returned wrapper take it over, so the caller has nothing
			// to release.
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Ljavax/jmdns/JmDNS;");
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each Create overload keeps its own cached method ID, because a JNI method ID belongs to
		/// one exact signature.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Ljavax/jmdns/JmDNS;", "")]
		public static unsafe global::Javax.Jmdns.JmDNS Create (string p0)
		{
			// Lazy lookup of create(String). The string argument must then be copied into Java
			// before the call.
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;)Ljavax/jmdns/JmDNS;");
			// NewString makes a Java string local reference from p0, which is passed as the single
			// JValue argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.JmDNS __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call has returned and the result has been wrapped, so Java
			// never sees a released reference. Releasing it here, rather than when the JNI frame
			// ends, keeps the local reference table from growing across repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_create_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
		[Register ("create", "(Ljava/net/InetAddress;)Ljavax/jmdns/JmDNS;", "")]
		public static unsafe global::Javax.Jmdns.JmDNS Create (global::Java.Net.InetAddress p0)
		{
			// create(InetAddress): p0 is already a Java object wrapper, so new JValue(p0) passes
			// its existing handle. No local reference is created or released in this overload.
			if (id_create_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_create_Ljava_net_InetAddress_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/net/InetAddress;)Ljavax/jmdns/JmDNS;");
			global::Javax.Jmdns.JmDNS __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_net_InetAddress_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_create_Ljava_net_InetAddress_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='JmDNS']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Ljava/net/InetAddress;Ljava/lang/String;)Ljavax/jmdns/JmDNS;", "")]
		public static unsafe global::Javax.Jmdns.JmDNS Create (global::Java.Net.InetAddress p0, string p1)
		{
			// create(InetAddress, String) combines both cases: only the string argument needs a
			// temporary Java copy.
			if (id_create_Ljava_net_InetAddress_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_net_InetAddress_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/net/InetAddress;Ljava/lang/String;)Ljavax/jmdns/JmDNS;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Javax.Jmdns.JmDNS __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_net_InetAddress_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Only native_p1 is released. p0's handle belongs to its wrapper and must stay valid.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for getServiceInfo(String, String). The four getServiceInfo overloads
		/// differ only in their trailing boolean and long parameters, and each keeps its own field,
		/// handler and n_ method.
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings and calls the two-argument GetServiceInfo.
		/// It returns a new local reference to the result's Java peer.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1));
			return __ret;
		}

		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;

		/// <summary>
		/// The bool in the delegate shape matches the Java boolean parameter, written Z in the
		/// signature. It arrives by value, and this code makes no conversion call for it.
		/// </summary>
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// p2 arrives as a plain bool and goes straight to the three-argument overload; only the
		/// two strings need GetString.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
			return __ret;
		}

		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;

		/// <summary>
		/// Handler for the ZJ overload: a Java boolean followed by a long, matching bool and long
		/// in the Func shape.
		/// </summary>
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// p3 is a Java long (J), which corresponds to a 64-bit C# long, so it is forwarded
		/// unchanged along with p2.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2, p3));
			return __ret;
		}

		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;

		/// <summary>
		/// Handler for the J overload, where the third Java parameter is a long and there is no
		/// boolean.
		/// </summary>
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Forwards to GetServiceInfo(string, string, long). That overload is chosen because p2 is
		/// declared long here, not bool.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// Cached callback for list(String), whose Java return type is an array of ServiceInfo.
		/// </summary>
		static Delegate cb_list_Ljava_lang_String_;

		static Delegate GetList_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_ == null)
				cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_List_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.NewArray builds a Java ServiceInfo array from the managed array the override
		/// returns. It hands back the array's local reference as the result.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0));
			return __ret;
		}

		static Delegate cb_list_Ljava_lang_String_J;

		static Delegate GetList_Ljava_lang_String_JHandler ()
		{
			if (cb_list_Ljava_lang_String_J == null)
				cb_list_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_List_Ljava_lang_String_J);
			return cb_list_Ljava_lang_String_J;
		}

		/// <summary>
		/// Same as the one-argument list callback, with the extra long forwarded unchanged to
		/// List(string, long).
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Callback cache for listBySubtype(String), whose Java return type is java.util.Map.
		/// </summary>
		static Delegate cb_listBySubtype_Ljava_lang_String_;

		static Delegate GetListBySubtype_Ljava_lang_String_Handler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_ == null)
				cb_listBySubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListBySubtype_Ljava_lang_String_);
			return cb_listBySubtype_Ljava_lang_String_;
		}

		/// <summary>
		/// The override returns an IDictionary&lt;string, ServiceInfo[]&gt;. JavaDictionary's
		/// ToLocalJniHandle turns it into a java.util.Map local reference that Java receives.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo []>.ToLocalJniHandle (__this.ListBySubtype (p0));
			return __ret;
		}

		static Delegate cb_listBySubtype_Ljava_lang_String_J;

		static Delegate GetListBySubtype_Ljava_lang_String_JHandler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_J == null)
				cb_listBySubtype_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ListBySubtype_Ljava_lang_String_J);
			return cb_listBySubtype_Ljava_lang_String_J;
		}

		/// <summary>
		/// Two-argument listBySubtype: the long is passed through, and the dictionary result is
		/// converted as in the one-argument version.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo []>.ToLocalJniHandle (__this.ListBySubtype (p0, p1));
			return __ret;
		}

		static Delegate cb_printServices;

		/// <summary>
		/// printServices takes and returns nothing, so its delegate shape is only Action&lt;IntPtr,
		/// IntPtr&gt;: the JNI environment and Java this.
		/// </summary>
		static Delegate GetPrintServicesHandler ()
		{
			if (cb_printServices == null)
				cb_printServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintServices);
			return cb_printServices;
		}

		/// <summary>
		/// Resolves the managed instance and runs PrintServices; there is no value to convert back.
		/// </summary>
		static void n_PrintServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintServices ();
		}

		static Delegate cb_registerService_Ljavax_jmdns_ServiceInfo_;

		static Delegate GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_registerService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_registerService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_registerService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// RegisterService receives a ServiceInfo wrapper obtained from the raw handle with
		/// DoNotTransfer. The handle remains owned by the calling Java frame.
		/// </summary>
		static void n_RegisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterService (p0);
		}

		static Delegate cb_registerServiceType_Ljava_lang_String_;

		static Delegate GetRegisterServiceType_Ljava_lang_String_Handler ()
		{
			if (cb_registerServiceType_Ljava_lang_String_ == null)
				cb_registerServiceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterServiceType_Ljava_lang_String_);
			return cb_registerServiceType_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool from RegisterServiceType is returned directly as the native method's result.
		/// </summary>
		static bool n_RegisterServiceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RegisterServiceType (p0);
			return __ret;
		}

		static Delegate cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;

		static Delegate GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Converts arguments as the add-listener callback does, then calls RemoveServiceListener
		/// with the managed type string and listener wrapper.
		/// </summary>
		static void n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0, p1);
		}

		static Delegate cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;

		static Delegate GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// Converts the listener handle to its managed interface and calls
		/// RemoveServiceTypeListener.
		/// </summary>
		static void n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceTypeListener (p0);
		}

		/// <summary>
		/// Callback cache for requestServiceInfo(String, String). The four requestServiceInfo
		/// overloads follow the getServiceInfo pattern but return void, so their delegates are
		/// Actions.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both strings into managed form and calls the two-argument RequestServiceInfo;
		/// nothing is returned to Java.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1);
		}

		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;

		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean is forwarded as is to the three-argument bool overload.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2);
		}

		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;

		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Forwards both the bool and the long to the four-argument overload.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2, p3);
		}

		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;

		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// p2 is a long here, so overload resolution picks RequestServiceInfo(string, string,
		/// long).
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2);
		}

		/// <summary>
		/// Callback cache for setDelegate, which takes a JmDNS$Delegate and also returns one.
		/// </summary>
		static Delegate cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;

		static Delegate GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler ()
		{
			if (cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == null)
				cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_);
			return cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		}

		/// <summary>
		/// Wraps the incoming handle as an IDelegate. When the object behind it is not a managed
		/// implementation, GetObject may need IDelegateInvoker, which the interface's Register
		/// attribute names, to build the wrapper. Whatever SetDelegate returns is sent back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.JmDNS.IDelegate p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDelegate (p0));
			return __ret;
		}

		static Delegate cb_unregisterAllServices;

		static Delegate GetUnregisterAllServicesHandler ()
		{
			if (cb_unregisterAllServices == null)
				cb_unregisterAllServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterAllServices);
			return cb_unregisterAllServices;
		}

		/// <summary>
		/// unregisterAllServices is void and parameterless, so only the instance is resolved before
		/// the call.
		/// </summary>
		static void n_UnregisterAllServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterAllServices ();
		}

		static Delegate cb_unregisterService_Ljavax_jmdns_ServiceInfo_;

		static Delegate GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_unregisterService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// Resolves the ServiceInfo argument by handle and passes it to UnregisterService.
		/// </summary>
		static void n_UnregisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.JmDNS __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterService (p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='JmDNS.Delegate']"
		[Register ("javax/jmdns/JmDNS$Delegate", "", "Javax.Jmdns.JmDNS/IDelegateInvoker")]
		public interface IDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/interface[@name='JmDNS.Delegate']/method[@name='cannotRecoverFromIOError' and count(parameter)=2 and parameter[1][@type='javax.jmdns.JmDNS'] and parameter[2][@type='java.util.Collection&lt;javax.jmdns.ServiceInfo&gt;']]"
			[Register ("cannotRecoverFromIOError", "(Ljavax/jmdns/JmDNS;Ljava/util/Collection;)V", "GetCannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_Handler:Javax.Jmdns.JmDNS/IDelegateInvoker, dnsbinding")]
			void CannotRecoverFromIOError (global::Javax.Jmdns.JmDNS p0, global::System.Collections.Generic.ICollection<global::Javax.Jmdns.ServiceInfo> p1);

		}

		/// <summary>
		/// Lets managed code call a Java object that implements JmDNS$Delegate through the
		/// IDelegate interface. DoNotGenerateAcw=true marks it as wrapping an existing Java type,
		/// so no Java class is made for it. Each instance checks its handle, holds a global
		/// reference to the object's concrete class, and calls cannotRecoverFromIOError by method
		/// ID.
		/// </summary>
		[global::Android.Runtime.Register ("javax/jmdns/JmDNS$Delegate", DoNotGenerateAcw=true)]
		internal class IDelegateInvoker : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::System.IDisposable, IDelegate {

			/// <summary>
			/// Global reference to the wrapped object's own class, not to the interface. Method IDs
			/// are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base constructor call, so a handle of the wrong type throws
			/// before the wrapper takes it. GetObjectClass returns a local reference, which is
			/// promoted to a global one so it outlives the current JNI frame; the local copy is
			/// then deleted.
			/// </summary>
			public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var c = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (c);
				JNIEnv.DeleteLocalRef (c);
			}

			/// <summary>
			/// Resolved once, when the type is first initialised, and used only by Validate for the
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/JmDNS$Delegate");

			/// <summary>
			/// Passes through to Java.Lang.Object.GetObject, which returns an existing managed
			/// wrapper for the handle or builds one.
			/// </summary>
			public static IDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (handle, transfer);
			}

			/// <summary>
			/// IsInstanceOf checks the object against JmDNS$Delegate. On failure the exception
			/// names both classes. For example, a string handle gives "Unable to convert instance
			/// of type 'java.lang.String' to type 'javax.jmdns.JmDNS.Delegate'."
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.JmDNS.Delegate"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. Resetting class_ref to
			/// zero makes a second Dispose skip the delete, so the same global reference is not
			/// freed twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Unlike in JmDNS, the threshold class is per instance: it is the concrete class
			/// captured in the constructor, and it becomes zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDelegateInvoker); }
			}

			/// <summary>
			/// The callback delegate is static and shared. The method ID on the next line is per
			/// instance, because each one is looked up on that instance's own class_ref.
			/// </summary>
			static Delegate cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_;
			IntPtr id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_;

			/// <summary>
			/// Supplies the native callback used when Java calls cannotRecoverFromIOError on a
			/// managed IDelegate implementation; it is created on first use.
			/// </summary>
			static Delegate GetCannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_Handler ()
			{
				if (cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ == null)
					cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_);
				return cb_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_;
			}

			/// <summary>
			/// Resolves the managed IDelegate, the JmDNS wrapper and the Java Collection of
			/// ServiceInfo. JavaCollection.FromJniHandle presents the Java collection as an
			/// ICollection&lt;ServiceInfo&gt;, and DoNotTransfer leaves every reference with the
			/// calling frame.
			/// </summary>
			static void n_CannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Javax.Jmdns.JmDNS.IDelegate __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.JmDNS p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Javax.Jmdns.ServiceInfo> p1 = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.ServiceInfo>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.CannotRecoverFromIOError (p0, p1);
			}

			/// <summary>
			/// Forwards a managed call to the Java object's cannotRecoverFromIOError, converting
			/// the collection argument first.
			/// </summary>
			public void CannotRecoverFromIOError (global::Javax.Jmdns.JmDNS p0, global::System.Collections.Generic.ICollection<global::Javax.Jmdns.ServiceInfo> p1)
			{
				// Looked up on this instance's class_ref rather than on the interface, and kept in
				// the instance field so later calls skip GetMethodID.
				if (id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ == IntPtr.Zero)
					id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "cannotRecoverFromIOError", "(Ljavax/jmdns/JmDNS;Ljava/util/Collection;)V");
				// ToLocalJniHandle gives a java.util.Collection local reference for p1, because
				// Java cannot read a managed ICollection. p0 needs no such step, since JValue
				// takes the JmDNS wrapper's existing handle.
				IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::Javax.Jmdns.ServiceInfo>.ToLocalJniHandle (p1);
				JNIEnv.CallVoidMethod (Handle, id_cannotRecoverFromIOError_Ljavax_jmdns_JmDNS_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1));
				// Released after the call returns. p0's handle is not released because its wrapper
				// still owns it.
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

	}
}

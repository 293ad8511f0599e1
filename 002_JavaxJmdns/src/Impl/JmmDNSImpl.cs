/*
 * Wraps the Java class javax/jmdns/impl/JmmDNSImpl so that managed code can call its listener,
 * registration, lookup and close methods. Each public method follows the same path. On its first
 * call it looks up and caches its JNI method ID. It then turns managed arguments into JNI values,
 * calls the Java method virtually or nonvirtually depending on whether this object's type is the
 * bound class itself, and converts the result back into managed arrays or dictionaries. Each
 * method also has a static handler getter and an n_ callback, named in its Register attribute,
 * through which Java calls reach a managed subclass override. Method IDs and delegates live in
 * static fields shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Net;
using Java.Util;

namespace Javax.Jmdns.Impl
{

	[global::Android.Runtime.Register ("javax/jmdns/impl/JmmDNSImpl", DoNotGenerateAcw=true)]
	public partial class JmmDNSImpl : global::Java.Lang.Object, global::Javax.Jmdns.INetworkTopologyListener, global::Java.Util.IEventListener, global::Javax.Jmdns.Impl.ServiceInfoImpl.IDelegate
	{
		/// <summary>
		/// Holds the cached class reference for javax/jmdns/impl/JmmDNSImpl. It starts as
		/// IntPtr.Zero and is filled by the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method-ID lookup and each nonvirtual call in this class resolves the class through
		/// this property, so this property is what ties the managed type to one Java class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/JmmDNSImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class of every nonvirtual call, so that when a subclass invokes a
		/// base member the JmmDNSImpl implementation runs, not the subclass's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType in every method. Equality means the object is exactly
		/// JmmDNSImpl and a plain virtual call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JmmDNSImpl); }
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up only when a plain
		/// JmmDNSImpl is built and is reused for every later instance.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field holds the delegate built once by the matching Get...Handler method, and
		/// each id_ field holds the JNI method ID for one Java overload. Null or IntPtr.Zero means
		/// the value has not been obtained yet.
		/// </summary>
		static Delegate cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
		static IntPtr id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
		static Delegate cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		static IntPtr id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		static Delegate cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		static IntPtr id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		static Delegate cb_close;
		static IntPtr id_close;
		static Delegate cb_getHostNames;
		static IntPtr id_getHostNames;
		static Delegate cb_getInterfaces;
		static IntPtr id_getInterfaces;
		static Delegate cb_getNames;
		static IntPtr id_getNames;
		static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Suffixes follow the JNI signature of the overload: Z is a boolean parameter, J is a long
		/// and ZJ is a boolean followed by a long. This keeps each getServiceInfos overload's ID in
		/// its own field.
		/// </summary>
		static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ;
		static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ;
		static Delegate cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J;
		static IntPtr id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J;
		static Delegate cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
		static IntPtr id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
		static Delegate cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
		static IntPtr id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
		static Delegate cb_list_Ljava_lang_String_;
		static IntPtr id_list_Ljava_lang_String_;
		static Delegate cb_list_Ljava_lang_String_J;
		static IntPtr id_list_Ljava_lang_String_J;
		static Delegate cb_listBySubtype_Ljava_lang_String_;
		static IntPtr id_listBySubtype_Ljava_lang_String_;
		static Delegate cb_listBySubtype_Ljava_lang_String_J;
		static IntPtr id_listBySubtype_Ljava_lang_String_J;
		static Delegate cb_networkListeners;
		static IntPtr id_networkListeners;
		static Delegate cb_registerService_Ljavax_jmdns_ServiceInfo_;
		static IntPtr id_registerService_Ljavax_jmdns_ServiceInfo_;
		static Delegate cb_registerServiceType_Ljava_lang_String_;
		static IntPtr id_registerServiceType_Ljava_lang_String_;
		static Delegate cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
		static IntPtr id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
		static Delegate cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		static IntPtr id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		static Delegate cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		static IntPtr id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		/// <summary>
		/// arrayB marks the byte[] parameter, written [B in the JNI signature of textValueUpdated.
		/// </summary>
		static Delegate cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
		static IntPtr id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
		static Delegate cb_unregisterAllServices;
		static IntPtr id_unregisterAllServices;
		static Delegate cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		static IntPtr id_unregisterService_Ljavax_jmdns_ServiceInfo_;

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value tells the base class
		/// whether this peer takes over that reference or leaves it with the caller.
		/// </summary>
		protected JmmDNSImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public JmmDNSImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side has already created the object and is
			// activating this peer, so the constructor stops before creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance creates an object of the subclass's own Java
			// type with the ()V constructor, so the Java side knows to call back into the
			// overrides.
			if (GetType () != typeof (JmmDNSImpl)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is fetched only on this path and cached, so every later plain
			// JmmDNSImpl reuses it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject returns a local reference. TransferLocalRef lets this peer take it over,
			// so the caller must not delete it.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The third Register argument names the handler getter that supplies the native callback
		/// when a managed subclass overrides this method.
		/// </summary>
		[Register ("addNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V", "GetAddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler")]
		public virtual void AddNetworkTopologyListener (global::Javax.Jmdns.INetworkTopologyListener p0)
		{
			// GetMethodID is costly, so the ID is fetched once and cached. IntPtr.Zero means no
			// lookup has happened yet.
			if (id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == IntPtr.Zero)
				id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNIEnv.GetMethodID (class_ref, "addNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V");

			// With the exact type, a virtual call lets Java pick the implementation. Otherwise the
			// nonvirtual call pins JmmDNSImpl's own code, so a base call from an override cannot
			// bounce back into that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and caches it in cb_addNetworkTopologyListener_....
		/// JNINativeWrapper wraps n_AddNetworkTopologyListener... so that exceptions are handled at
		/// the JNI boundary.
		/// </summary>
		static Delegate GetAddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler ()
		{
			if (cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == null)
				cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_);
			return cb_addNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
		}

		/// <summary>
		/// Called from Java when a managed override exists. It finds the managed peers for this
		/// object and the listener argument, then calls the virtual method, which reaches the
		/// override.
		/// </summary>
		static void n_AddNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the calling JNI frame, and
			// Java releases them when the call returns.
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.INetworkTopologyListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddNetworkTopologyListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature (Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V means a string and a
		/// listener in, nothing back. The string needs conversion, but the listener is passed as a
		/// wrapped object.
		/// </summary>
		[Register ("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public virtual void AddServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1)
		{
			if (id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			// Managed strings can't be passed directly, so NewString creates a Java string as a
			// local reference. It must stay alive until the call below returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, new JValue (native_p0), new JValue (p1));
			// Deleted after the call so that repeated calls do not fill the JNI local reference
			// table. The listener argument needs no cleanup because it wraps an existing object.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Action with four IntPtr parameters matches the native entry: the environment, this
		/// object, the string and the listener.
		/// </summary>
		static Delegate GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Reverse of AddServiceListener. The Java string is copied into a managed string with
		/// GetString and DoNotTransfer, because the reference belongs to the caller.
		/// </summary>
		static void n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceListener (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same pattern as AddNetworkTopologyListener: a single object parameter passed straight
		/// through as a JValue, with no local reference to release.
		/// </summary>
		[Register ("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public virtual void AddServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0)
		{
			if (id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");

			// Dispatch is chosen on every call rather than cached, because different instances of
			// the same class can have different runtime types.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Delegate cached in cb_addServiceTypeListener_... so that the runtime gets the same
		/// instance on each request.
		/// </summary>
		static Delegate GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// Resolves both peers without taking ownership, then runs the possibly overridden managed
		/// method.
		/// </summary>
		static void n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceTypeListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature ()V takes and returns nothing, so only the method ID and the dispatch
		/// choice are involved.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

			// After this call the Java object still exists. The peer's handle stays valid until
			// the peer itself is disposed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_close);
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// A two-parameter Action because the Java close takes no arguments beyond the JNI
		/// environment and this object.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Lets Java code calling close on an instance backed by a managed subclass reach that
		/// subclass's Close override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature ()[Ljava/lang/String; returns a Java array of strings.
		/// </summary>
		[Register ("getHostNames", "()[Ljava/lang/String;", "GetGetHostNamesHandler")]
		public virtual string[] GetHostNames ()
		{
			if (id_getHostNames == IntPtr.Zero)
				id_getHostNames = JNIEnv.GetMethodID (class_ref, "getHostNames", "()[Ljava/lang/String;");

			// GetArray copies the Java array into a new managed string array and, under
			// TransferLocalRef, takes over the local reference returned by the call, so the caller
			// does not delete it here.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getHostNames), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getHostNames), JniHandleOwnership.TransferLocalRef, typeof (string));
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because this callback returns a JNI reference (the array) to
		/// Java.
		/// </summary>
		static Delegate GetGetHostNamesHandler ()
		{
			if (cb_getHostNames == null)
				cb_getHostNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostNames);
			return cb_getHostNames;
		}

		/// <summary>
		/// Builds the value Java expects from the managed override's result.
		/// </summary>
		static IntPtr n_GetHostNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed strings into a new Java array and returns its local
			// reference. The JNI layer hands that reference back to the Java caller.
			return JNIEnv.NewArray (__this.GetHostNames ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns ()[Ljava/net/InetAddress;. Each element becomes a managed InetAddress peer for
		/// the corresponding Java object.
		/// </summary>
		[Register ("getInterfaces", "()[Ljava/net/InetAddress;", "GetGetInterfacesHandler")]
		public virtual global::Java.Net.InetAddress[] GetInterfaces ()
		{
			if (id_getInterfaces == IntPtr.Zero)
				id_getInterfaces = JNIEnv.GetMethodID (class_ref, "getInterfaces", "()[Ljava/net/InetAddress;");

			// The element type passed to GetArray decides how each Java element is wrapped. Here
			// that is typeof InetAddress, so the cast to InetAddress[] holds.
			if (GetType () == ThresholdType)
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInterfaces), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
			else
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInterfaces), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
		}
		
		#pragma warning disable 0169
		static Delegate GetGetInterfacesHandler ()
		{
			if (cb_getInterfaces == null)
				cb_getInterfaces = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaces);
			return cb_getInterfaces;
		}

		/// <summary>
		/// The generic NewArray of InetAddress builds a Java array of that element type from the
		/// managed override's result.
		/// </summary>
		static IntPtr n_GetInterfaces (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Java.Net.InetAddress> (__this.GetInterfaces ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same shape as GetHostNames: no arguments, a Java String[] converted into string[].
		/// </summary>
		[Register ("getNames", "()[Ljava/lang/String;", "GetGetNamesHandler")]
		public virtual string[] GetNames ()
		{
			if (id_getNames == IntPtr.Zero)
				id_getNames = JNIEnv.GetMethodID (class_ref, "getNames", "()[Ljava/lang/String;");

			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getNames), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNames), JniHandleOwnership.TransferLocalRef, typeof (string));
		}
		
		#pragma warning disable 0169
		static Delegate GetGetNamesHandler ()
		{
			if (cb_getNames == null)
				cb_getNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNames);
			return cb_getNames;
		}

		/// <summary>
		/// Converts the managed string[] back into a Java array for Java callers that reach a
		/// managed override.
		/// </summary>
		static IntPtr n_GetNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetNames ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Two string parameters, (Ljava/lang/String;Ljava/lang/String;), returning
		/// [Ljavax/jmdns/ServiceInfo;. Both strings become local references that are released after
		/// the call.
		/// </summary>
		[Register ("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual global::Javax.Jmdns.ServiceInfo[] GetServiceInfos (string p0, string p1)
		{
			if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
			// Each string gets its own local reference. Both must exist before the call, because
			// JValue carries only the reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The result is held in a local so that both string references can be deleted after
			// the Java array has been converted and before the method returns.
			global::Javax.Jmdns.ServiceInfo[] __ret;
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			// Deleted in the same order they were created. Ownership of the returned array was
			// already handed over by TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// The Func type has five parameters (env, this, two strings) and returns the array
		/// reference, matching the two-string overload.
		/// </summary>
		static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_);
			return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings, calls the override, and turns its
		/// ServiceInfo[] into a Java array for the caller.
		/// </summary>
		static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<global::Javax.Jmdns.ServiceInfo> (__this.GetServiceInfos (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The trailing Z in the signature adds a boolean parameter. p2 is passed straight through
		/// as a JValue without conversion.
		/// </summary>
		[Register ("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;Z)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual global::Javax.Jmdns.ServiceInfo[] GetServiceInfos (string p0, string p1, bool p2)
		{
			if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;Z)[Ljavax/jmdns/ServiceInfo;");
			// Only the two strings need local references. The bool is copied by value into its
			// JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Javax.Jmdns.ServiceInfo[] __ret;
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// The bool in this Func's parameter list matches the Z in the Java signature. If the two
		/// disagreed, the native registration would not line up with the Java method.
		/// </summary>
		static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// p2 arrives as a plain bool, so unlike the strings it needs no GetString conversion.
		/// </summary>
		static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<global::Javax.Jmdns.ServiceInfo> (__this.GetServiceInfos (p0, p1, p2));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The ZJ suffix means a boolean followed by a long. Example: the four-argument overload
		/// sends two string references, then p2 and p3 as primitive JValues.
		/// </summary>
		[Register ("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;ZJ)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public virtual global::Javax.Jmdns.ServiceInfo[] GetServiceInfos (string p0, string p1, bool p2, long p3)
		{
			// This overload has its own field and lookup because JNI identifies a method by name
			// plus full signature, not by name alone.
			if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;ZJ)[Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Javax.Jmdns.ServiceInfo[] __ret;
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			// Only the string references are released. The bool and long never became JNI
			// references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// The long in the Func matches the J in the signature and carries the 64-bit Java long
		/// value.
		/// </summary>
		static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>) n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Forwards all four arguments unchanged, apart from converting the strings, to the managed
		/// four-argument overload.
		/// </summary>
		static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<global::Javax.Jmdns.ServiceInfo> (__this.GetServiceInfos (p0, p1, p2, p3));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The J-only overload takes two strings and a long, without the boolean, so its signature
		/// and its method ID differ from the ZJ form.
		/// </summary>
		[Register ("getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public virtual global::Javax.Jmdns.ServiceInfo[] GetServiceInfos (string p0, string p1, long p2)
		{
			// Cached apart from the ZJ form, since the two overloads resolve to different Java
			// methods.
			if (id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getServiceInfos", "(Ljava/lang/String;Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Javax.Jmdns.ServiceInfo[] __ret;
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			// Both strings are released after the call has returned and the array has been
			// converted.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Five parameters: env, this, two strings and the long.
		/// </summary>
		static Delegate GetGetServiceInfos_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_J);
			return cb_getServiceInfos_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long reaches the managed override as p2, because this overload has no boolean in
		/// front of it.
		/// </summary>
		static IntPtr n_GetServiceInfos_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<global::Javax.Jmdns.ServiceInfo> (__this.GetServiceInfos (p0, p1, p2));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Takes one NetworkTopologyEvent object and returns nothing. The event is wrapped as a
		/// JValue with no local reference to free.
		/// </summary>
		[Register ("inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler")]
		public virtual void InetAddressAdded (global::Javax.Jmdns.NetworkTopologyEvent p0)
		{
			if (id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
				id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID (class_ref, "inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V");

			// The same exact-type test as elsewhere. A managed subclass overriding
			// InetAddressAdded and calling base still runs JmmDNSImpl's Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// The delegate for the inetAddressAdded callback is built once. Later calls return the
		/// cached instance.
		/// </summary>
		static Delegate GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler ()
		{
			if (cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == null)
				cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_);
			return cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
		}

		/// <summary>
		/// The event peer is created or looked up without taking ownership, then passed to the
		/// virtual InetAddressAdded.
		/// </summary>
		static void n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.NetworkTopologyEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InetAddressAdded (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Mirrors InetAddressAdded with the inetAddressRemoved Java method. The signature, the
		/// dispatch and the callback setup are the same.
		/// </summary>
		[Register ("inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler")]
		public virtual void InetAddressRemoved (global::Javax.Jmdns.NetworkTopologyEvent p0)
		{
			if (id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
				id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID (class_ref, "inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V");

			// Same dispatch rule. Only the cached method ID differs from the added case.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Cached in cb_inetAddressRemoved_..., separate from the added callback, because each Java
		/// method binds to its own native entry.
		/// </summary>
		static Delegate GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler ()
		{
			if (cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == null)
				cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_);
			return cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
		}

		/// <summary>
		/// Forwards the event peer to the managed InetAddressRemoved, reaching any override.
		/// </summary>
		static void n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.NetworkTopologyEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InetAddressRemoved (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature (Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo; takes one string and
		/// returns a ServiceInfo array.
		/// </summary>
		[Register ("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
		public virtual global::Javax.Jmdns.ServiceInfo[] List (string p0)
		{
			if (id_list_Ljava_lang_String_ == IntPtr.Zero)
				id_list_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
			// One local string reference. It is freed once the array has been converted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.ServiceInfo[] __ret;
			// The returned Java array is converted into ServiceInfo peers while native_p0 is still
			// alive. The reference is released only afterwards.
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_list_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// A Func over env, this and one string, returning the array reference.
		/// </summary>
		static Delegate GetList_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_ == null)
				cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_List_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string, calls the managed List and wraps its result in a Java ServiceInfo
		/// array.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<global::Javax.Jmdns.ServiceInfo> (__this.List (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Adds a long parameter (J) to List. p1 travels as a primitive JValue.
		/// </summary>
		[Register ("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
		public virtual global::Javax.Jmdns.ServiceInfo[] List (string p0, long p1)
		{
			if (id_list_Ljava_lang_String_J == IntPtr.Zero)
				id_list_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
			// The string is converted to a local reference and the long is passed as it is.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.ServiceInfo[] __ret;
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_list_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// The long in the Func lines up with J in the Java signature.
		/// </summary>
		static Delegate GetList_Ljava_lang_String_JHandler ()
		{
			if (cb_list_Ljava_lang_String_J == null)
				cb_list_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_List_Ljava_lang_String_J);
			return cb_list_Ljava_lang_String_J;
		}

		/// <summary>
		/// Passes p1 through unchanged to the managed two-argument List.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<global::Javax.Jmdns.ServiceInfo> (__this.List (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns Ljava/util/Map;, exposed as an IDictionary that maps each string key to a
		/// ServiceInfo array.
		/// </summary>
		[Register ("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
		public virtual global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0)
		{
			if (id_listBySubtype_Ljava_lang_String_ == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret;
			// FromJniHandle builds a managed dictionary view over the returned Java Map and, under
			// TransferLocalRef, takes over its local reference.
			if (GetType () == ThresholdType)
				__ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listBySubtype_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The query string is released only after the map has been wrapped, so the call never
			// sees a deleted reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// The delegate returns the map reference to Java, so its type is Func, not Action.
		/// </summary>
		static Delegate GetListBySubtype_Ljava_lang_String_Handler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_ == null)
				cb_listBySubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListBySubtype_Ljava_lang_String_);
			return cb_listBySubtype_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java caller reaching a managed ListBySubtype override.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed dictionary into a local Java Map reference that
			// Java receives as the return value.
			IntPtr __ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle (__this.ListBySubtype (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The long-taking form of listBySubtype, with its own signature (Ljava/lang/String;J) and
		/// its own cached ID.
		/// </summary>
		[Register ("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
		public virtual global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0, long p1)
		{
			if (id_listBySubtype_Ljava_lang_String_J == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret;
			// Same map conversion as the one-argument form, with p1 added as a long JValue.
			if (GetType () == ThresholdType)
				__ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listBySubtype_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Released after the map is wrapped, for the same reason as in the one-argument form.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		#pragma warning disable 0169
		static Delegate GetListBySubtype_Ljava_lang_String_JHandler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_J == null)
				cb_listBySubtype_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ListBySubtype_Ljava_lang_String_J);
			return cb_listBySubtype_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts the string, calls the override with the long and turns the dictionary back into
		/// a Java Map.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle (__this.ListBySubtype (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns ()[Ljavax/jmdns/NetworkTopologyListener;. Each element becomes an
		/// INetworkTopologyListener managed peer.
		/// </summary>
		[Register ("networkListeners", "()[Ljavax/jmdns/NetworkTopologyListener;", "GetNetworkListenersHandler")]
		public virtual global::Javax.Jmdns.INetworkTopologyListener[] NetworkListeners ()
		{
			if (id_networkListeners == IntPtr.Zero)
				id_networkListeners = JNIEnv.GetMethodID (class_ref, "networkListeners", "()[Ljavax/jmdns/NetworkTopologyListener;");

			// The element type passed to GetArray is the listener interface, so the elements can
			// be cast to INetworkTopologyListener[].
			if (GetType () == ThresholdType)
				return (global::Javax.Jmdns.INetworkTopologyListener[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_networkListeners), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.INetworkTopologyListener));
			else
				return (global::Javax.Jmdns.INetworkTopologyListener[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_networkListeners), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.INetworkTopologyListener));
		}
		
		#pragma warning disable 0169
		static Delegate GetNetworkListenersHandler ()
		{
			if (cb_networkListeners == null)
				cb_networkListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NetworkListeners);
			return cb_networkListeners;
		}

		/// <summary>
		/// The generic NewArray builds a Java array of NetworkTopologyListener from the override's
		/// managed array.
		/// </summary>
		static IntPtr n_NetworkListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Javax.Jmdns.INetworkTopologyListener> (__this.NetworkListeners ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Takes a ServiceInfo peer. The Java object behind it is passed through its handle, with
		/// nothing to release afterwards.
		/// </summary>
		[Register ("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public virtual void RegisterService (global::Javax.Jmdns.ServiceInfo p0)
		{
			if (id_registerService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_registerService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "registerService", "(Ljavax/jmdns/ServiceInfo;)V");

			// Under a managed subclass, the nonvirtual form makes base.RegisterService run the
			// Java registerService of JmmDNSImpl itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_registerService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		static Delegate GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_registerService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_registerService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_registerService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// Finds the peers for this object and the ServiceInfo, then calls the virtual
		/// RegisterService so that an override runs.
		/// </summary>
		static void n_RegisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterService (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// One string parameter, no return value: a local reference is created before the call and
		/// deleted after it.
		/// </summary>
		[Register ("registerServiceType", "(Ljava/lang/String;)V", "GetRegisterServiceType_Ljava_lang_String_Handler")]
		public virtual void RegisterServiceType (string p0)
		{
			if (id_registerServiceType_Ljava_lang_String_ == IntPtr.Zero)
				id_registerServiceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerServiceType", "(Ljava/lang/String;)V");
			// The reference is created after the method-ID check, so a failed lookup never leaves
			// a string reference behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerServiceType_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_registerServiceType_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
		#pragma warning disable 0169
		static Delegate GetRegisterServiceType_Ljava_lang_String_Handler ()
		{
			if (cb_registerServiceType_Ljava_lang_String_ == null)
				cb_registerServiceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterServiceType_Ljava_lang_String_);
			return cb_registerServiceType_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is read into a managed string before the override is called. The
		/// reference itself is left to the caller.
		/// </summary>
		static void n_RegisterServiceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterServiceType (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Counterpart of AddNetworkTopologyListener, with the same signature shape and call path
		/// but a different Java method.
		/// </summary>
		[Register ("removeNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V", "GetRemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler")]
		public virtual void RemoveNetworkTopologyListener (global::Javax.Jmdns.INetworkTopologyListener p0)
		{
			if (id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == IntPtr.Zero)
				id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNIEnv.GetMethodID (class_ref, "removeNetworkTopologyListener", "(Ljavax/jmdns/NetworkTopologyListener;)V");

			// Same exact-type test. Only the cached ID differs from the add case.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		static Delegate GetRemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_Handler ()
		{
			if (cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ == null)
				cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_);
			return cb_removeNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_;
		}

		/// <summary>
		/// Wraps the listener argument without taking ownership and forwards it to the managed
		/// remove method.
		/// </summary>
		static void n_RemoveNetworkTopologyListener_Ljavax_jmdns_NetworkTopologyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.INetworkTopologyListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNetworkTopologyListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Counterpart of AddServiceListener: a string is converted and freed, and the listener is
		/// passed as it is.
		/// </summary>
		[Register ("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public virtual void RemoveServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1)
		{
			if (id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			// Local string reference that stays valid for the call and is deleted right after.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, new JValue (native_p0), new JValue (p1));
			// The string is freed on both dispatch paths, because the delete follows the if/else.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
		#pragma warning disable 0169
		static Delegate GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Converts the string and looks up the listener peer, then calls the managed
		/// RemoveServiceListener.
		/// </summary>
		static void n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Single object parameter. The removal is done by Java; this method only forwards the
		/// call.
		/// </summary>
		[Register ("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public virtual void RemoveServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0)
		{
			if (id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		static Delegate GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// Reaches any managed override of RemoveServiceTypeListener from Java.
		/// </summary>
		static void n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceTypeListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Two strings and no return value. Both get local references that are released after the
		/// call.
		/// </summary>
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void RequestServiceInfo (string p0, string p1)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both references must exist before the call. Deleting one early would pass an invalid
			// reference to Java.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			// Deleted after the call returns on either dispatch path.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		
		#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings and forwards them to the managed two-argument
		/// RequestServiceInfo.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The Z form adds a boolean, passed by value after the two string references.
		/// </summary>
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual void RequestServiceInfo (string p0, string p1, bool p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Argument order in the JValues follows the signature: string, string, boolean.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		
		#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The bool arrives unconverted, and only the strings go through GetString.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The ZJ form takes two strings, a boolean and a long, in that order in both the JValues
		/// and the Java signature.
		/// </summary>
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public virtual void RequestServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Four JValues, of which only the first two hold references that need cleanup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		
		#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Passes both converted strings and the two primitives to the managed four-argument
		/// overload.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The J form takes two strings and a long, with no boolean between them.
		/// </summary>
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public virtual void RequestServiceInfo (string p0, string p1, long p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// Both string references are freed once the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		
		#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long reaches the managed overload as its third argument.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature (Ljavax/jmdns/ServiceInfo;[B)V takes a ServiceInfo and a byte array. The
		/// array is copied across in both directions.
		/// </summary>
		[Register ("textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V", "GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler")]
		public virtual void TextValueUpdated (global::Javax.Jmdns.ServiceInfo p0, byte[] p1)
		{
			if (id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == IntPtr.Zero)
				id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNIEnv.GetMethodID (class_ref, "textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V");
			// NewArray copies the managed bytes into a new Java byte array. The call below sees
			// that copy, not the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB, new JValue (p0), new JValue (native_p1));
			// After the call the Java array is copied back into p1, so changes Java made to its
			// contents show up in the managed array. When p1 is null, neither the copy-back nor
			// the delete runs.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		#pragma warning disable 0169
		static Delegate GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler ()
		{
			if (cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == null)
				cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB);
			return cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
		}

		/// <summary>
		/// Java entry for a managed TextValueUpdated override. The byte array is mirrored into
		/// managed memory and written back afterwards.
		/// </summary>
		static void n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed array, leaving the Java reference
			// with the caller.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.TextValueUpdated (p0, p1);
			// Writes the managed bytes back into the caller's Java array, so edits made by the
			// override are visible to Java. This is skipped if the array came in as null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// No arguments and no return value. The call path is the same as Close, with a different
		/// method ID.
		/// </summary>
		[Register ("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
		public virtual void UnregisterAllServices ()
		{
			if (id_unregisterAllServices == IntPtr.Zero)
				id_unregisterAllServices = JNIEnv.GetMethodID (class_ref, "unregisterAllServices", "()V");

			// Same virtual or nonvirtual choice, so a managed override calling base reaches
			// JmmDNSImpl's Java unregisterAllServices.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterAllServices);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_unregisterAllServices);
		}
		
		#pragma warning disable 0169
		static Delegate GetUnregisterAllServicesHandler ()
		{
			if (cb_unregisterAllServices == null)
				cb_unregisterAllServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterAllServices);
			return cb_unregisterAllServices;
		}

		/// <summary>
		/// Forwards a Java call on a managed-subclass instance to its UnregisterAllServices
		/// override.
		/// </summary>
		static void n_UnregisterAllServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterAllServices ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Takes one ServiceInfo peer, with the same call path as RegisterService.
		/// </summary>
		[Register ("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public virtual void UnregisterService (global::Javax.Jmdns.ServiceInfo p0)
		{
			if (id_unregisterService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "unregisterService", "(Ljavax/jmdns/ServiceInfo;)V");

			// Nonvirtual for subclasses so that base.UnregisterService does not reenter the
			// override through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_unregisterService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
		}
		
		#pragma warning disable 0169
		static Delegate GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_unregisterService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// Wraps this object and the ServiceInfo without taking ownership, then calls the managed
		/// UnregisterService.
		/// </summary>
		static void n_UnregisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterService (p0);
		}
		#pragma warning restore 0169
	}
}

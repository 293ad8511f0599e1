/*
 * Wraps the Java DNS record class and its nested record kinds for managed code, passing calls both
 * ways across JNI. Each managed type keeps its Java class reference, JNI method IDs and callback
 * delegates in static fields, and fills each one on first use. Managed instance calls reach Java
 * through a virtual call, or through a nonvirtual call on the type's own Java class when the
 * runtime type is a managed subclass. Java reaches managed overrides through the static n_ methods
 * that the handler names in each Register attribute point to. Constructors first create the Java
 * object and then attach its handle, converting string and byte-array arguments to JNI references
 * and releasing those references afterwards.
 */
using Javax.Jmdns;
using Android.Runtime;
using System;
using Java.Interop;
using System.Collections.Generic;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']"
	[Register ("javax/jmdns/impl/DNSRecord", DoNotGenerateAcw=true)]
	public abstract class DNSRecord : DNSEntry {

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/field[@name='EMPTY_TXT']"
		[Register ("EMPTY_TXT")]
		public static IList<byte> EmptyTxt {
			// Resolves the field ID once and then reads the static field through JNI on every get.
			// Nothing is cached on the managed side, so each read returns a new managed list built
			// from whatever the Java field holds at that moment.
			get {
				// A zero ID means the field has not been looked up yet. "[B" is the JNI type
				// signature for a byte array, so the lookup only matches a static field of that
				// type.
				if (EMPTY_TXT_jfieldId == IntPtr.Zero)
					EMPTY_TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY_TXT", "[B");
				// TransferLocalRef gives the local reference returned by GetStaticObjectField to
				// the conversion, which then owns it. No separate DeleteLocalRef follows.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EMPTY_TXT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached JNI field ID for EMPTY_TXT. It stays zero until the first read of EmptyTxt.
		/// </summary>
		static IntPtr EMPTY_TXT_jfieldId;
		/// <summary>
		/// Declared with new so that DNSRecord keeps its own cached Java class, apart from the one
		/// its base type caches. Every nested type below hides this field in the same way for the
		/// same reason.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first call and returns the
		/// cached handle after that. Method and field lookups in this class resolve against this
		/// class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the target of nonvirtual calls. Each nested type overrides this
		/// to return its own class, so the nonvirtual path always runs the Java implementation that
		/// matches the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The instance wrappers compare this with GetType(). When the two are equal, the object is
		/// exactly this binding type and plain virtual dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSRecord); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the peer whether it takes
		/// ownership of javaReference or leaves the reference with the caller.
		/// </summary>
		protected DNSRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate that Java calls for isSingleValued. It is built once and then kept
		/// reachable through this static field.
		/// </summary>
		static Delegate cb_isSingleValued;
#pragma warning disable 0169
		/// <summary>
		/// The handler named in the Register attribute on IsSingleValued. It is called when natives
		/// are registered for a managed subclass. The null check means the wrapper delegate is
		/// created only once, however many subclasses ask for it.
		/// </summary>
		static Delegate GetIsSingleValuedHandler ()
		{
			if (cb_isSingleValued == null)
				cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
			return cb_isSingleValued;
		}

		/// <summary>
		/// The entry point when Java calls isSingleValued on an object with a managed peer. It
		/// finds the peer with DoNotTransfer because native__this still belongs to the JNI caller.
		/// It then reads the abstract property, so the answer comes from the concrete subclass's
		/// override.
		/// </summary>
		static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSingleValued;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='isSingleValued' and count(parameter)=0]"
		public abstract bool IsSingleValued {
			// The Register on the getter ties the Java method isSingleValued()Z to the handler
			// above. There is no body here, so every concrete record type has to supply the value.
			[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
			get;
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getRecordSource on managed subclasses.
		/// </summary>
		static Delegate cb_getRecordSource;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request and returns the stored delegate on
		/// later requests.
		/// </summary>
		static Delegate GetGetRecordSourceHandler ()
		{
			if (cb_getRecordSource == null)
				cb_getRecordSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordSource);
			return cb_getRecordSource;
		}

		/// <summary>
		/// Reads RecordSource through the managed peer, which may run a managed override.
		/// ToLocalJniHandle gives Java a new local reference to the resulting address object.
		/// </summary>
		static IntPtr n_GetRecordSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java calls to setRecordSource with an InetAddress argument.
		/// </summary>
		static Delegate cb_setRecordSource_Ljava_net_InetAddress_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback once. The Register attribute on the RecordSource setter names
		/// this method.
		/// </summary>
		static Delegate GetSetRecordSource_Ljava_net_InetAddress_Handler ()
		{
			if (cb_setRecordSource_Ljava_net_InetAddress_ == null)
				cb_setRecordSource_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordSource_Ljava_net_InetAddress_);
			return cb_setRecordSource_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Wraps both the receiver and the address argument without taking ownership, because the
		/// JNI caller still owns those references. It then assigns through the managed setter, so a
		/// subclass override of the setter runs.
		/// </summary>
		static void n_SetRecordSource_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecordSource = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the RecordSource getter and setter. Each stays zero until its first use
		/// and is then reused for every later call.
		/// </summary>
		static IntPtr id_getRecordSource;
		static IntPtr id_setRecordSource_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='setRecordSource' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
		public virtual unsafe global::Java.Net.InetAddress RecordSource {
			// Maps the getter to the Java method getRecordSource, which returns an InetAddress and
			// takes no arguments.
			[Register ("getRecordSource", "()Ljava/net/InetAddress;", "GetGetRecordSourceHandler")]
			get {
				// Resolves the method ID against DNSRecord's own class. Because every subclass
				// inherits that method, the ID also works on Java objects of derived record
				// classes.
				if (id_getRecordSource == IntPtr.Zero)
					id_getRecordSource = JNIEnv.GetMethodID (class_ref, "getRecordSource", "()Ljava/net/InetAddress;");

				// When GetType() equals ThresholdType, a virtual call lets Java pick the
				// implementation. Otherwise the call is nonvirtual on ThresholdClass. For example,
				// if a managed subclass overrides RecordSource and calls base.RecordSource,
				// GetType() is that subclass, so the nonvirtual path runs the Java DNSRecord code
				// instead of dispatching back into the managed override without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getRecordSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRecordSource), JniHandleOwnership.TransferLocalRef);
			}
			// Maps the setter to the Java method setRecordSource, which takes an InetAddress and
			// returns void.
			[Register ("setRecordSource", "(Ljava/net/InetAddress;)V", "GetSetRecordSource_Ljava_net_InetAddress_Handler")]
			set {
				// Resolves the setter's method ID on first use, separately from the getter's ID.
				if (id_setRecordSource_Ljava_net_InetAddress_ == IntPtr.Zero)
					id_setRecordSource_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "setRecordSource", "(Ljava/net/InetAddress;)V");

				// Uses the same virtual-or-nonvirtual choice as the getter. The value is passed to
				// Java as an object reference inside a JValue.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRecordSource_Ljava_net_InetAddress_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setRecordSource_Ljava_net_InetAddress_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to the no-argument getServiceInfo.
		/// </summary>
		static Delegate cb_getServiceInfo;
#pragma warning disable 0169
		/// <summary>
		/// Builds the no-argument getServiceInfo callback once and returns it on every later
		/// request.
		/// </summary>
		static Delegate GetGetServiceInfoHandler ()
		{
			if (cb_getServiceInfo == null)
				cb_getServiceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceInfo);
			return cb_getServiceInfo;
		}

		/// <summary>
		/// Returns the managed ServiceInfo of the peer to Java as a new local reference. The value
		/// is read through the virtual property, so an override answers.
		/// </summary>
		static IntPtr n_GetServiceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServiceInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID for getServiceInfo with no arguments. It is kept apart from the ID for the
		/// boolean overload, because the two have different JNI signatures.
		/// </summary>
		static IntPtr id_getServiceInfo;
		/// <summary>
		/// A read-only property for the Java getServiceInfo()L…ServiceInfo;. The overload that
		/// takes a boolean is bound separately as the abstract GetServiceInfo method.
		/// </summary>
		public virtual unsafe global::Javax.Jmdns.ServiceInfo ServiceInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceInfo' and count(parameter)=0]"
			[Register ("getServiceInfo", "()Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfoHandler")]
			get {
				// Looks up getServiceInfo by its no-argument signature. With the "(Z)" signature,
				// the lookup would find the boolean overload instead.
				if (id_getServiceInfo == IntPtr.Zero)
					id_getServiceInfo = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "()Ljavax/jmdns/ServiceInfo;");

				// The ServiceInfo is returned with TransferLocalRef, so the wrapper takes over the
				// local reference that the call produced.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getTTL, filled on the first read of TTL.
		/// </summary>
		static IntPtr id_getTTL;
		/// <summary>
		/// Method ID for setTTL, filled on the first write of TTL.
		/// </summary>
		static IntPtr id_setTTL_I;
		/// <summary>
		/// Reads and writes go directly through JNI as Java ints, with no conversion. The handler
		/// names in the Register attributes refer to callbacks declared further down.
		/// </summary>
		public virtual unsafe int TTL {
			// Maps the getter to getTTL()I. GetGetTTLHandler, declared below, supplies the
			// callback for managed overrides.
			[Register ("getTTL", "()I", "GetGetTTLHandler")]
			get {
				if (id_getTTL == IntPtr.Zero)
					id_getTTL = JNIEnv.GetMethodID (class_ref, "getTTL", "()I");

				// The int result comes straight from CallIntMethod or CallNonvirtualIntMethod. No
				// handle or ownership bookkeeping is needed for it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTTL);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getTTL);
			}
			// Maps the setter to setTTL(I)V, with GetSetTTL_IHandler as its callback source.
			[Register ("setTTL", "(I)V", "GetSetTTL_IHandler")]
			set {
				if (id_setTTL_I == IntPtr.Zero)
					id_setTTL_I = JNIEnv.GetMethodID (class_ref, "setTTL", "(I)V");

				// The value is wrapped as a Java int. The same threshold test decides between
				// virtual and nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTTL_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setTTL_I, new JValue (value));
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getTTL.
		/// </summary>
		static Delegate cb_getTTL;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getTTL callback once. The Register on the TTL getter refers to this method
		/// by name.
		/// </summary>
		static Delegate GetGetTTLHandler ()
		{
			if (cb_getTTL == null)
				cb_getTTL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTTL);
			return cb_getTTL;
		}

		/// <summary>
		/// Returns the managed TTL as a plain int, so nothing needs to be converted back to a JNI
		/// reference.
		/// </summary>
		static int n_GetTTL (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TTL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java calls to setTTL.
		/// </summary>
		static Delegate cb_setTTL_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setTTL callback once. Its Action signature takes the JNI environment, the
		/// receiver and the int argument.
		/// </summary>
		static Delegate GetSetTTL_IHandler ()
		{
			if (cb_setTTL_I == null)
				cb_setTTL_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTTL_I);
			return cb_setTTL_I;
		}

		/// <summary>
		/// Writes the int from Java through the managed TTL setter, so a subclass override of the
		/// setter sees the value.
		/// </summary>
		static void n_SetTTL_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TTL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java calls to getServiceEvent on a managed subclass.
		/// </summary>
		static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getServiceEvent callback once. The abstract GetServiceEvent declaration below
		/// names this method in its Register attribute.
		/// </summary>
		static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
		{
			if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
				cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
			return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
		}

		/// <summary>
		/// Wraps the receiver and the JmDNSImpl argument without taking ownership of either
		/// reference. It then calls the managed method, so the concrete override builds the event.
		/// </summary>
		static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The event is handed back to Java as a new local reference, and __ret carries that
			// handle out.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java calls to getServiceInfo(boolean).
		/// </summary>
		static Delegate cb_getServiceInfo_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getServiceInfo(boolean) callback once. Its Func signature adds a bool for the
		/// Java boolean argument.
		/// </summary>
		static Delegate GetGetServiceInfo_ZHandler ()
		{
			if (cb_getServiceInfo_Z == null)
				cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
			return cb_getServiceInfo_Z;
		}

		/// <summary>
		/// Passes p0 through unchanged as a bool to the managed GetServiceInfo override. The result
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
		public abstract global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
		public abstract global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0);

		/// <summary>
		/// Cached callback delegate for Java calls to isExpired(long).
		/// </summary>
		static Delegate cb_isExpired_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isExpired callback once, typed for a long argument and a bool result.
		/// </summary>
		static Delegate GetIsExpired_JHandler ()
		{
			if (cb_isExpired_J == null)
				cb_isExpired_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsExpired_J);
			return cb_isExpired_J;
		}

		/// <summary>
		/// Lets Java calls to isExpired reach the managed IsExpired, which is itself an override of
		/// the base entry type.
		/// </summary>
		static bool n_IsExpired_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExpired (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isExpired(J)Z, resolved against DNSRecord's class on the first call.
		/// </summary>
		static IntPtr id_isExpired_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='isExpired' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isExpired", "(J)Z", "GetIsExpired_JHandler")]
		public override unsafe bool IsExpired (long p0)
		{
			// The ID is looked up only while it is still zero, so later calls skip the JNI lookup.
			if (id_isExpired_J == IntPtr.Zero)
				id_isExpired_J = JNIEnv.GetMethodID (class_ref, "isExpired", "(J)Z");

			// p0 is passed as a Java long. Which implementation runs depends on whether GetType()
			// matches ThresholdType.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isExpired_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isExpired_J, new JValue (p0));
		}

		/// <summary>
		/// Cached callback delegate for Java calls to isStale(long).
		/// </summary>
		static Delegate cb_isStale_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isStale callback once. It has the same shape as the isExpired callback but
		/// points to n_IsStale_J.
		/// </summary>
		static Delegate GetIsStale_JHandler ()
		{
			if (cb_isStale_J == null)
				cb_isStale_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsStale_J);
			return cb_isStale_J;
		}

		/// <summary>
		/// Lets Java calls to isStale reach the managed IsStale, so a further override in a managed
		/// subclass can answer them.
		/// </summary>
		static bool n_IsStale_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStale (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isStale(J)Z, cached after the first lookup.
		/// </summary>
		static IntPtr id_isStale_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='isStale' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isStale", "(J)Z", "GetIsStale_JHandler")]
		public override unsafe bool IsStale (long p0)
		{
			// Resolves isStale against DNSRecord's class. The same ID serves all derived record
			// types.
			if (id_isStale_J == IntPtr.Zero)
				id_isStale_J = JNIEnv.GetMethodID (class_ref, "isStale", "(J)Z");

			// Calls virtually for a plain binding object and nonvirtually on ThresholdClass for a
			// managed subclass, passing p0 as a Java long.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isStale_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isStale_J, new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']"
		[Register ("javax/jmdns/impl/DNSRecord$Address", DoNotGenerateAcw=true)]
		public abstract class Address : DNSRecord {
			/// <summary>
			/// Hides DNSRecord's cached class so that Address keeps its own reference to the nested
			/// Java class DNSRecord$Address.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class by its binary name, where "$" separates the outer
			/// class from the inner one. The result is cached in Address's own field.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Address", ref java_class_handle);
				}
			}
			/// <summary>
			/// Nonvirtual calls from Address's wrappers target the Address Java class, unless a
			/// further subclass overrides this property.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Returns Address, so the threshold test is passed only by objects whose runtime type
			/// is exactly Address.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Address); }
			}

			/// <summary>
			/// Wraps an existing Java address record without calling a Java constructor.
			/// </summary>
			protected Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached constructor ID for the overload whose last argument is an InetAddress.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/constructor[@name='DNSRecord.Address' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordType'] and parameter[3][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='java.net.InetAddress']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/net/InetAddress;)V", "")]
			protected unsafe Address (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordType p1, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2, bool p3, int p4, global::Java.Net.InetAddress p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the peer already has a Java object attached, the constructor returns without
				// creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 into a Java string local reference. The reference must stay valid
				// until the constructor call finishes, and it is deleted afterwards.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// A managed subclass takes this branch. CreateInstance builds the Java class
				// registered for GetType(), matching the constructor by the signature string, so
				// Java callbacks can reach the subclass's overrides.
				if (GetType () != typeof (Address)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/net/InetAddress;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)),
							JniHandleOwnership.TransferLocalRef);
					// Only the temporary string reference is released here. SetHandle has already
					// taken over the new object's reference through TransferLocalRef.
					JNIEnv.DeleteLocalRef (native_p0);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/net/InetAddress;)V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached constructor ID for the overload whose last argument is a byte array.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/constructor[@name='DNSRecord.Address' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordType'] and parameter[3][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='byte[]']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", "")]
			protected unsafe Address (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordType p1, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2, bool p3, int p4, byte[] p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Both p0 and p5 become JNI local references before construction. NewArray gives
				// Java its own array holding the contents of p5.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p5 = JNIEnv.NewArray (p5);
				// A managed subclass is constructed through CreateInstance, which passes the Java
				// string and the Java array instead of the managed values.
				if (GetType () != typeof (Address)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.DeleteLocalRef (native_p0);
					// Only for a non-null p5, the Java array's contents are copied back into p5
					// and its local reference is released. Any changes the Java constructor made
					// to the array therefore show up in the caller's managed array.
					if (p5 != null) {
						JNIEnv.CopyArray (native_p5, p5);
						JNIEnv.DeleteLocalRef (native_p5);
					}
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}

			/// <summary>
			/// Address's own cached delegate for isSingleValued. It hides the base field, so
			/// Address registers its own concrete callback.
			/// </summary>
			static Delegate cb_isSingleValued;
#pragma warning disable 0169
			/// <summary>
			/// Builds Address's isSingleValued callback once. The Register on Address's override
			/// names this handler.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Resolves the peer as an Address and reads its IsSingleValued, which can be
			/// overridden further by a managed subclass.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Address __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Address> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isSingleValued, resolved against the Address class rather than
			/// DNSRecord.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					// Looks up isSingleValued on Address's class. IPv4Address and IPv6Address
					// inherit this wrapper, and the ID stays valid for their objects.
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");

					// For a subclass that inherits this wrapper, ThresholdClass returns that
					// subclass's own Java class. The nonvirtual call therefore runs the
					// implementation that matches the managed type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Address's own delegate for getServiceEvent, separate from DNSRecord's field of the
			/// same name.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
			/// <summary>
			/// Builds Address's getServiceEvent callback once, for Java calls on managed subclasses
			/// of Address.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Resolves the peer as an Address and forwards the JmDNSImpl argument to the managed
			/// GetServiceEvent.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Address __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Address> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Address's own delegate for getServiceInfo(boolean).
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds Address's getServiceInfo(boolean) callback once and returns the stored
			/// delegate on later requests.
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Forwards Java's boolean argument to the managed GetServiceInfo on the Address peer
			/// and returns a new local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Address __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Address> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getServiceEvent on the Address class, cached after its first use.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				// Resolves getServiceEvent against Address's class before the first call.
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");

				global::Javax.Jmdns.ServiceEvent __ret;
				// p0 is passed as an object reference. The returned ServiceEvent wrapper takes
				// over the call's local reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Method ID for getServiceInfo(boolean) on the Address class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				// The "(Z)" signature selects the boolean overload rather than the no-argument
				// getServiceInfo bound on DNSRecord.
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");

				// Chooses between the virtual and nonvirtual call in the same way as the other
				// Address wrappers, passing p0 as a Java boolean.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Registered to the same Java class as Address. Because it is a concrete type, a Java
		/// Address object can get a managed peer even though Address itself is abstract.
		/// </summary>
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$Address", DoNotGenerateAcw=true)]
		internal class AddressInvoker : global::Javax.Jmdns.Impl.DNSRecord.Address {

			/// <summary>
			/// Public, so the runtime can create the peer directly from an existing handle and
			/// ownership value.
			/// </summary>
			public AddressInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns AddressInvoker, so an invoker's GetType() always matches its ThresholdType.
			/// Every call inherited from Address then takes the virtual path and lets Java choose
			/// the implementation.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AddressInvoker); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']"
		[Register ("javax/jmdns/impl/DNSRecord$HostInformation", DoNotGenerateAcw=true)]
		public class HostInformation : DNSRecord {
			/// <summary>
			/// Hides the inherited cached class so that HostInformation resolves and keeps
			/// DNSRecord$HostInformation separately.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$HostInformation", ref java_class_handle);
				}
			}
			/// <summary>
			/// The target for nonvirtual calls made from HostInformation's wrappers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Objects whose runtime type is exactly HostInformation pass the threshold test and
			/// use virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (HostInformation); }
			}

			/// <summary>
			/// Wraps an existing Java host-information record without constructing a new one.
			/// </summary>
			protected HostInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached constructor ID for the six-argument overload with three string parameters.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/constructor[@name='DNSRecord.HostInformation' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe HostInformation (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, string p4, string p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// The three strings p0, p4 and p5 each become a Java string local reference. All
				// three are released on both branches below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				IntPtr native_p5 = JNIEnv.NewString (p5);
				// Managed subclasses go through CreateInstance so that the Java object is an
				// instance of the class registered for the subclass.
				if (GetType () != typeof (HostInformation)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5)),
							JniHandleOwnership.TransferLocalRef);
					// Releases the three temporary string references after SetHandle has taken
					// over the new object.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p4);
					JNIEnv.DeleteLocalRef (native_p5);
					return;
				}

				// A plain HostInformation resolves the Java constructor by its full signature once
				// and then reuses it.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;Ljava/lang/String;)V");
				// NewObject builds the Java record directly from class_ref and the cached
				// constructor ID. The other arguments go through JValue unchanged.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5)),
						JniHandleOwnership.TransferLocalRef);
				// The string references are released in the same order as on the subclass branch.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}

			/// <summary>
			/// HostInformation's own delegate for isSingleValued, hiding the inherited field.
			/// </summary>
			static Delegate cb_isSingleValued;
#pragma warning disable 0169
			/// <summary>
			/// Builds the HostInformation isSingleValued callback once.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Resolves the peer as HostInformation before reading IsSingleValued, so an override
			/// further down the hierarchy answers.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.HostInformation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.HostInformation> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isSingleValued on the HostInformation class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					// The method ID is looked up on HostInformation's class, not DNSRecord's.
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");

					// Dispatches virtually for exact HostInformation objects and nonvirtually for
					// managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// HostInformation's delegate for getServiceEvent callbacks from Java.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getServiceEvent callback once, for HostInformation subclasses that
			/// override the method.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Forwards the JmDNSImpl argument to the managed override and returns the resulting
			/// event as a new local reference.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.HostInformation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.HostInformation> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// HostInformation's delegate for getServiceInfo(boolean) callbacks from Java.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds HostInformation's getServiceInfo(boolean) callback once.
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Passes p0 as a bool to the peer's GetServiceInfo and returns the result as a new
			/// local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.HostInformation __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.HostInformation> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getServiceEvent resolved against HostInformation's class.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				// Resolves the method the first time it is needed.
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");

				global::Javax.Jmdns.ServiceEvent __ret;
				// The ServiceEvent wrapper takes over the call's local reference. The threshold
				// test chooses the dispatch mode.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Method ID for getServiceInfo(boolean) on HostInformation's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				// Resolves the boolean overload by its "(Z)" signature.
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");

				// Calls virtually or nonvirtually on ThresholdClass, wrapping the returned
				// ServiceInfo with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.IPv4Address']"
		[Register ("javax/jmdns/impl/DNSRecord$IPv4Address", DoNotGenerateAcw=true)]
		public class IPv4Address : Address {
			/// <summary>
			/// IPv4Address keeps its own cached Java class, so its ThresholdClass resolves to
			/// DNSRecord$IPv4Address.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$IPv4Address", ref java_class_handle);
				}
			}
			/// <summary>
			/// Returning this class makes the inherited Address wrappers call the IPv4 Java
			/// implementation nonvirtually when they run on a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Exact IPv4Address objects pass the threshold test in the inherited Address wrappers
			/// and use virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IPv4Address); }
			}

			/// <summary>
			/// The only constructor, so managed code can wrap an existing Java object but cannot
			/// create one from values. The members are all inherited from Address.
			/// </summary>
			protected IPv4Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.IPv6Address']"
		[Register ("javax/jmdns/impl/DNSRecord$IPv6Address", DoNotGenerateAcw=true)]
		public class IPv6Address : Address {
			/// <summary>
			/// IPv6Address caches DNSRecord$IPv6Address separately from Address and IPv4Address.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$IPv6Address", ref java_class_handle);
				}
			}
			/// <summary>
			/// The target class for nonvirtual calls from the inherited Address wrappers on managed
			/// subclasses of IPv6Address.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Exact IPv6Address objects use virtual dispatch in the inherited wrappers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IPv6Address); }
			}

			/// <summary>
			/// Wraps an existing Java object. No value-based constructor is bound for this type.
			/// </summary>
			protected IPv6Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']"
		[Register ("javax/jmdns/impl/DNSRecord$Pointer", DoNotGenerateAcw=true)]
		public class Pointer : DNSRecord {
			/// <summary>
			/// Pointer hides the inherited cached class and keeps DNSRecord$Pointer for itself.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Pointer", ref java_class_handle);
				}
			}
			/// <summary>
			/// The target for nonvirtual calls from Pointer's wrappers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Only objects whose runtime type is exactly Pointer use the virtual path in its
			/// wrappers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Pointer); }
			}

			/// <summary>
			/// Wraps an existing Java pointer record.
			/// </summary>
			protected Pointer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached constructor ID for the five-argument overload with strings in the first and
			/// last positions.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/constructor[@name='DNSRecord.Pointer' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;)V", "")]
			public unsafe Pointer (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when this peer already has a Java object attached.
				if (Handle != IntPtr.Zero)
					return;

				// p0 and p4 become Java string local references, and both are deleted whichever
				// branch runs.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				// A managed subclass of Pointer is created through CreateInstance with its own
				// registered Java class.
				if (GetType () != typeof (Pointer)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)),
							JniHandleOwnership.TransferLocalRef);
					// Releases both string references. The object handle itself is now held
					// through SetHandle.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p4);
					return;
				}

				// Resolves the Pointer constructor by signature on the first plain construction.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;)V");
				// Creates the Java Pointer directly from the cached constructor ID.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)),
						JniHandleOwnership.TransferLocalRef);
				// Releases the temporary string references once construction has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
			}

			/// <summary>
			/// Pointer's own delegate for isSingleValued callbacks.
			/// </summary>
			static Delegate cb_isSingleValued;
#pragma warning disable 0169
			/// <summary>
			/// Builds Pointer's isSingleValued callback once.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Resolves the peer as a Pointer and returns its IsSingleValued value to Java.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Pointer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Pointer> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isSingleValued on the Pointer class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					// Looks up isSingleValued on Pointer's class on the first read.
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");

					// Dispatch mode follows the threshold test, as in the other record types.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Pointer's delegate for getServiceEvent callbacks.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
			/// <summary>
			/// Builds Pointer's getServiceEvent callback once.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Forwards Java's call and JmDNSImpl argument to the managed GetServiceEvent on the
			/// Pointer peer.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Pointer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Pointer> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Pointer's delegate for getServiceInfo(boolean) callbacks.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds Pointer's getServiceInfo(boolean) callback once.
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Returns the peer's GetServiceInfo result for p0 as a new local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Pointer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Pointer> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getServiceEvent on Pointer's class.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				// Resolves getServiceEvent the first time the method is called.
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");

				global::Javax.Jmdns.ServiceEvent __ret;
				// Passes p0 as an object reference and wraps the returned event with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Method ID for getServiceInfo(boolean) on Pointer's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				// The "(Z)" signature picks the boolean overload.
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");

				// Chooses virtual or nonvirtual dispatch and wraps the returned ServiceInfo.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']"
		[Register ("javax/jmdns/impl/DNSRecord$Service", DoNotGenerateAcw=true)]
		public class Service : DNSRecord {
			/// <summary>
			/// Service caches DNSRecord$Service in its own field.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Service", ref java_class_handle);
				}
			}
			/// <summary>
			/// The target for nonvirtual calls from Service's wrappers, including Port, Priority
			/// and Weight.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Exact Service objects take the virtual path in its wrappers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Service); }
			}

			/// <summary>
			/// Wraps an existing Java service record.
			/// </summary>
			protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached constructor ID for the eight-argument overload, whose signature has four ints
			/// between the boolean and the final string.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/constructor[@name='DNSRecord.Service' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZIIIILjava/lang/String;)V", "")]
			public unsafe Service (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, int p4, int p5, int p6, string p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Only p0 and p7 need JNI references. The four ints, the boolean and p1 pass
				// through JValue directly.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p7 = JNIEnv.NewString (p7);
				// A managed subclass of Service is created through CreateInstance, matching the
				// constructor by the signature string.
				if (GetType () != typeof (Service)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZIIIILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)),
							JniHandleOwnership.TransferLocalRef);
					// Releases both string references after the subclass's Java object has been
					// attached.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p7);
					return;
				}

				// Resolves the Service constructor once, on the first plain construction.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZIIIILjava/lang/String;)V");
				// Builds the Java Service with all eight arguments in the same order as the JNI
				// signature.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)),
						JniHandleOwnership.TransferLocalRef);
				// Releases the two string references after construction.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p7);
			}

			/// <summary>
			/// Service's own delegate for isSingleValued callbacks.
			/// </summary>
			static Delegate cb_isSingleValued;
#pragma warning disable 0169
			/// <summary>
			/// Builds Service's isSingleValued callback once.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Resolves the peer as a Service and returns its IsSingleValued value to Java.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Service> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isSingleValued on the Service class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					// Resolves isSingleValued on Service's class on the first read.
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");

					// Dispatch mode follows the threshold test.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Delegate for Java calls to getPort on managed Service subclasses.
			/// </summary>
			static Delegate cb_getPort;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getPort callback once. The Register on the Port getter names this
			/// handler.
			/// </summary>
			static Delegate GetGetPortHandler ()
			{
				if (cb_getPort == null)
					cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
				return cb_getPort;
			}

			/// <summary>
			/// Returns the managed Port value to Java as a plain int.
			/// </summary>
			static int n_GetPort (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Service> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Port;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getPort, filled on the first read.
			/// </summary>
			static IntPtr id_getPort;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getPort' and count(parameter)=0]"
			public virtual unsafe int Port {
				[Register ("getPort", "()I", "GetGetPortHandler")]
				get {
					if (id_getPort == IntPtr.Zero)
						id_getPort = JNIEnv.GetMethodID (class_ref, "getPort", "()I");

					// Returns the int directly from whichever call the threshold test selects.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPort);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPort);
				}
			}

			/// <summary>
			/// Delegate for Java calls to getPriority on managed Service subclasses.
			/// </summary>
			static Delegate cb_getPriority;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getPriority callback once.
			/// </summary>
			static Delegate GetGetPriorityHandler ()
			{
				if (cb_getPriority == null)
					cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
				return cb_getPriority;
			}

			/// <summary>
			/// Returns the managed Priority value to Java.
			/// </summary>
			static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Service> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Priority;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getPriority, filled on first use.
			/// </summary>
			static IntPtr id_getPriority;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getPriority' and count(parameter)=0]"
			public virtual unsafe int Priority {
				[Register ("getPriority", "()I", "GetGetPriorityHandler")]
				get {
					if (id_getPriority == IntPtr.Zero)
						id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");

					// Calls virtually for exact Service objects and nonvirtually on ThresholdClass
					// otherwise.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPriority);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPriority);
				}
			}

			/// <summary>
			/// Delegate for Java calls to getWeight on managed Service subclasses.
			/// </summary>
			static Delegate cb_getWeight;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getWeight callback once.
			/// </summary>
			static Delegate GetGetWeightHandler ()
			{
				if (cb_getWeight == null)
					cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeight);
				return cb_getWeight;
			}

			/// <summary>
			/// Returns the managed Weight value to Java.
			/// </summary>
			static int n_GetWeight (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Service> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Weight;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getWeight, filled on first use.
			/// </summary>
			static IntPtr id_getWeight;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getWeight' and count(parameter)=0]"
			public virtual unsafe int Weight {
				[Register ("getWeight", "()I", "GetGetWeightHandler")]
				get {
					if (id_getWeight == IntPtr.Zero)
						id_getWeight = JNIEnv.GetMethodID (class_ref, "getWeight", "()I");

					// Returns the int from the virtual or the nonvirtual call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getWeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getWeight);
				}
			}

			/// <summary>
			/// Service's delegate for getServiceEvent callbacks.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
			/// <summary>
			/// Builds Service's getServiceEvent callback once.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Forwards the JmDNSImpl argument to the managed GetServiceEvent on the Service peer.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Service> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Service's delegate for getServiceInfo(boolean) callbacks.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds Service's getServiceInfo(boolean) callback once.
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Returns the peer's GetServiceInfo result for p0 as a new local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Service> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getServiceEvent on Service's class.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				// Resolves getServiceEvent on the first call.
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");

				global::Javax.Jmdns.ServiceEvent __ret;
				// Wraps the returned event with TransferLocalRef, with the dispatch mode chosen by
				// the threshold test.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Method ID for getServiceInfo(boolean) on Service's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				// Resolves the boolean overload by its "(Z)" signature.
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");

				// Calls virtually or nonvirtually and wraps the ServiceInfo that Java returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']"
		[Register ("javax/jmdns/impl/DNSRecord$Text", DoNotGenerateAcw=true)]
		public class Text : DNSRecord {
			/// <summary>
			/// Text caches DNSRecord$Text in its own field.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Text", ref java_class_handle);
				}
			}
			/// <summary>
			/// The target for nonvirtual calls from Text's wrappers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			/// <summary>
			/// Exact Text objects take the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Text); }
			}

			/// <summary>
			/// Wraps an existing Java text record.
			/// </summary>
			protected Text (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached constructor ID for the overload that takes a byte array as its last argument.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/constructor[@name='DNSRecord.Text' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", "")]
			public unsafe Text (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, byte[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// p0 becomes a Java string and p4 a Java byte array, both as local references that
				// must outlive the constructor call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p4 = JNIEnv.NewArray (p4);
				// A managed subclass of Text is created through CreateInstance with the Java
				// string and array references.
				if (GetType () != typeof (Text)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.DeleteLocalRef (native_p0);
					// Only for a non-null p4, the Java array is copied back into p4 and its
					// reference is released. Any change the Java constructor made to the bytes
					// reaches the caller's array.
					if (p4 != null) {
						JNIEnv.CopyArray (native_p4, p4);
						JNIEnv.DeleteLocalRef (native_p4);
					}
					return;
				}

				// Resolves the Text constructor once, on the first plain construction.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V");
				// Creates the Java Text directly, passing native_p4 rather than the managed array.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)),
						JniHandleOwnership.TransferLocalRef);
				// The string reference is released first. The array is then copied back and
				// released only when p4 is non-null.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}

			/// <summary>
			/// Text's own delegate for isSingleValued callbacks.
			/// </summary>
			static Delegate cb_isSingleValued;
#pragma warning disable 0169
			/// <summary>
			/// Builds Text's isSingleValued callback once.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Resolves the peer as Text and returns its IsSingleValued value to Java.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Text __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Text> (native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isSingleValued on the Text class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					// Resolves isSingleValued on Text's class on the first read.
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");

					// Dispatch mode follows the threshold test.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Text's delegate for getServiceEvent callbacks.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
			/// <summary>
			/// Builds Text's getServiceEvent callback once.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Forwards the JmDNSImpl argument to the managed GetServiceEvent on the Text peer.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Text __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Text> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Text's delegate for getServiceInfo(boolean) callbacks.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds Text's getServiceInfo(boolean) callback once.
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Returns the peer's GetServiceInfo result for p0 as a new local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Javax.Jmdns.Impl.DNSRecord.Text __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord.Text> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getServiceEvent on Text's class.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				// Resolves getServiceEvent on the first call.
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");

				global::Javax.Jmdns.ServiceEvent __ret;
				// Wraps the returned event with TransferLocalRef. The dispatch mode depends on
				// GetType().
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Method ID for getServiceInfo(boolean) on Text's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				// Resolves the boolean overload by its "(Z)" signature.
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");

				// Calls virtually or nonvirtually on ThresholdClass and wraps the ServiceInfo
				// result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}

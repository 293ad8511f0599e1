/*
 * Exposes the Java class javax/jmdns/impl/HostInfo to C#. Each property or method looks up a JNI
 * field or method ID once, caches it in a static field, and then forwards the call through JNIEnv,
 * wrapping any returned Java reference as a managed object. Calls can also run the other way. Each
 * static cb_ delegate and its n_ entry point let Java invoke a C# override, converting raw handles
 * into wrappers before calling the matching virtual member. All lookups resolve against the class
 * reference from class_ref, and comparing ThresholdType with GetType() decides whether a call is
 * made virtually or goes straight to this class's Java implementation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Net;
using Javax.Jmdns.Impl.Constants;

namespace Javax.Jmdns.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/HostInfo", DoNotGenerateAcw=true)]
	public class HostInfo : global::Java.Lang.Object, global::Javax.Jmdns.Impl.IDNSStatefulObject {
		/// <summary>
		/// Caches the JNI field ID of the Java field _address. IntPtr.Zero means it has not been
		/// looked up yet. Both accessors of Address fill it on first use, so the lookup runs once
		/// rather than on every access.
		/// </summary>
		static IntPtr _address_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/field[@name='_address']"
		[Register ("_address")]
		protected global::Java.Net.InetAddress Address {
			// Reads the Java field directly instead of calling getInetAddress, so an override of
			// InetAddress has no effect on what this getter returns.
			get {
				// On the first get or set the ID is still Zero, so it is resolved with the
				// descriptor for java.net.InetAddress. Every later access skips straight to the
				// field read or write.
				if (_address_jfieldId == IntPtr.Zero)
					_address_jfieldId = JNIEnv.GetFieldID (class_ref, "_address", "Ljava/net/InetAddress;");
				// GetObjectField returns a new local reference, or a zero handle when the Java
				// field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _address_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper machinery, which
				// releases it. A zero handle yields null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes straight into the Java field. No Java method runs as part of this assignment.
			set {
				if (_address_jfieldId == IntPtr.Zero)
					_address_jfieldId = JNIEnv.GetFieldID (class_ref, "_address", "Ljava/net/InetAddress;");
				// ToLocalJniHandle creates a temporary local reference to the value's Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _address_jfieldId, native_value);
				// The temporary local reference is deleted after the write because the Java field
				// now references the object itself. Keeping the local reference would let repeated
				// sets pile up entries in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same lazy ID cache as for _address, but for the field _interfaze of type
		/// java.net.NetworkInterface. The name string must match the Java field exactly, or
		/// GetFieldID fails.
		/// </summary>
		static IntPtr _interfaze_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/field[@name='_interfaze']"
		[Register ("_interfaze")]
		protected global::Java.Net.NetworkInterface Interfaze {
			// Like Address, this reads the field itself. It can therefore differ from the public
			// Interface property if getInterface is overridden.
			get {
				if (_interfaze_jfieldId == IntPtr.Zero)
					_interfaze_jfieldId = JNIEnv.GetFieldID (class_ref, "_interfaze", "Ljava/net/NetworkInterface;");
				// A zero handle here means the Java field is null, and the getter then returns
				// null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _interfaze_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_interfaze_jfieldId == IntPtr.Zero)
					_interfaze_jfieldId = JNIEnv.GetFieldID (class_ref, "_interfaze", "Ljava/net/NetworkInterface;");
				// The new value is passed as a temporary local reference and released two lines
				// later, as in the Address setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _interfaze_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the Java class handle that FindClass fills in on first use of class_ref. Every
		/// field, method and static lookup in this type resolves against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload of FindClass looks the class up only while java_class_handle is
				// still zero and returns the stored handle afterwards, so repeated class_ref reads
				// stay cheap.
				return JNIEnv.FindClass ("javax/jmdns/impl/HostInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the non-virtual calls below invoke. Paired
		/// with ThresholdType, it lets a C# subclass reach HostInfo's Java methods directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every wrapper. If they are equal, the object is a plain
		/// HostInfo wrapper and a normal virtual Java call is correct. A C# subclass gets a
		/// non-virtual call instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HostInfo); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java HostInfo. The transfer argument says
		/// whether this wrapper takes over the given reference or must leave it with the caller.
		/// </summary>
		protected HostInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Caches the delegate that Java uses to call a C# override of Dns. Because the static
		/// field holds it, the delegate stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getDns;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name "GetGetDnsHandler" in the Register attribute on Dns rather than
		/// by a direct call, which is why warning 0169 is silenced around it.
		/// </summary>
		static Delegate GetGetDnsHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetDns so that a managed exception raised
			// during the callback is caught at the JNI boundary instead of crossing into Java
			// frames unhandled.
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Entry point when Java calls getDns on an object whose C# type overrides Dns. The jnienv
		/// argument is the calling thread's JNI environment, and native__this is the Java object.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller and is only
			// borrowed for this call. Taking ownership would free a reference the JVM still uses.
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a local reference that Java receives as the
			// return value. A null Dns becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDns, resolved on the first read of Dns and reused afterwards.
		/// </summary>
		static IntPtr id_getDns;
		/// <summary>
		/// Returns the JmDNSImpl that the Java object reports through getDns. GetObject reuses an
		/// existing managed peer for that Java object when there is one.
		/// </summary>
		public virtual unsafe global::Javax.Jmdns.Impl.JmDNSImpl Dns {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='getDns' and count(parameter)=0]"
			[Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
			get {
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				// Example: for a class MyHost deriving from HostInfo, GetType() is MyHost, so the
				// else branch calls HostInfo.getDns non-virtually. A virtual call would reach the
				// Java-side override, which forwards back into MyHost.Dns, and a base.Dns call
				// there would then recurse without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod  (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getInetAddress, following the same pattern as getDns.
		/// </summary>
		static Delegate cb_getInetAddress;
#pragma warning disable 0169
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		/// <summary>
		/// Invoked from Java only for objects whose C# type overrides InetAddress. It borrows
		/// native__this without taking ownership.
		/// </summary>
		static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// A null InetAddress from the override reaches Java as a null return.
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getInetAddress;
		/// <summary>
		/// Calls the Java getter, unlike the protected Address property, which reads the field. The
		/// two agree only as long as getInetAddress returns that field.
		/// </summary>
		public virtual unsafe global::Java.Net.InetAddress InetAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='getInetAddress' and count(parameter)=0]"
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				// The same threshold test as in Dns keeps base.InetAddress inside a C# subclass
				// from looping back into the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getInterface. It is created once on request and then returned
		/// unchanged.
		/// </summary>
		static Delegate cb_getInterface;
#pragma warning disable 0169
		static Delegate GetGetInterfaceHandler ()
		{
			if (cb_getInterface == null)
				cb_getInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterface);
			return cb_getInterface;
		}

		/// <summary>
		/// Java's route into a C# override of Interface. The returned NetworkInterface is converted
		/// back into a local reference for the caller.
		/// </summary>
		static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Interface);
		}
#pragma warning restore 0169

		static IntPtr id_getInterface;
		/// <summary>
		/// Public counterpart of the protected Interfaze property. It goes through getInterface
		/// with the same dispatch rule as Dns.
		/// </summary>
		public virtual unsafe global::Java.Net.NetworkInterface Interface {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='getInterface' and count(parameter)=0]"
			[Register ("getInterface", "()Ljava/net/NetworkInterface;", "GetGetInterfaceHandler")]
			get {
				if (id_getInterface == IntPtr.Zero)
					id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Ljava/net/NetworkInterface;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (JNIEnv.CallObjectMethod  (Handle, id_getInterface), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInterface), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The state queries from here through IsProbing share one shape: a cached callback
		/// delegate, an n_ entry point for Java, and a getter that calls a method with descriptor
		/// "()Z". That JNI descriptor means no arguments and a boolean result.
		/// </summary>
		static Delegate cb_isAnnounced;
#pragma warning disable 0169
		static Delegate GetIsAnnouncedHandler ()
		{
			if (cb_isAnnounced == null)
				cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
			return cb_isAnnounced;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool through the Func&lt;IntPtr, IntPtr, bool&gt;
		/// signature, so no conversion code is needed in either direction.
		/// </summary>
		static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnounced;
		}
#pragma warning restore 0169

		static IntPtr id_isAnnounced;
		/// <summary>
		/// Reads the announced flag from Java on every access. Nothing is cached on the C# side, so
		/// two reads can differ if the Java state changes between them.
		/// </summary>
		public virtual unsafe bool IsAnnounced {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isAnnounced' and count(parameter)=0]"
			[Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
			get {
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				// CallBooleanMethod returns the Java result directly. There is no reference to
				// release for a primitive.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAnnounced);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAnnounced);
			}
		}

		/// <summary>
		/// Callback cache for isAnnouncing, built the same way as the one for isAnnounced.
		/// </summary>
		static Delegate cb_isAnnouncing;
#pragma warning disable 0169
		static Delegate GetIsAnnouncingHandler ()
		{
			if (cb_isAnnouncing == null)
				cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
			return cb_isAnnouncing;
		}

		static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnouncing;
		}
#pragma warning restore 0169

		static IntPtr id_isAnnouncing;
		/// <summary>
		/// Each state flag is a separate JNI call. Checking IsAnnouncing and then IsAnnounced is
		/// therefore not one consistent snapshot, because Java can move the state between the two
		/// calls.
		/// </summary>
		public virtual unsafe bool IsAnnouncing {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isAnnouncing' and count(parameter)=0]"
			[Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAnnouncing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAnnouncing);
			}
		}

		/// <summary>
		/// Callback cache for isCanceled.
		/// </summary>
		static Delegate cb_isCanceled;
#pragma warning disable 0169
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		static IntPtr id_isCanceled;
		/// <summary>
		/// Reports Java's canceled flag. It is re-queried on every read, like the other state
		/// properties.
		/// </summary>
		public virtual unsafe bool IsCanceled {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isCanceled' and count(parameter)=0]"
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCanceled);
			}
		}

		/// <summary>
		/// Callback cache for isCanceling.
		/// </summary>
		static Delegate cb_isCanceling;
#pragma warning disable 0169
		static Delegate GetIsCancelingHandler ()
		{
			if (cb_isCanceling == null)
				cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
			return cb_isCanceling;
		}

		static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceling;
		}
#pragma warning restore 0169

		static IntPtr id_isCanceling;
		/// <summary>
		/// Reports Java's canceling flag through a non-virtual call when a C# subclass reads
		/// base.IsCanceling.
		/// </summary>
		public virtual unsafe bool IsCanceling {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isCanceling' and count(parameter)=0]"
			[Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCanceling);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCanceling);
			}
		}

		/// <summary>
		/// Callback cache for isClosed.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		static IntPtr id_isClosed;
		/// <summary>
		/// Reports Java's closed flag. The method ID is resolved on the first read only.
		/// </summary>
		public virtual unsafe bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isClosed);
			}
		}

		/// <summary>
		/// Callback cache for isClosing.
		/// </summary>
		static Delegate cb_isClosing;
#pragma warning disable 0169
		static Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
			return cb_isClosing;
		}

		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosing;
		}
#pragma warning restore 0169

		static IntPtr id_isClosing;
		/// <summary>
		/// Reports Java's closing flag with the same dispatch rule as the other state queries.
		/// </summary>
		public virtual unsafe bool IsClosing {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isClosing' and count(parameter)=0]"
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isClosing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isClosing);
			}
		}

		/// <summary>
		/// Callback cache for isProbing, the last of the "()Z" state queries.
		/// </summary>
		static Delegate cb_isProbing;
#pragma warning disable 0169
		static Delegate GetIsProbingHandler ()
		{
			if (cb_isProbing == null)
				cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
			return cb_isProbing;
		}

		static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProbing;
		}
#pragma warning restore 0169

		static IntPtr id_isProbing;
		/// <summary>
		/// Reports Java's probing flag. A C# override of this property is what Java reaches through
		/// n_IsProbing.
		/// </summary>
		public virtual unsafe bool IsProbing {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isProbing' and count(parameter)=0]"
			[Register ("isProbing", "()Z", "GetIsProbingHandler")]
			get {
				if (id_isProbing == IntPtr.Zero)
					id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isProbing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isProbing);
			}
		}

		/// <summary>
		/// Callback cache for getName, whose Java result is a String rather than a wrapped object.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Unlike the object callbacks, a string result has no peer to convert. NewString builds a
		/// fresh Java string, and its local reference becomes Java's return value.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// A null Name from an override comes back as a zero handle, so Java sees null.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		/// <summary>
		/// Copies the host name out of Java as a managed string. The Java string is not kept.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString copies the characters and, under TransferLocalRef, deletes the
				// returned local reference. A null Java string gives a null C# string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for advanceState. The delegate type Func&lt;IntPtr, IntPtr, IntPtr,
		/// bool&gt; carries the extra task handle and the boolean result.
		/// </summary>
		static Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
		static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Receives the task as a raw handle in native_p0 and wraps it before forwarding, so an
		/// override of AdvanceState works with a managed DNSTask.
		/// </summary>
		static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also borrowed with DoNotTransfer because the caller still owns it. A
			// zero handle produces a null p0.
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AdvanceState (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "(Ljavax/jmdns/impl/tasks/DNSTask;)Z" selects the advanceState overload
		/// that takes one DNSTask and returns a boolean.
		/// </summary>
		static IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='advanceState' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
		[Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual unsafe bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
			bool __ret;
			// new JValue(p0) packs the wrapper's Java handle into the argument list. The boolean
			// result is whatever the Java advanceState returns, passed back unchanged.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Callback cache for answers. Its descriptor "(ZI)Ljava/util/Collection;" means a boolean
		/// and an int in, and a java.util.Collection out.
		/// </summary>
		static Delegate cb_answers_ZI;
#pragma warning disable 0169
		static Delegate GetAnswers_ZIHandler ()
		{
			if (cb_answers_ZI == null)
				cb_answers_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr>) n_Answers_ZI);
			return cb_answers_ZI;
		}

		/// <summary>
		/// Java's boolean and int arrive as C# bool and int and are handed to the override in the
		/// same order.
		/// </summary>
		static IntPtr n_Answers_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection<DNSRecord>.ToLocalJniHandle turns the override's ICollection into a
			// local Java collection reference for the caller.
			return JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (__this.Answers (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for answers(boolean, int), cached after the first call to Answers.
		/// </summary>
		static IntPtr id_answers_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='answers' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("answers", "(ZI)Ljava/util/Collection;", "GetAnswers_ZIHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> Answers (bool p0, int p1)
		{
			if (id_answers_ZI == IntPtr.Zero)
				id_answers_ZI = JNIEnv.GetMethodID (class_ref, "answers", "(ZI)Ljava/util/Collection;");
			// FromJniHandle wraps the returned java.util.Collection as an ICollection<DNSRecord>
			// and takes over the local reference. p0 and p1 are passed to Java as a boolean and an
			// int, unchanged.
			if (GetType () == ThresholdType)
				return JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_answers_ZI, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return JavaCollection<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_answers_ZI, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for associateWithTask. Action is used instead of Func because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
		static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Both object arguments are wrapped with DoNotTransfer before being forwarded, so the
		/// caller keeps ownership of the task and state references.
		/// </summary>
		static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The DNSState arrives as a handle like any other Java object and is wrapped as the
			// managed DNSState type.
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateWithTask (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor lists the DNSTask first and the DNSState second, then V for void.
		/// Arguments must be passed in that order.
		/// </summary>
		static IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='associateWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual unsafe void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");
			// A Java exception thrown by associateWithTask surfaces in C# as a managed exception
			// from this call. Otherwise nothing is returned.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Callback cache for cancelState, a boolean method with no arguments.
		/// </summary>
		static Delegate cb_cancelState;
#pragma warning disable 0169
		static Delegate GetCancelStateHandler ()
		{
			if (cb_cancelState == null)
				cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
			return cb_cancelState;
		}

		/// <summary>
		/// Lets Java reach a C# override of CancelState. The boolean result goes straight back to
		/// Java.
		/// </summary>
		static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancelState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cancelState, filled on the first call.
		/// </summary>
		static IntPtr id_cancelState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='cancelState' and count(parameter)=0]"
		[Register ("cancelState", "()Z", "GetCancelStateHandler")]
		public virtual unsafe bool CancelState ()
		{
			if (id_cancelState == IntPtr.Zero)
				id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");
			// Returns Java's boolean result from cancelState without interpreting it.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_cancelState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_cancelState);
		}

		/// <summary>
		/// Callback cache for closeState, built the same way as the one for cancelState.
		/// </summary>
		static Delegate cb_closeState;
#pragma warning disable 0169
		static Delegate GetCloseStateHandler ()
		{
			if (cb_closeState == null)
				cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
			return cb_closeState;
		}

		static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for closeState, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_closeState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='closeState' and count(parameter)=0]"
		[Register ("closeState", "()Z", "GetCloseStateHandler")]
		public virtual unsafe bool CloseState ()
		{
			if (id_closeState == IntPtr.Zero)
				id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");
			// A C# subclass calling base.CloseState takes the non-virtual branch, so HostInfo's
			// Java closeState runs.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_closeState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_closeState);
		}

		/// <summary>
		/// Callback cache for isAssociatedWithTask, which takes a task and a state and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
		static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Wraps both borrowed handles and forwards them to the virtual IsAssociatedWithTask,
		/// returning its boolean to Java.
		/// </summary>
		static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAssociatedWithTask (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor pairs DNSTask and DNSState with a Z result. It mirrors associateWithTask
		/// but returns a boolean instead of void.
		/// </summary>
		static IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='isAssociatedWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual unsafe bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
			bool __ret;
			// The arguments are packed in the same task-then-state order as in AssociateWithTask.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
			return __ret;
		}

		/// <summary>
		/// ID for the static factory newHostInfo. It is resolved with GetStaticMethodID because no
		/// instance is involved, and no callback exists because a static method cannot be
		/// overridden.
		/// </summary>
		static IntPtr id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='newHostInfo' and count(parameter)=3 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='javax.jmdns.impl.JmDNSImpl'] and parameter[3][@type='java.lang.String']]"
		[Register ("newHostInfo", "(Ljava/net/InetAddress;Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)Ljavax/jmdns/impl/HostInfo;", "")]
		public static unsafe global::Javax.Jmdns.Impl.HostInfo NewHostInfo (global::Java.Net.InetAddress p0, global::Javax.Jmdns.Impl.JmDNSImpl p1, string p2)
		{
			if (id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ == IntPtr.Zero)
				id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "newHostInfo", "(Ljava/net/InetAddress;Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)Ljavax/jmdns/impl/HostInfo;");
			// The managed string must become a Java string before the call. A null p2 gives a zero
			// handle, which Java receives as null.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// A static call on class_ref with the arguments in the order of the Java signature:
			// address, JmDNSImpl, then name string. The returned HostInfo local reference is taken
			// over by the wrapper.
			global::Javax.Jmdns.Impl.HostInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newHostInfo_Ljava_net_InetAddress_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// The temporary string reference is deleted only after the call returns because Java
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_p2);
			// Returns null when Java returns null, because GetObject maps a zero handle to null.
			return __ret;
		}

		/// <summary>
		/// Callback cache for recoverState.
		/// </summary>
		static Delegate cb_recoverState;
#pragma warning disable 0169
		static Delegate GetRecoverStateHandler ()
		{
			if (cb_recoverState == null)
				cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
			return cb_recoverState;
		}

		static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecoverState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for recoverState, a no-argument boolean method like cancelState and
		/// closeState.
		/// </summary>
		static IntPtr id_recoverState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='recoverState' and count(parameter)=0]"
		[Register ("recoverState", "()Z", "GetRecoverStateHandler")]
		public virtual unsafe bool RecoverState ()
		{
			if (id_recoverState == IntPtr.Zero)
				id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
			// Returns Java's boolean from recoverState unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_recoverState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_recoverState);
		}

		/// <summary>
		/// Callback cache for removeAssociationWithTask. Action&lt;IntPtr, IntPtr, IntPtr&gt;
		/// matches a single object argument with a void result.
		/// </summary>
		static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
		static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Wraps the borrowed task handle and forwards it to the virtual RemoveAssociationWithTask.
		/// Nothing is sent back to Java.
		/// </summary>
		static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociationWithTask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "(Ljavax/jmdns/impl/tasks/DNSTask;)V" takes one DNSTask and returns void.
		/// </summary>
		static IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='removeAssociationWithTask' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
		[Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual unsafe void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
			// Only the task is passed. Unlike AssociateWithTask, no state argument is involved.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
		}

		/// <summary>
		/// Callback cache for revertState.
		/// </summary>
		static Delegate cb_revertState;
#pragma warning disable 0169
		static Delegate GetRevertStateHandler ()
		{
			if (cb_revertState == null)
				cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
			return cb_revertState;
		}

		static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RevertState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for revertState, resolved once on the first call.
		/// </summary>
		static IntPtr id_revertState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='revertState' and count(parameter)=0]"
		[Register ("revertState", "()Z", "GetRevertStateHandler")]
		public virtual unsafe bool RevertState ()
		{
			if (id_revertState == IntPtr.Zero)
				id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
			// The same threshold test applies: base.RevertState in a C# subclass reaches
			// HostInfo's Java revertState directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_revertState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_revertState);
		}

		/// <summary>
		/// Callback cache for waitForAnnounced. Its descriptor "(J)Z" means one Java long in and a
		/// boolean out.
		/// </summary>
		static Delegate cb_waitForAnnounced_J;
#pragma warning disable 0169
		static Delegate GetWaitForAnnounced_JHandler ()
		{
			if (cb_waitForAnnounced_J == null)
				cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
			return cb_waitForAnnounced_J;
		}

		/// <summary>
		/// The Java long arrives as a 64-bit C# long, so p0 reaches the override without conversion
		/// or truncation.
		/// </summary>
		static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForAnnounced (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for waitForAnnounced(long), cached after the first call.
		/// </summary>
		static IntPtr id_waitForAnnounced_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='waitForAnnounced' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler")]
		public virtual unsafe bool WaitForAnnounced (long p0)
		{
			if (id_waitForAnnounced_J == IntPtr.Zero)
				id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");
			// The call is synchronous: the calling thread stays inside this method for as long as
			// the Java waitForAnnounced runs. The long travels through JValue unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_waitForAnnounced_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_waitForAnnounced_J, new JValue (p0));
		}

		/// <summary>
		/// Callback cache for waitForCanceled, with the same "(J)Z" shape as waitForAnnounced.
		/// </summary>
		static Delegate cb_waitForCanceled_J;
#pragma warning disable 0169
		static Delegate GetWaitForCanceled_JHandler ()
		{
			if (cb_waitForCanceled_J == null)
				cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
			return cb_waitForCanceled_J;
		}

		/// <summary>
		/// Forwards Java's long argument to a C# override of WaitForCanceled and returns its
		/// boolean.
		/// </summary>
		static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.HostInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForCanceled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for waitForCanceled(long), filled on the first call.
		/// </summary>
		static IntPtr id_waitForCanceled_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='HostInfo']/method[@name='waitForCanceled' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler")]
		public virtual unsafe bool WaitForCanceled (long p0)
		{
			if (id_waitForCanceled_J == IntPtr.Zero)
				id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
			// Like WaitForAnnounced, this holds the calling thread until the Java method returns,
			// and then passes its boolean back unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_waitForCanceled_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_waitForCanceled_J, new JValue (p0));
		}

	}
}

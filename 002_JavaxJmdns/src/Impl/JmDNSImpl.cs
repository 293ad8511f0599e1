/*
 * Exposes the Java class javax.jmdns.impl.JmDNSImpl and its nested Operation, ServiceCollector and
 * Shutdown classes to managed code over JNI. Each managed member looks up a Java method or field
 * ID on first use and caches it, packs its arguments into JValue slots, calls into the Java object
 * that Handle refers to, and turns the returned reference into a managed wrapper, string, array or
 * dictionary. The static cb_ delegates and n_ callbacks carry calls the other way. When Java calls
 * a method that a managed subclass overrides, the runtime finds the handler named in that member's
 * Register attribute; the handler rebuilds managed objects from the raw handles and runs the
 * override. Every instance member compares GetType() with ThresholdType to choose between a
 * virtual and a non-virtual Java call, so a subclass that reaches the base implementation does not
 * loop back into its own override.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Net;
using Java.Util;

namespace Javax.Jmdns.Impl {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw means no
	/// Java peer class is emitted for this type itself, because the Java class already exists. The
	/// JmDNS base and the two interfaces are met by forwarding each member to Java in the same way
	/// as the rest of the class.
	/// </summary>
	[Register ("javax/jmdns/impl/JmDNSImpl", DoNotGenerateAcw=true)]
	public class JmDNSImpl : global::Javax.Jmdns.JmDNS, IDNSStatefulObject, IDNSTaskStarter
	{
		/// <summary>
		/// Global reference to the Java class, filled on the first read of class_ref and zero until
		/// then. The new modifier hides the base class field of the same name, so this binding
		/// keeps its own class handle instead of sharing the JmDNS one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass, which resolves the class only while java_class_handle
		/// is still zero and stores the result through the ref argument, so later reads reuse the
		/// same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for non-virtual calls. It must name JmDNSImpl itself, so that a subclass
		/// calling through these members reaches the Java implementation of this class rather than
		/// an override further down.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member. Equal means a plain JmDNSImpl wrapper
		/// that takes the ordinary virtual call; different means a managed subclass that needs the
		/// non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JmDNSImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the wrapper whether to take over
		/// the given JNI reference (TransferLocalRef makes its own reference and deletes the local
		/// one) or leave it with the caller (DoNotTransfer).
		/// </summary>
		protected JmDNSImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-argument Java constructor. It is looked up only when an exact
		/// JmDNSImpl is built, because subclasses go through CreateInstance instead.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_InetAddress_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/constructor[@name='JmDNSImpl' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/net/InetAddress;Ljava/lang/String;)V", "")]
		public unsafe JmDNSImpl (global::Java.Net.InetAddress p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, as happens when Java
			// created the object and the managed peer is built for it afterwards. Returning here
			// avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference here. The finally block deletes it
			// on both return paths, so repeated constructions do not fill the local reference
			// table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// For a managed subclass, CreateInstance builds the Java peer class that belongs
				// to the subclass, with the same constructor signature, so Java-side calls reach
				// the subclass's overrides. The JmDNSImpl constructor ID would build a plain
				// JmDNSImpl and lose those overrides.
				if (GetType () != typeof (JmDNSImpl)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Ljava/net/InetAddress;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					// Returning inside try still runs the finally block, so native_p1 is released
					// on the subclass path too.
					return;
				}

				// Method IDs stay valid while the class is loaded, so one lookup is cached in the
				// static field and reused by every later construction.
				if (id_ctor_Ljava_net_InetAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_net_InetAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/InetAddress;Ljava/lang/String;)V");
				// NewObject returns a local reference. With TransferLocalRef, SetHandle turns it
				// into the wrapper's own reference and deletes the local one.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_net_InetAddress_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector delegate for getDelegate. It stays null until Java first needs the native
		/// entry point, then the same instance is handed out on every later request.
		/// </summary>
		static Delegate cb_getDelegate;
#pragma warning disable 0169
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Native entry for getDelegate on an overriding subclass. native__this is resolved to the
		/// managed peer with DoNotTransfer, because that reference belongs to the JNI call frame.
		/// The managed getter then runs, and its result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getDelegate. Zero means not yet looked up; because the field is static,
		/// one lookup serves every instance.
		/// </summary>
		static IntPtr id_getDelegate;
		/// <summary>
		/// Overrides the JmDNS base property, so a caller holding a JmDNS reference to this object
		/// reaches this JNI call.
		/// </summary>
		public override global::Javax.Jmdns.JmDNS.IDelegate Delegate
		{
			[Register ("getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;", "GetGetDelegateHandler")]
			get {
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Ljavax/jmdns/JmDNS$Delegate;");
				// Example: on a plain JmDNSImpl, GetType() equals typeof(JmDNSImpl), so
				// CallObjectMethod dispatches virtually. On a managed class Foo deriving from
				// JmDNSImpl the types differ, and CallNonvirtualObjectMethod on ThresholdClass
				// runs JmDNSImpl's own getDelegate. A virtual call there would go through Foo's
				// Java peer back into Foo's override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDelegate), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same connector scheme as Delegate, here for getDns, whose return type is this class
		/// itself.
		/// </summary>
		static Delegate cb_getDns;
#pragma warning disable 0169
		static Delegate GetGetDnsHandler ()
		{
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Runs when Java asks an overriding subclass for getDns. The managed result, which may be
		/// another JmDNSImpl peer, is returned as a local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getDns; zero means not yet looked up.
		/// </summary>
		static IntPtr id_getDns;
		/// <summary>
		/// Read-only: only getDns is bound, so there is no setter and no setter connector.
		/// </summary>
		public virtual global::Javax.Jmdns.Impl.JmDNSImpl Dns
		{
			[Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
			get {
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				// GetObject reuses a managed peer already registered for the returned Java object
				// when there is one. Otherwise it builds a wrapper through the protected (IntPtr,
				// JniHandleOwnership) constructor and takes over the local reference from the
				// call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getGroup, built once on first demand.
		/// </summary>
		static Delegate cb_getGroup;
#pragma warning disable 0169
		static Delegate GetGetGroupHandler ()
		{
			if (cb_getGroup == null)
				cb_getGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroup);
			return cb_getGroup;
		}

		/// <summary>
		/// Native entry for getGroup on an overriding subclass. The managed InetAddress is
		/// converted back to a JNI local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Group);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getGroup, shared by all instances.
		/// </summary>
		static IntPtr id_getGroup;
		/// <summary>
		/// Returns the InetAddress that Java's getGroup yields, wrapped as Java.Net.InetAddress.
		/// There is no managed field behind it; every read is a fresh JNI call.
		/// </summary>
		public virtual global::Java.Net.InetAddress Group
		{
			[Register ("getGroup", "()Ljava/net/InetAddress;", "GetGetGroupHandler")]
			get {
				if (id_getGroup == IntPtr.Zero)
					id_getGroup = JNIEnv.GetMethodID (class_ref, "getGroup", "()Ljava/net/InetAddress;");
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// no JNI reference is left behind in this frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getGroup), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getGroup), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getHostName, created once on first use.
		/// </summary>
		static Delegate cb_getHostName;
#pragma warning disable 0169
		static Delegate GetGetHostNameHandler ()
		{
			if (cb_getHostName == null)
				cb_getHostName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostName);
			return cb_getHostName;
		}

		/// <summary>
		/// A string result cannot go back through ToLocalJniHandle. NewString builds a new
		/// java.lang.String from the managed value, and Java receives that local reference.
		/// </summary>
		static IntPtr n_GetHostName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HostName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getHostName; zero means not yet resolved.
		/// </summary>
		static IntPtr id_getHostName;
		/// <summary>
		/// Overrides the JmDNS base property, so JmDNS-typed callers reach this JNI call as well.
		/// </summary>
		public override string HostName
		{
			[Register ("getHostName", "()Ljava/lang/String;", "GetGetHostNameHandler")]
			get {
				if (id_getHostName == IntPtr.Zero)
					id_getHostName = JNIEnv.GetMethodID (class_ref, "getHostName", "()Ljava/lang/String;");
				// GetString copies the returned java.lang.String into a managed string. With
				// TransferLocalRef it also deletes the local reference, so nothing Java-side
				// outlives the getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getHostName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getInterface, built once on first demand.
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
		/// Native entry for getInterface when a managed subclass overrides Interface; the result
		/// returns to Java as a local reference.
		/// </summary>
		static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Interface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getInterface, shared by all instances.
		/// </summary>
		static IntPtr id_getInterface;
		/// <summary>
		/// Overrides the JmDNS base property and returns the InetAddress that Java's getInterface
		/// yields.
		/// </summary>
		public override global::Java.Net.InetAddress Interface
		{
			[Register ("getInterface", "()Ljava/net/InetAddress;", "GetGetInterfaceHandler")]
			get {
				if (id_getInterface == IntPtr.Zero)
					id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Ljava/net/InetAddress;");
				// Same dispatch rule as the other getters: virtual for an exact JmDNSImpl,
				// non-virtual against ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getInterface), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInterface), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for isAnnounced. Its delegate type returns bool because JNI booleans cross the
		/// boundary as values, not references.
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
		/// The result needs no handle conversion; the bool from the managed getter is returned to
		/// Java as it is.
		/// </summary>
		static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnounced;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isAnnounced; zero until the first read.
		/// </summary>
		static IntPtr id_isAnnounced;
		/// <summary>
		/// Asks Java on every read and keeps no managed copy, so two reads can differ if the Java
		/// object's state changes between them.
		/// </summary>
		public virtual bool IsAnnounced
		{
			[Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
			get {
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				// CallBooleanMethod returns the value itself, so unlike the object getters there
				// is no local reference to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnounced);
			}
		}

		/// <summary>
		/// Connector delegate for isAnnouncing, created once and reused.
		/// </summary>
		static Delegate cb_isAnnouncing;
#pragma warning disable 0169
		static Delegate GetIsAnnouncingHandler ()
		{
			if (cb_isAnnouncing == null)
				cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
			return cb_isAnnouncing;
		}

		/// <summary>
		/// Native entry for isAnnouncing on an overriding subclass; the managed flag is returned to
		/// Java directly.
		/// </summary>
		static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnnouncing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isAnnouncing.
		/// </summary>
		static IntPtr id_isAnnouncing;
		/// <summary>
		/// Fresh JNI call on each read; the value is never cached in managed code.
		/// </summary>
		public virtual bool IsAnnouncing
		{
			[Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				// A subclass takes the non-virtual branch, so JmDNSImpl's own isAnnouncing answers
				// even if the subclass overrides IsAnnouncing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnouncing);
			}
		}

		/// <summary>
		/// Connector delegate for isCanceled, built on first demand.
		/// </summary>
		static Delegate cb_isCanceled;
#pragma warning disable 0169
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Native entry for isCanceled when a subclass overrides IsCanceled; only the receiver
		/// needs resolving, since the method has no arguments.
		/// </summary>
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isCanceled.
		/// </summary>
		static IntPtr id_isCanceled;
		/// <summary>
		/// Read-only flag fetched from Java each time it is read.
		/// </summary>
		public virtual bool IsCanceled
		{
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// Dispatch depends only on the runtime type, not on the flag value: exact type
				// means virtual, subclass means non-virtual.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceled);
			}
		}

		/// <summary>
		/// Connector delegate for isCanceling, created once.
		/// </summary>
		static Delegate cb_isCanceling;
#pragma warning disable 0169
		static Delegate GetIsCancelingHandler ()
		{
			if (cb_isCanceling == null)
				cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
			return cb_isCanceling;
		}

		/// <summary>
		/// Native entry for isCanceling on an overriding subclass; the managed bool goes back
		/// unchanged.
		/// </summary>
		static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceling;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isCanceling.
		/// </summary>
		static IntPtr id_isCanceling;
		/// <summary>
		/// Queried on each read with no managed caching, the same as the other state flags.
		/// </summary>
		public virtual bool IsCanceling
		{
			[Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				// The non-virtual path for subclasses avoids the Java peer calling back into the
				// managed override and recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceling);
			}
		}

		/// <summary>
		/// Connector delegate for isClosed, built once on first demand.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Native entry for isClosed on an overriding subclass.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isClosed; zero until the first read.
		/// </summary>
		static IntPtr id_isClosed;
		/// <summary>
		/// Fresh JNI call per read; the result reflects the Java object's state at that moment.
		/// </summary>
		public virtual bool IsClosed
		{
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				// A boolean result carries no reference, so there is nothing to release after
				// either branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosed);
			}
		}

		/// <summary>
		/// Connector delegate for isClosing, created once and reused.
		/// </summary>
		static Delegate cb_isClosing;
#pragma warning disable 0169
		static Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
			return cb_isClosing;
		}

		/// <summary>
		/// Native entry for isClosing when a managed subclass overrides IsClosing.
		/// </summary>
		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isClosing.
		/// </summary>
		static IntPtr id_isClosing;
		/// <summary>
		/// Read-only state flag forwarded to Java on every access.
		/// </summary>
		public virtual bool IsClosing
		{
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				// Same virtual or non-virtual choice as every other instance member, keyed on
				// GetType() against ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosing);
			}
		}

		/// <summary>
		/// Connector delegate for isProbing, built on first demand.
		/// </summary>
		static Delegate cb_isProbing;
#pragma warning disable 0169
		static Delegate GetIsProbingHandler ()
		{
			if (cb_isProbing == null)
				cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
			return cb_isProbing;
		}

		/// <summary>
		/// Native entry for isProbing on an overriding subclass; the managed result is passed
		/// straight back.
		/// </summary>
		static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProbing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isProbing.
		/// </summary>
		static IntPtr id_isProbing;
		/// <summary>
		/// Fetched from Java on every read; nothing is cached on the managed side.
		/// </summary>
		public virtual bool IsProbing
		{
			[Register ("isProbing", "()Z", "GetIsProbingHandler")]
			get {
				if (id_isProbing == IntPtr.Zero)
					id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				// For a subclass, CallNonvirtualBooleanMethod runs JmDNSImpl's isProbing no matter
				// what the subclass overrides.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isProbing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isProbing);
			}
		}

		/// <summary>
		/// Connector for the getter half of LastThrottleIncrement. Its delegate returns long to
		/// match the Java return type J.
		/// </summary>
		static Delegate cb_getLastThrottleIncrement;
#pragma warning disable 0169
		static Delegate GetGetLastThrottleIncrementHandler ()
		{
			if (cb_getLastThrottleIncrement == null)
				cb_getLastThrottleIncrement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastThrottleIncrement);
			return cb_getLastThrottleIncrement;
		}

		/// <summary>
		/// Native entry when Java reads getLastThrottleIncrement from an overriding subclass; the
		/// long passes back without conversion.
		/// </summary>
		static long n_GetLastThrottleIncrement (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastThrottleIncrement;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate connector for the setter. Its Action delegate takes the long that Java passes
		/// for setLastThrottleIncrement's single J parameter.
		/// </summary>
		static Delegate cb_setLastThrottleIncrement_J;
#pragma warning disable 0169
		static Delegate GetSetLastThrottleIncrement_JHandler ()
		{
			if (cb_setLastThrottleIncrement_J == null)
				cb_setLastThrottleIncrement_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLastThrottleIncrement_J);
			return cb_setLastThrottleIncrement_J;
		}

		/// <summary>
		/// Applies a value from a Java call to the overriding subclass's setter. The receiver is
		/// resolved with DoNotTransfer, because the reference belongs to Java's call frame.
		/// </summary>
		static void n_SetLastThrottleIncrement_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.LastThrottleIncrement = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter are distinct Java methods, so each keeps its own cached ID, and
		/// reading the property never resolves the setter.
		/// </summary>
		static IntPtr id_getLastThrottleIncrement;
		static IntPtr id_setLastThrottleIncrement_J;
		/// <summary>
		/// Both accessors forward straight to Java and store nothing in managed code. A value
		/// written here is the one later reads return only if Java keeps it.
		/// </summary>
		public virtual unsafe long LastThrottleIncrement
		{
			[Register ("getLastThrottleIncrement", "()J", "GetGetLastThrottleIncrementHandler")]
			get {
				if (id_getLastThrottleIncrement == IntPtr.Zero)
					id_getLastThrottleIncrement = JNIEnv.GetMethodID (class_ref, "getLastThrottleIncrement", "()J");
				// The long comes back by value through CallLongMethod, so there is no reference to
				// release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getLastThrottleIncrement);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getLastThrottleIncrement);
			}
			[Register ("setLastThrottleIncrement", "(J)V", "GetSetLastThrottleIncrement_JHandler")]
			set {
				if (id_setLastThrottleIncrement_J == IntPtr.Zero)
					id_setLastThrottleIncrement_J = JNIEnv.GetMethodID (class_ref, "setLastThrottleIncrement", "(J)V");
				// One JValue on the stack carries the long. stackalloc memory lasts only for this
				// call, which is enough because JNI reads the arguments before it returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// The setter follows the same dispatch rule as the getter, so a subclass's
					// write reaches JmDNSImpl's setLastThrottleIncrement rather than its own
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLastThrottleIncrement_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setLastThrottleIncrement_J, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for getLocalHost, built once on first use.
		/// </summary>
		static Delegate cb_getLocalHost;
#pragma warning disable 0169
		static Delegate GetGetLocalHostHandler ()
		{
			if (cb_getLocalHost == null)
				cb_getLocalHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalHost);
			return cb_getLocalHost;
		}

		/// <summary>
		/// Native entry for getLocalHost on an overriding subclass; the managed HostInfo becomes a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_GetLocalHost (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalHost);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getLocalHost.
		/// </summary>
		static IntPtr id_getLocalHost;
		/// <summary>
		/// Returns the HostInfo object that Java's getLocalHost yields, wrapped in the managed
		/// HostInfo binding.
		/// </summary>
		public virtual global::Javax.Jmdns.Impl.HostInfo LocalHost
		{
			[Register ("getLocalHost", "()Ljavax/jmdns/impl/HostInfo;", "GetGetLocalHostHandler")]
			get {
				if (id_getLocalHost == IntPtr.Zero)
					id_getLocalHost = JNIEnv.GetMethodID (class_ref, "getLocalHost", "()Ljavax/jmdns/impl/HostInfo;");
				// GetObject receives the call's local reference with TransferLocalRef and either
				// reuses a registered peer or creates a new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (JNIEnv.CallObjectMethod (Handle, id_getLocalHost), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.HostInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getLocalHost), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getName, created once and reused.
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
		/// A string result, so NewString rather than ToLocalJniHandle builds the Java value handed
		/// back.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getName.
		/// </summary>
		static IntPtr id_getName;
		/// <summary>
		/// Overrides the JmDNS base property and returns the string that Java's getName yields.
		/// </summary>
		public override string Name
		{
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The Java string is copied into managed memory and its local reference deleted,
				// so the returned string does not depend on any JNI reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the getter half of PlannedAnswer, built on first demand.
		/// </summary>
		static Delegate cb_getPlannedAnswer;
#pragma warning disable 0169
		static Delegate GetGetPlannedAnswerHandler ()
		{
			if (cb_getPlannedAnswer == null)
				cb_getPlannedAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlannedAnswer);
			return cb_getPlannedAnswer;
		}

		/// <summary>
		/// Native entry for getPlannedAnswer on an overriding subclass; the managed DNSIncoming
		/// returns as a local reference.
		/// </summary>
		static IntPtr n_GetPlannedAnswer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlannedAnswer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for the setter half of PlannedAnswer. It takes the object reference as a raw
		/// IntPtr, like every reference argument crossing JNI.
		/// </summary>
		static Delegate cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_;
#pragma warning disable 0169
		static Delegate GetSetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_Handler ()
		{
			if (cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ == null)
				cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_);
			return cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_;
		}

		/// <summary>
		/// Java's argument arrives as native_p0 and is wrapped with DoNotTransfer, because that
		/// reference belongs to the calling Java frame and must not be deleted here.
		/// </summary>
		static void n_SetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlannedAnswer = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for getPlannedAnswer and setPlannedAnswer; each is looked up only
		/// when its accessor first runs.
		/// </summary>
		static IntPtr id_getPlannedAnswer;
		static IntPtr id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_;
		/// <summary>
		/// Both accessors forward to Java and hold no managed state; the value lives only in the
		/// Java object.
		/// </summary>
		public virtual unsafe global::Javax.Jmdns.Impl.DNSIncoming PlannedAnswer
		{
			[Register ("getPlannedAnswer", "()Ljavax/jmdns/impl/DNSIncoming;", "GetGetPlannedAnswerHandler")]
			get {
				if (id_getPlannedAnswer == IntPtr.Zero)
					id_getPlannedAnswer = JNIEnv.GetMethodID (class_ref, "getPlannedAnswer", "()Ljavax/jmdns/impl/DNSIncoming;");
				// The getter hands the call's local reference to GetObject with TransferLocalRef,
				// so the wrapper owns it afterwards.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (JNIEnv.CallObjectMethod (Handle, id_getPlannedAnswer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPlannedAnswer), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlannedAnswer", "(Ljavax/jmdns/impl/DNSIncoming;)V", "GetSetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_Handler")]
			set {
				if (id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ == IntPtr.Zero)
					id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ = JNIEnv.GetMethodID (class_ref, "setPlannedAnswer", "(Ljavax/jmdns/impl/DNSIncoming;)V");
				// The DNSIncoming goes into a single JValue slot; a null value reaches Java as a
				// null reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID for getRandom.
		/// </summary>
		static IntPtr id_getRandom;
		/// <summary>
		/// Static member with no connector pair of its own. There is no receiver and no threshold
		/// check, because a static Java method is always called on the class itself.
		/// </summary>
		public static global::Java.Util.Random Random
		{
			[Register ("getRandom", "()Ljava/util/Random;", "GetGetRandomHandler")]
			get {
				// Static methods are looked up with GetStaticMethodID; an ID from GetMethodID
				// would not work with CallStaticObjectMethod.
				if (id_getRandom == IntPtr.Zero)
					id_getRandom = JNIEnv.GetStaticMethodID (class_ref, "getRandom", "()Ljava/util/Random;");
				try {
					// Each read calls Java again. Whether successive reads return the same Random
					// object is decided on the Java side; GetObject only reuses a managed wrapper
					// for an object it has already seen.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Random>(JNIEnv.CallStaticObjectMethod(class_ref, id_getRandom), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for getServices, built once on first demand.
		/// </summary>
		static Delegate cb_getServices;
#pragma warning disable 0169
		static Delegate GetGetServicesHandler ()
		{
			if (cb_getServices == null)
				cb_getServices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServices);
			return cb_getServices;
		}

		/// <summary>
		/// Native entry for getServices on an overriding subclass.
		/// </summary>
		static IntPtr n_GetServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle turns the IDictionary that the managed getter
			// returns into a java.util.Map reference for the caller.
			return global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo>.ToLocalJniHandle (__this.Services);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getServices.
		/// </summary>
		static IntPtr id_getServices;
		/// <summary>
		/// Returns the Java Map from getServices, seen from C# as an IDictionary of names to
		/// ServiceInfo.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo> Services
		{
			[Register ("getServices", "()Ljava/util/Map;", "GetGetServicesHandler")]
			get {
				if (id_getServices == IntPtr.Zero)
					id_getServices = JNIEnv.GetMethodID (class_ref, "getServices", "()Ljava/util/Map;");
				// FromJniHandle takes over the local reference with TransferLocalRef and wraps the
				// returned java.util.Map as an IDictionary keyed by string.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getServices), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServices), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getSocket, created once and reused.
		/// </summary>
		static Delegate cb_getSocket;
#pragma warning disable 0169
		static Delegate GetGetSocketHandler ()
		{
			if (cb_getSocket == null)
				cb_getSocket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSocket);
			return cb_getSocket;
		}

		/// <summary>
		/// Native entry for getSocket when a managed subclass overrides Socket.
		/// </summary>
		static IntPtr n_GetSocket (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Socket);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSocket.
		/// </summary>
		static IntPtr id_getSocket;
		/// <summary>
		/// Returns the MulticastSocket from Java's getSocket, wrapped as Java.Net.MulticastSocket;
		/// every read is a new JNI call.
		/// </summary>
		public virtual global::Java.Net.MulticastSocket Socket
		{
			[Register ("getSocket", "()Ljava/net/MulticastSocket;", "GetGetSocketHandler")]
			get {
				if (id_getSocket == IntPtr.Zero)
					id_getSocket = JNIEnv.GetMethodID (class_ref, "getSocket", "()Ljava/net/MulticastSocket;");
				// The returned reference is handed to GetObject with TransferLocalRef, so this
				// frame keeps no JNI reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.MulticastSocket> (JNIEnv.CallObjectMethod (Handle, id_getSocket), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.MulticastSocket> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSocket), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getThrottle;
#pragma warning disable 0169
		static Delegate GetGetThrottleHandler ()
		{
			if (cb_getThrottle == null)
				cb_getThrottle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThrottle);
			return cb_getThrottle;
		}

		/// <summary>
		/// Native entry for getThrottle on an overriding subclass; the int passes back as a plain
		/// value.
		/// </summary>
		static int n_GetThrottle (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Throttle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for setThrottle, whose single int parameter arrives as p0 in the delegate.
		/// </summary>
		static Delegate cb_setThrottle_I;
#pragma warning disable 0169
		static Delegate GetSetThrottle_IHandler ()
		{
			if (cb_setThrottle_I == null)
				cb_setThrottle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThrottle_I);
			return cb_setThrottle_I;
		}

		/// <summary>
		/// Hands the int from Java to the overriding subclass's setter; no conversion is needed.
		/// </summary>
		static void n_SetThrottle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Throttle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate cached IDs because they are distinct Java methods.
		/// </summary>
		static IntPtr id_getThrottle;
		static IntPtr id_setThrottle_I;
		/// <summary>
		/// Reads and writes both go to Java; nothing is stored on the managed side.
		/// </summary>
		public virtual unsafe int Throttle
		{
			[Register ("getThrottle", "()I", "GetGetThrottleHandler")]
			get {
				if (id_getThrottle == IntPtr.Zero)
					id_getThrottle = JNIEnv.GetMethodID (class_ref, "getThrottle", "()I");
				// CallIntMethod returns the 32-bit value directly, with no reference to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getThrottle);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getThrottle);
			}
			[Register ("setThrottle", "(I)V", "GetSetThrottle_IHandler")]
			set {
				if (id_setThrottle_I == IntPtr.Zero)
					id_setThrottle_I = JNIEnv.GetMethodID (class_ref, "setThrottle", "(I)V");
				// The int travels in a single stack-allocated JValue, which is valid for the
				// length of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setThrottle_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setThrottle_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for the five-argument addAnswer, built on first demand.
		/// </summary>
		static Delegate cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
#pragma warning disable 0169
		/// <summary>
		/// Named in AddAnswer's Register attribute; the runtime calls it when a managed subclass
		/// overrides AddAnswer.
		/// </summary>
		static Delegate GetAddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_AddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_);
			return cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Native entry for addAnswer. Each object argument is wrapped with DoNotTransfer, while
		/// the int p2 is passed on as a plain value.
		/// </summary>
		static IntPtr n_AddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p3 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p4 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed override's DNSOutgoing result returns to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAnswer (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addAnswer; the full JNI signature in the lookup separates it from any
		/// other method of that name.
		/// </summary>
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='addAnswer' and count(parameter)=5 and parameter[1][@type='javax.jmdns.impl.DNSIncoming'] and parameter[2][@type='java.net.InetAddress'] and parameter[3][@type='int'] and parameter[4][@type='javax.jmdns.impl.DNSOutgoing'] and parameter[5][@type='javax.jmdns.impl.DNSRecord']]"
		[Register ("addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljava/net/InetAddress;ILjavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswer (global::Javax.Jmdns.Impl.DNSIncoming p0, global::Java.Net.InetAddress p1, int p2, global::Javax.Jmdns.Impl.DNSOutgoing p3, global::Javax.Jmdns.Impl.DNSRecord p4)
		{
			// The lookup string has to match the Java signature exactly; any mismatch makes
			// GetMethodID fail at this first call.
			if (id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljava/net/InetAddress;ILjavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;");
			try {
				// Five JValue slots, filled in Java parameter order; a slot out of order would
				// pass the wrong value to the wrong parameter.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// p2 is an int, so its JValue holds the value itself; the other slots hold object
				// handles.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				global::Javax.Jmdns.Impl.DNSOutgoing __ret;
				// Same choice as the other members: a virtual call for an exact JmDNSImpl, a
				// non-virtual call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, __args), JniHandleOwnership.TransferLocalRef);
				// The DNSOutgoing wrapper was built from the call's local reference with
				// TransferLocalRef, so it owns that reference once returned.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for addServiceListener, created once and reused.
		/// </summary>
		static Delegate cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
#pragma warning disable 0169
		static Delegate GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Native entry for addServiceListener on an overriding subclass.
		/// </summary>
		static void n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string with DoNotTransfer, leaving the
			// caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addServiceListener.
		/// </summary>
		static IntPtr id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='addServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[Register ("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public override unsafe void AddServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1)
		{
			// Overrides the JmDNS base method; the ID is resolved against JmDNSImpl's class so
			// that this class's implementation is the one called.
			if (id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			// The string type argument becomes a JNI local reference that the finally block
			// deletes after the call, whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The listener goes in by its Java handle; a managed listener therefore needs a
				// Java peer for Java to call it back.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			} finally {
				// Only the string needs cleanup; the listener's handle belongs to its own wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for addServiceTypeListener, built on first demand.
		/// </summary>
		static Delegate cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
#pragma warning disable 0169
		static Delegate GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// Native entry for addServiceTypeListener; the listener argument is wrapped as
		/// IServiceTypeListener with DoNotTransfer.
		/// </summary>
		static void n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceTypeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addServiceTypeListener.
		/// </summary>
		static IntPtr id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='addServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[Register ("addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public override unsafe void AddServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0)
		{
			if (id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "addServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// There is no string argument, so nothing is created here that needs deleting
				// after the call.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for advanceState; its delegate type returns bool to match the Java Z
		/// result.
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
		/// Native entry for advanceState when a managed subclass overrides AdvanceState; the
		/// DNSTask argument is wrapped, then the managed bool is returned.
		/// </summary>
		static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AdvanceState (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for advanceState.
		/// </summary>
		static IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='advanceState' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
		[Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual unsafe bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// The DNSTask's handle fills the single argument slot; a null task reaches Java as
				// a null reference.
				__args [0] = new JValue (p0);
				bool __ret;
				// Whatever boolean Java's advanceState returns is passed back to the caller
				// unchanged.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for associateWithTask, created once.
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
		/// Native entry for associateWithTask; both object arguments are wrapped with DoNotTransfer
		/// before the override runs.
		/// </summary>
		static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateWithTask (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for associateWithTask.
		/// </summary>
		static IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='associateWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual unsafe void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");
			try {
				// Two slots in Java order: the DNSTask first, then the DNSState.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for cancelState, built on first demand.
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
		/// Native entry for cancelState on an overriding subclass; the managed bool returns to Java
		/// directly.
		/// </summary>
		static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancelState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for cancelState.
		/// </summary>
		static IntPtr id_cancelState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cancelState' and count(parameter)=0]"
		[Register ("cancelState", "()Z", "GetCancelStateHandler")]
		public virtual unsafe bool CancelState ()
		{
			if (id_cancelState == IntPtr.Zero)
				id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");
			try {
				// Returns Java's boolean result without any managed processing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_cancelState);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_cancelState);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for cancelStateTimer.
		/// </summary>
		static Delegate cb_cancelStateTimer;
#pragma warning disable 0169
		static Delegate GetCancelStateTimerHandler ()
		{
			if (cb_cancelStateTimer == null)
				cb_cancelStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelStateTimer);
			return cb_cancelStateTimer;
		}

		/// <summary>
		/// Native entry for cancelStateTimer; with no arguments, only the receiver is resolved
		/// before the override runs.
		/// </summary>
		static void n_CancelStateTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelStateTimer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for cancelStateTimer.
		/// </summary>
		static IntPtr id_cancelStateTimer;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cancelStateTimer' and count(parameter)=0]"
		[Register ("cancelStateTimer", "()V", "GetCancelStateTimerHandler")]
		public virtual unsafe void CancelStateTimer ()
		{
			if (id_cancelStateTimer == IntPtr.Zero)
				id_cancelStateTimer = JNIEnv.GetMethodID (class_ref, "cancelStateTimer", "()V");
			try {
				// No arguments and no result, so there is neither an argument array nor anything
				// to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cancelStateTimer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_cancelStateTimer);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for cancelTimer, created once and reused.
		/// </summary>
		static Delegate cb_cancelTimer;
#pragma warning disable 0169
		static Delegate GetCancelTimerHandler ()
		{
			if (cb_cancelTimer == null)
				cb_cancelTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimer);
			return cb_cancelTimer;
		}

		/// <summary>
		/// Native entry for cancelTimer when a managed subclass overrides CancelTimer.
		/// </summary>
		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for cancelTimer.
		/// </summary>
		static IntPtr id_cancelTimer;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cancelTimer' and count(parameter)=0]"
		[Register ("cancelTimer", "()V", "GetCancelTimerHandler")]
		public virtual unsafe void CancelTimer ()
		{
			if (id_cancelTimer == IntPtr.Zero)
				id_cancelTimer = JNIEnv.GetMethodID (class_ref, "cancelTimer", "()V");
			try {
				// The subclass branch calls JmDNSImpl's cancelTimer non-virtually, so an override
				// that calls this base member does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cancelTimer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_cancelTimer);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for cleanCache, built on first demand.
		/// </summary>
		static Delegate cb_cleanCache;
#pragma warning disable 0169
		static Delegate GetCleanCacheHandler ()
		{
			if (cb_cleanCache == null)
				cb_cleanCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanCache);
			return cb_cleanCache;
		}

		/// <summary>
		/// Native entry for cleanCache on an overriding subclass.
		/// </summary>
		static void n_CleanCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CleanCache ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for cleanCache.
		/// </summary>
		static IntPtr id_cleanCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='cleanCache' and count(parameter)=0]"
		[Register ("cleanCache", "()V", "GetCleanCacheHandler")]
		public virtual unsafe void CleanCache ()
		{
			if (id_cleanCache == IntPtr.Zero)
				id_cleanCache = JNIEnv.GetMethodID (class_ref, "cleanCache", "()V");
			try {
				// Forwards to Java's cleanCache with no arguments; the call's effects happen
				// entirely on the Java side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cleanCache);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_cleanCache);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for close, created once.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Native entry for close when a managed subclass overrides Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for close.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// Runs Java's close on the wrapped object. The managed wrapper and its Handle stay
				// as they are, since nothing here disposes them.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_close);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for closeState; returns bool for the Java Z result.
		/// </summary>
		static Delegate cb_closeState;
#pragma warning disable 0169
		static Delegate GetCloseStateHandler ()
		{
			if (cb_closeState == null)
				cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
			return cb_closeState;
		}

		/// <summary>
		/// Native entry for closeState on an overriding subclass.
		/// </summary>
		static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for closeState.
		/// </summary>
		static IntPtr id_closeState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='closeState' and count(parameter)=0]"
		[Register ("closeState", "()Z", "GetCloseStateHandler")]
		public virtual unsafe bool CloseState ()
		{
			if (id_closeState == IntPtr.Zero)
				id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");
			try {
				// The boolean from Java is returned as it is.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_closeState);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_closeState);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the two-string getServiceInfo overload. Each overload has its own
		/// connector because each has a distinct JNI signature.
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for getServiceInfo(String, String); both Java strings are copied into
		/// managed strings before the override runs.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's ServiceInfo is converted back to a local reference for the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for this overload only. The other getServiceInfo overloads keep separate IDs,
		/// because JNI tells overloads apart by signature.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1)
		{
			// The lookup signature picks the two-string overload; reusing an ID from another
			// overload would pass the wrong argument layout.
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			// Two local references are created, one per string, and both are deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, in Java parameter order, holding the string handles.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Javax.Jmdns.ServiceInfo __ret;
				// The ServiceInfo wrapper takes over the call's local reference through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both string references are deleted even if the call throws, since the finally
				// block always runs.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the overload with a trailing boolean (signature ending in Z).
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Native entry for getServiceInfo(String, String, boolean); the bool p2 arrives as a value
		/// and needs no wrapping.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (String, String, boolean) overload.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)Ljavax/jmdns/ServiceInfo;");
			// Local references for both strings, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The boolean occupies the third slot as a value, after the two string handles.
				__args [2] = new JValue (p2);
				global::Javax.Jmdns.ServiceInfo __ret;
				// The same threshold rule picks virtual or non-virtual dispatch for this overload.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Cleanup mirrors the creation above: one DeleteLocalRef per NewString.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the overload with a boolean and a long (signature ending in ZJ).
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Native entry for getServiceInfo(String, String, boolean, long); p2 and p3 pass on as
		/// values.
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the four-argument overload.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)Ljavax/jmdns/ServiceInfo;");
			// Both strings become local references that must be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots: the two string handles, then the bool, then the long, matching the
				// Java parameter order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				global::Javax.Jmdns.ServiceInfo __ret;
				// Result handling matches the other overloads: one ServiceInfo wrapper that owns
				// the returned local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both string references are released whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for the overload with a trailing long only (signature ending in J).
		/// </summary>
		static Delegate cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Native entry for getServiceInfo(String, String, long).
		/// </summary>
		static IntPtr n_GetServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 is a long here, so C# overload resolution selects the (string, string, long)
			// override rather than the bool one, matching the Java overload that called in.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (String, String, long) overload.
		/// </summary>
		static IntPtr id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string p0, string p1, long p2)
		{
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;");
			// One local reference per string argument, both freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The long goes in the third slot; the bool overload puts a bool there, which is
				// why the signatures and IDs must not be mixed.
				__args [2] = new JValue (p2);
				global::Javax.Jmdns.ServiceInfo __ret;
				// Dispatch follows the usual threshold rule.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The local string references are deleted even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector delegate for ioLock, built on first demand.
		/// </summary>
		static Delegate cb_ioLock;
#pragma warning disable 0169
		static Delegate GetIoLockHandler ()
		{
			if (cb_ioLock == null)
				cb_ioLock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IoLock);
			return cb_ioLock;
		}

		/// <summary>
		/// Native entry for ioLock when a managed subclass overrides IoLock.
		/// </summary>
		static void n_IoLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.IoLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for ioLock.
		/// </summary>
		static IntPtr id_ioLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='ioLock' and count(parameter)=0]"
		[Register ("ioLock", "()V", "GetIoLockHandler")]
		public virtual unsafe void IoLock ()
		{
			if (id_ioLock == IntPtr.Zero)
				id_ioLock = JNIEnv.GetMethodID (class_ref, "ioLock", "()V");
			try {
				// Forwards to Java's ioLock with no arguments; any locking state is held by the
				// Java object, not by this wrapper.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_ioLock);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_ioLock);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for ioUnlock, created once.
		/// </summary>
		static Delegate cb_ioUnlock;
#pragma warning disable 0169
		static Delegate GetIoUnlockHandler ()
		{
			if (cb_ioUnlock == null)
				cb_ioUnlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IoUnlock);
			return cb_ioUnlock;
		}

		/// <summary>
		/// Native entry for ioUnlock on an overriding subclass.
		/// </summary>
		static void n_IoUnlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.IoUnlock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for ioUnlock.
		/// </summary>
		static IntPtr id_ioUnlock;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='ioUnlock' and count(parameter)=0]"
		[Register ("ioUnlock", "()V", "GetIoUnlockHandler")]
		public virtual unsafe void IoUnlock ()
		{
			if (id_ioUnlock == IntPtr.Zero)
				id_ioUnlock = JNIEnv.GetMethodID (class_ref, "ioUnlock", "()V");
			try {
				// Forwards to Java's ioUnlock; like IoLock, it keeps no managed state between
				// calls.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_ioUnlock);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_ioUnlock);
			} finally {
			}
		}

		/// <summary>
		/// Connector for isAssociatedWithTask; its delegate takes two object handles and returns
		/// bool.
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
		/// Native entry for isAssociatedWithTask; both arguments are wrapped with DoNotTransfer and
		/// the override's bool is returned.
		/// </summary>
		static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAssociatedWithTask (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isAssociatedWithTask.
		/// </summary>
		static IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='isAssociatedWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual unsafe bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
		{
			if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				// The DNSTask goes first and the DNSState second, matching the Java signature.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __ret;
				// Java's boolean answer is passed straight back.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector for the one-argument list, whose Java result is an array of ServiceInfo.
		/// </summary>
		static Delegate cb_list_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetList_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_ == null)
				cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_List_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for list(String) on an overriding subclass.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed ServiceInfo array that the override
			// returns, and Java receives that local reference.
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for list(String); the overload with a long keeps its own ID.
		/// </summary>
		static IntPtr id_list_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='list' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo[] List (string p0)
		{
			if (id_list_Ljava_lang_String_ == IntPtr.Zero)
				id_list_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
			// The type string becomes a local reference that the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Javax.Jmdns.ServiceInfo[] __ret;
				// GetArray copies the returned Java array into a new managed ServiceInfo array
				// and, with TransferLocalRef, releases the array reference; later changes to one
				// array do not appear in the other.
				if (GetType () == ThresholdType)
					__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_list_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
				else
					__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_list_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
				return __ret;
			} finally {
				// Only the argument string needs cleanup; the result array was already released by
				// GetArray.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for list(String, long).
		/// </summary>
		static Delegate cb_list_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetList_Ljava_lang_String_JHandler ()
		{
			if (cb_list_Ljava_lang_String_J == null)
				cb_list_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_List_Ljava_lang_String_J);
			return cb_list_Ljava_lang_String_J;
		}

		/// <summary>
		/// Native entry for list(String, long); the long p1 passes through as a value.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-argument list overload.
		/// </summary>
		static IntPtr id_list_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='list' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo[] List (string p0, long p1)
		{
			if (id_list_Ljava_lang_String_J == IntPtr.Zero)
				id_list_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
			// Local reference for the string argument, deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The long fills the second slot after the string handle.
				__args [1] = new JValue (p1);
				global::Javax.Jmdns.ServiceInfo[] __ret;
				// The array result is copied into managed memory the same way as in the
				// one-argument overload.
				if (GetType () == ThresholdType)
					__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_list_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
				else
					__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_list_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for listBySubtype(String), whose Java result is a Map.
		/// </summary>
		static Delegate cb_listBySubtype_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetListBySubtype_Ljava_lang_String_Handler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_ == null)
				cb_listBySubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListBySubtype_Ljava_lang_String_);
			return cb_listBySubtype_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for listBySubtype(String) on an overriding subclass.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle turns the managed dictionary of ServiceInfo arrays
			// into a Java Map reference for the caller.
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle (__this.ListBySubtype (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for listBySubtype(String).
		/// </summary>
		static IntPtr id_listBySubtype_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='listBySubtype' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0)
		{
			if (id_listBySubtype_Ljava_lang_String_ == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;");
			// The string argument becomes a local reference that is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret;
				// FromJniHandle wraps the returned java.util.Map as a dictionary from string to
				// ServiceInfo array, taking over the local reference.
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listBySubtype_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for listBySubtype(String, long).
		/// </summary>
		static Delegate cb_listBySubtype_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetListBySubtype_Ljava_lang_String_JHandler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_J == null)
				cb_listBySubtype_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ListBySubtype_Ljava_lang_String_J);
			return cb_listBySubtype_Ljava_lang_String_J;
		}

		/// <summary>
		/// Native entry for the two-argument listBySubtype; the long argument needs no conversion.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle (__this.ListBySubtype (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-argument listBySubtype overload.
		/// </summary>
		static IntPtr id_listBySubtype_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='listBySubtype' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string p0, long p1)
		{
			if (id_listBySubtype_Ljava_lang_String_J == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;");
			// String argument as a local reference, freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The long goes into the second slot after the string handle.
				__args [1] = new JValue (p1);
				global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret;
				// Result wrapping matches the one-argument overload.
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listBySubtype_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		static IntPtr id_main_arrayLjava_lang_String_;
		/// <summary>
		/// Static entry into Java's main. A static method cannot be overridden, so there is no
		/// connector and no threshold check.
		/// </summary>
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] p0)
		{
			// Static method IDs come from GetStaticMethodID and are used with CallStaticVoidMethod
			// on the class, not on an instance.
			if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
				id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "main", "([Ljava/lang/String;)V");
			// Builds a Java String array from the managed array as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Called on class_ref because the method is static and needs no receiver.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_main_arrayLjava_lang_String_, __args);
			} finally {
				// With a null p0 the finally block skips both the copy and the delete, since there
				// is no Java array to read from or free.
				if (p0 != null) {
					// Java may write into the array it was given, so CopyArray copies the elements
					// back into p0 before the Java array is released.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Connector delegate for printServices, built on first demand.
		/// </summary>
		static Delegate cb_printServices;
#pragma warning disable 0169
		static Delegate GetPrintServicesHandler ()
		{
			if (cb_printServices == null)
				cb_printServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintServices);
			return cb_printServices;
		}

		/// <summary>
		/// Native entry for printServices on an overriding subclass.
		/// </summary>
		static void n_PrintServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintServices ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for printServices.
		/// </summary>
		static IntPtr id_printServices;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='printServices' and count(parameter)=0]"
		[Register ("printServices", "()V", "GetPrintServicesHandler")]
		public override unsafe void PrintServices ()
		{
			if (id_printServices == IntPtr.Zero)
				id_printServices = JNIEnv.GetMethodID (class_ref, "printServices", "()V");
			try {
				// Forwards to Java's printServices; where any output goes is decided on the Java
				// side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printServices);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_printServices);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for purgeStateTimer.
		/// </summary>
		static Delegate cb_purgeStateTimer;
#pragma warning disable 0169
		static Delegate GetPurgeStateTimerHandler ()
		{
			if (cb_purgeStateTimer == null)
				cb_purgeStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeStateTimer);
			return cb_purgeStateTimer;
		}

		/// <summary>
		/// Native entry for purgeStateTimer when a managed subclass overrides PurgeStateTimer.
		/// </summary>
		static void n_PurgeStateTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeStateTimer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for purgeStateTimer.
		/// </summary>
		static IntPtr id_purgeStateTimer;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='purgeStateTimer' and count(parameter)=0]"
		[Register ("purgeStateTimer", "()V", "GetPurgeStateTimerHandler")]
		public virtual unsafe void PurgeStateTimer ()
		{
			if (id_purgeStateTimer == IntPtr.Zero)
				id_purgeStateTimer = JNIEnv.GetMethodID (class_ref, "purgeStateTimer", "()V");
			try {
				// No arguments and no result; the call's effects stay on the Java side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_purgeStateTimer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_purgeStateTimer);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for purgeTimer, created once.
		/// </summary>
		static Delegate cb_purgeTimer;
#pragma warning disable 0169
		static Delegate GetPurgeTimerHandler ()
		{
			if (cb_purgeTimer == null)
				cb_purgeTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeTimer);
			return cb_purgeTimer;
		}

		/// <summary>
		/// Native entry for purgeTimer on an overriding subclass.
		/// </summary>
		static void n_PurgeTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeTimer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for purgeTimer.
		/// </summary>
		static IntPtr id_purgeTimer;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='purgeTimer' and count(parameter)=0]"
		[Register ("purgeTimer", "()V", "GetPurgeTimerHandler")]
		public virtual unsafe void PurgeTimer ()
		{
			if (id_purgeTimer == IntPtr.Zero)
				id_purgeTimer = JNIEnv.GetMethodID (class_ref, "purgeTimer", "()V");
			try {
				// Same dispatch rule: non-virtual on ThresholdClass for subclasses, so an override
				// calling this base member does not loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_purgeTimer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_purgeTimer);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for recover, built on first demand.
		/// </summary>
		static Delegate cb_recover;
#pragma warning disable 0169
		static Delegate GetRecoverHandler ()
		{
			if (cb_recover == null)
				cb_recover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recover);
			return cb_recover;
		}

		/// <summary>
		/// Native entry for recover when a managed subclass overrides Recover.
		/// </summary>
		static void n_Recover (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recover ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for recover.
		/// </summary>
		static IntPtr id_recover;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='recover' and count(parameter)=0]"
		[Register ("recover", "()V", "GetRecoverHandler")]
		public virtual unsafe void Recover ()
		{
			if (id_recover == IntPtr.Zero)
				id_recover = JNIEnv.GetMethodID (class_ref, "recover", "()V");
			try {
				// Forwards to Java's recover with no arguments or result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_recover);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_recover);
			} finally {
			}
		}

		/// <summary>
		/// Connector for recoverState; returns bool for the Java Z result.
		/// </summary>
		static Delegate cb_recoverState;
#pragma warning disable 0169
		static Delegate GetRecoverStateHandler ()
		{
			if (cb_recoverState == null)
				cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
			return cb_recoverState;
		}

		/// <summary>
		/// Native entry for recoverState on an overriding subclass.
		/// </summary>
		static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecoverState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for recoverState.
		/// </summary>
		static IntPtr id_recoverState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='recoverState' and count(parameter)=0]"
		[Register ("recoverState", "()Z", "GetRecoverStateHandler")]
		public virtual unsafe bool RecoverState ()
		{
			if (id_recoverState == IntPtr.Zero)
				id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
			try {
				// Java's boolean result is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_recoverState);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_recoverState);
			} finally {
			}
		}

		/// <summary>
		/// Connector for registerService, which takes a ServiceInfo.
		/// </summary>
		static Delegate cb_registerService_Ljavax_jmdns_ServiceInfo_;
#pragma warning disable 0169
		static Delegate GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_registerService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_registerService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_registerService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// Native entry for registerService; the ServiceInfo argument is wrapped with DoNotTransfer
		/// before the override runs.
		/// </summary>
		static void n_RegisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterService (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for registerService.
		/// </summary>
		static IntPtr id_registerService_Ljavax_jmdns_ServiceInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='registerService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[Register ("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override unsafe void RegisterService (global::Javax.Jmdns.ServiceInfo p0)
		{
			if (id_registerService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_registerService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "registerService", "(Ljavax/jmdns/ServiceInfo;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The ServiceInfo's handle goes in the only slot; Java works on that same Java
				// object, not on a copy made here.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerService_Ljavax_jmdns_ServiceInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_registerService_Ljavax_jmdns_ServiceInfo_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for registerServiceType, whose delegate takes the string handle and returns
		/// bool.
		/// </summary>
		static Delegate cb_registerServiceType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterServiceType_Ljava_lang_String_Handler ()
		{
			if (cb_registerServiceType_Ljava_lang_String_ == null)
				cb_registerServiceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterServiceType_Ljava_lang_String_);
			return cb_registerServiceType_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for registerServiceType; the Java string is copied into a managed string
		/// before the override runs.
		/// </summary>
		static bool n_RegisterServiceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RegisterServiceType (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for registerServiceType.
		/// </summary>
		static IntPtr id_registerServiceType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='registerServiceType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerServiceType", "(Ljava/lang/String;)Z", "GetRegisterServiceType_Ljava_lang_String_Handler")]
		public override unsafe bool RegisterServiceType (string p0)
		{
			if (id_registerServiceType_Ljava_lang_String_ == IntPtr.Zero)
				id_registerServiceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerServiceType", "(Ljava/lang/String;)Z");
			// The type string becomes a local reference that the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Java's boolean result is stored in __ret and returned after the string reference
				// is released.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_registerServiceType_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_registerServiceType_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for removeAssociationWithTask.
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
		/// Native entry for removeAssociationWithTask; the DNSTask argument is wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociationWithTask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeAssociationWithTask.
		/// </summary>
		static IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='removeAssociationWithTask' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask']]"
		[Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual unsafe void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The single DNSTask slot; a null task reaches Java as a null reference.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for removeServiceListener, paired in signature with addServiceListener.
		/// </summary>
		static Delegate cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Native entry for removeServiceListener; the string is copied and the listener wrapped
		/// before the override runs.
		/// </summary>
		static void n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeServiceListener.
		/// </summary>
		static IntPtr id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='removeServiceListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.ServiceListener']]"
		[Register ("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public override unsafe void RemoveServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1)
		{
			if (id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			// String argument as a local reference, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The listener passes by its Java handle, so removal finds it only if it is the
				// same Java object that was added earlier.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			} finally {
				// Released whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for removeServiceTypeListener.
		/// </summary>
		static Delegate cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		/// <summary>
		/// Native entry for removeServiceTypeListener on an overriding subclass.
		/// </summary>
		static void n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceTypeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeServiceTypeListener.
		/// </summary>
		static IntPtr id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='removeServiceTypeListener' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceTypeListener']]"
		[Register ("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public override unsafe void RemoveServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0)
		{
			if (id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener's handle is the only argument; it has no string to release.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for renewServiceCollector, which takes a DNSRecord.
		/// </summary>
		static Delegate cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_;
#pragma warning disable 0169
		static Delegate GetRenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_);
			return cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Native entry for renewServiceCollector; the DNSRecord is wrapped with DoNotTransfer.
		/// </summary>
		static void n_RenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenewServiceCollector (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for renewServiceCollector.
		/// </summary>
		static IntPtr id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='renewServiceCollector' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSRecord']]"
		[Register ("renewServiceCollector", "(Ljavax/jmdns/impl/DNSRecord;)V", "GetRenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe void RenewServiceCollector (global::Javax.Jmdns.Impl.DNSRecord p0)
		{
			if (id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "renewServiceCollector", "(Ljavax/jmdns/impl/DNSRecord;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The DNSRecord's handle fills the single argument slot.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the two-string requestServiceInfo. Each of the four overloads has its own
		/// connector and ID.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for requestServiceInfo(String, String); both strings are copied into
		/// managed strings.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-string overload.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='requestServiceInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void RequestServiceInfo (string p0, string p1)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
			// One local reference per string, both released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// No result, so after the call only the string references need cleanup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both deletes run even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for requestServiceInfo with a trailing boolean.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Native entry for requestServiceInfo(String, String, boolean); the bool arrives as a
		/// value.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (String, String, boolean) overload.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, bool p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			// Local references for both strings, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The bool goes in the third slot, after the two string handles.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				// Cleanup matches creation: one delete for each NewString.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for requestServiceInfo with a boolean and a long.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Native entry for the four-argument requestServiceInfo; p2 and p3 pass through as values.
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the four-argument overload.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='requestServiceInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V");
			// Both strings become local references that must be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots in Java order: two string handles, the bool, then the long.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args);
			} finally {
				// The string references are released whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for requestServiceInfo with a trailing long only.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Native entry for requestServiceInfo(String, String, long).
		/// </summary>
		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 is a long, so C# overload resolution selects the (string, string, long) override
			// and not the bool one, matching the Java overload that called in.
			__this.RequestServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (String, String, long) overload.
		/// </summary>
		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='requestServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, long p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V");
			// One local reference per string, deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The long takes the third slot here, where the bool overload puts its flag.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args);
			} finally {
				// Both string references are deleted even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for respondToQuery, which takes a DNSIncoming.
		/// </summary>
		static Delegate cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_;
#pragma warning disable 0169
		static Delegate GetRespondToQuery_Ljavax_jmdns_impl_DNSIncoming_Handler ()
		{
			if (cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ == null)
				cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RespondToQuery_Ljavax_jmdns_impl_DNSIncoming_);
			return cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_;
		}

		/// <summary>
		/// Native entry for respondToQuery; the DNSIncoming is wrapped with DoNotTransfer.
		/// </summary>
		static void n_RespondToQuery_Ljavax_jmdns_impl_DNSIncoming_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RespondToQuery (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for respondToQuery.
		/// </summary>
		static IntPtr id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='respondToQuery' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSIncoming']]"
		[Register ("respondToQuery", "(Ljavax/jmdns/impl/DNSIncoming;)V", "GetRespondToQuery_Ljavax_jmdns_impl_DNSIncoming_Handler")]
		public virtual unsafe void RespondToQuery (global::Javax.Jmdns.Impl.DNSIncoming p0)
		{
			if (id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ == IntPtr.Zero)
				id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ = JNIEnv.GetMethodID (class_ref, "respondToQuery", "(Ljavax/jmdns/impl/DNSIncoming;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The DNSIncoming's handle goes in the single slot; a null reaches Java as a null
				// reference.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for revertState; returns bool.
		/// </summary>
		static Delegate cb_revertState;
#pragma warning disable 0169
		static Delegate GetRevertStateHandler ()
		{
			if (cb_revertState == null)
				cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
			return cb_revertState;
		}

		/// <summary>
		/// Native entry for revertState on an overriding subclass.
		/// </summary>
		static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RevertState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for revertState.
		/// </summary>
		static IntPtr id_revertState;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='revertState' and count(parameter)=0]"
		[Register ("revertState", "()Z", "GetRevertStateHandler")]
		public virtual unsafe bool RevertState ()
		{
			if (id_revertState == IntPtr.Zero)
				id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
			try {
				// The boolean from Java is returned as it is.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_revertState);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_revertState);
			} finally {
			}
		}

		/// <summary>
		/// Connector for send, which takes a DNSOutgoing.
		/// </summary>
		static Delegate cb_send_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetSend_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_send_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_send_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_send_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Native entry for send; the DNSOutgoing argument is wrapped with DoNotTransfer before the
		/// override runs.
		/// </summary>
		static void n_Send_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for send.
		/// </summary>
		static IntPtr id_send_Ljavax_jmdns_impl_DNSOutgoing_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='send' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("send", "(Ljavax/jmdns/impl/DNSOutgoing;)V", "GetSend_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		public virtual unsafe void Send (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			if (id_send_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_send_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljavax/jmdns/impl/DNSOutgoing;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The DNSOutgoing's handle fills the only argument slot; any sending happens in
				// the Java method.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_send_Ljavax_jmdns_impl_DNSOutgoing_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_send_Ljavax_jmdns_impl_DNSOutgoing_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setDelegate, whose Java method takes a Delegate and also returns one.
		/// </summary>
		static Delegate cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler ()
		{
			if (cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == null)
				cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_);
			return cb_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		}

		/// <summary>
		/// Native entry for setDelegate. The argument is wrapped, and the override's returned
		/// IDelegate goes back as a new local reference.
		/// </summary>
		static IntPtr n_SetDelegate_Ljavax_jmdns_JmDNS_Delegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.JmDNS.IDelegate p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDelegate (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setDelegate.
		/// </summary>
		static IntPtr id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='javax.jmdns.JmDNS.Delegate']]"
		[Register ("setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;", "GetSetDelegate_Ljavax_jmdns_JmDNS_Delegate_Handler")]
		public override unsafe global::Javax.Jmdns.JmDNS.IDelegate SetDelegate (global::Javax.Jmdns.JmDNS.IDelegate p0)
		{
			// Overrides the JmDNS base method. The signature names the nested Java type
			// JmDNS$Delegate, with the dollar sign JNI uses for nested classes.
			if (id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ == IntPtr.Zero)
				id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Ljavax/jmdns/JmDNS$Delegate;)Ljavax/jmdns/JmDNS$Delegate;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The new delegate's handle goes in the single slot.
				__args [0] = new JValue (p0);
				global::Javax.Jmdns.JmDNS.IDelegate __ret;
				// Java's returned Delegate becomes a managed IDelegate that takes over the local
				// reference. This object is whatever Java's setDelegate returns, not necessarily
				// the one just passed in.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallObjectMethod (Handle, id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS.IDelegate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setDelegate_Ljavax_jmdns_JmDNS_Delegate_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for startAnnouncer, built on first demand.
		/// </summary>
		static Delegate cb_startAnnouncer;
#pragma warning disable 0169
		static Delegate GetStartAnnouncerHandler ()
		{
			if (cb_startAnnouncer == null)
				cb_startAnnouncer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartAnnouncer);
			return cb_startAnnouncer;
		}

		/// <summary>
		/// Native entry for startAnnouncer when a managed subclass overrides StartAnnouncer.
		/// </summary>
		static void n_StartAnnouncer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAnnouncer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startAnnouncer.
		/// </summary>
		static IntPtr id_startAnnouncer;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startAnnouncer' and count(parameter)=0]"
		[Register ("startAnnouncer", "()V", "GetStartAnnouncerHandler")]
		public virtual unsafe void StartAnnouncer ()
		{
			if (id_startAnnouncer == IntPtr.Zero)
				id_startAnnouncer = JNIEnv.GetMethodID (class_ref, "startAnnouncer", "()V");
			try {
				// No arguments and no result; whatever the Java method starts runs on the Java
				// side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startAnnouncer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startAnnouncer);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for startCanceler.
		/// </summary>
		static Delegate cb_startCanceler;
#pragma warning disable 0169
		static Delegate GetStartCancelerHandler ()
		{
			if (cb_startCanceler == null)
				cb_startCanceler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartCanceler);
			return cb_startCanceler;
		}

		/// <summary>
		/// Native entry for startCanceler on an overriding subclass.
		/// </summary>
		static void n_StartCanceler (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartCanceler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startCanceler.
		/// </summary>
		static IntPtr id_startCanceler;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startCanceler' and count(parameter)=0]"
		[Register ("startCanceler", "()V", "GetStartCancelerHandler")]
		public virtual unsafe void StartCanceler ()
		{
			if (id_startCanceler == IntPtr.Zero)
				id_startCanceler = JNIEnv.GetMethodID (class_ref, "startCanceler", "()V");
			try {
				// Same virtual or non-virtual choice as the other start methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startCanceler);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startCanceler);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for startProber, created once.
		/// </summary>
		static Delegate cb_startProber;
#pragma warning disable 0169
		static Delegate GetStartProberHandler ()
		{
			if (cb_startProber == null)
				cb_startProber = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartProber);
			return cb_startProber;
		}

		/// <summary>
		/// Native entry for startProber when a managed subclass overrides StartProber.
		/// </summary>
		static void n_StartProber (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartProber ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startProber.
		/// </summary>
		static IntPtr id_startProber;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startProber' and count(parameter)=0]"
		[Register ("startProber", "()V", "GetStartProberHandler")]
		public virtual unsafe void StartProber ()
		{
			if (id_startProber == IntPtr.Zero)
				id_startProber = JNIEnv.GetMethodID (class_ref, "startProber", "()V");
			try {
				// Forwards to Java's startProber with no arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startProber);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startProber);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for startReaper.
		/// </summary>
		static Delegate cb_startReaper;
#pragma warning disable 0169
		static Delegate GetStartReaperHandler ()
		{
			if (cb_startReaper == null)
				cb_startReaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReaper);
			return cb_startReaper;
		}

		/// <summary>
		/// Native entry for startReaper on an overriding subclass.
		/// </summary>
		static void n_StartReaper (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartReaper ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startReaper.
		/// </summary>
		static IntPtr id_startReaper;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startReaper' and count(parameter)=0]"
		[Register ("startReaper", "()V", "GetStartReaperHandler")]
		public virtual unsafe void StartReaper ()
		{
			if (id_startReaper == IntPtr.Zero)
				id_startReaper = JNIEnv.GetMethodID (class_ref, "startReaper", "()V");
			try {
				// The subclass path calls JmDNSImpl's startReaper non-virtually, so a base call
				// from an override does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startReaper);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startReaper);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for startRenewer, built on first demand.
		/// </summary>
		static Delegate cb_startRenewer;
#pragma warning disable 0169
		static Delegate GetStartRenewerHandler ()
		{
			if (cb_startRenewer == null)
				cb_startRenewer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartRenewer);
			return cb_startRenewer;
		}

		/// <summary>
		/// Native entry for startRenewer when a managed subclass overrides StartRenewer.
		/// </summary>
		static void n_StartRenewer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartRenewer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startRenewer.
		/// </summary>
		static IntPtr id_startRenewer;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startRenewer' and count(parameter)=0]"
		[Register ("startRenewer", "()V", "GetStartRenewerHandler")]
		public virtual unsafe void StartRenewer ()
		{
			if (id_startRenewer == IntPtr.Zero)
				id_startRenewer = JNIEnv.GetMethodID (class_ref, "startRenewer", "()V");
			try {
				// Forwards to Java's startRenewer with no arguments or result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startRenewer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startRenewer);
			} finally {
			}
		}

		/// <summary>
		/// Connector for startResponder, which takes a DNSIncoming and an int.
		/// </summary>
		static Delegate cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
#pragma warning disable 0169
		static Delegate GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler ()
		{
			if (cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == null)
				cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartResponder_Ljavax_jmdns_impl_DNSIncoming_I);
			return cb_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		}

		/// <summary>
		/// Native entry for startResponder; the DNSIncoming is wrapped, and the int p1 passes
		/// through as a value.
		/// </summary>
		static void n_StartResponder_Ljavax_jmdns_impl_DNSIncoming_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartResponder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startResponder.
		/// </summary>
		static IntPtr id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startResponder' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.DNSIncoming'] and parameter[2][@type='int']]"
		[Register ("startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V", "GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler")]
		public virtual unsafe void StartResponder (global::Javax.Jmdns.Impl.DNSIncoming p0, int p1)
		{
			if (id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == IntPtr.Zero)
				id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNIEnv.GetMethodID (class_ref, "startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V");
			try {
				// Two slots: the DNSIncoming handle first, then the int value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for startServiceInfoResolver, which takes a ServiceInfoImpl.
		/// </summary>
		static Delegate cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
#pragma warning disable 0169
		static Delegate GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler ()
		{
			if (cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == null)
				cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_);
			return cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		}

		/// <summary>
		/// Native entry for startServiceInfoResolver; the argument is wrapped as ServiceInfoImpl
		/// with DoNotTransfer.
		/// </summary>
		static void n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceInfoResolver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startServiceInfoResolver.
		/// </summary>
		static IntPtr id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startServiceInfoResolver' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.ServiceInfoImpl']]"
		[Register ("startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", "GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler")]
		public virtual unsafe void StartServiceInfoResolver (global::Javax.Jmdns.Impl.ServiceInfoImpl p0)
		{
			if (id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The ServiceInfoImpl's handle fills the single slot.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for startServiceResolver, which takes a string.
		/// </summary>
		static Delegate cb_startServiceResolver_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartServiceResolver_Ljava_lang_String_Handler ()
		{
			if (cb_startServiceResolver_Ljava_lang_String_ == null)
				cb_startServiceResolver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartServiceResolver_Ljava_lang_String_);
			return cb_startServiceResolver_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for startServiceResolver; the Java string is copied into a managed string.
		/// </summary>
		static void n_StartServiceResolver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceResolver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startServiceResolver.
		/// </summary>
		static IntPtr id_startServiceResolver_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startServiceResolver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startServiceResolver", "(Ljava/lang/String;)V", "GetStartServiceResolver_Ljava_lang_String_Handler")]
		public virtual unsafe void StartServiceResolver (string p0)
		{
			if (id_startServiceResolver_Ljava_lang_String_ == IntPtr.Zero)
				id_startServiceResolver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startServiceResolver", "(Ljava/lang/String;)V");
			// The string argument becomes a local reference that the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startServiceResolver_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startServiceResolver_Ljava_lang_String_, __args);
			} finally {
				// Released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for startTypeResolver.
		/// </summary>
		static Delegate cb_startTypeResolver;
#pragma warning disable 0169
		static Delegate GetStartTypeResolverHandler ()
		{
			if (cb_startTypeResolver == null)
				cb_startTypeResolver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTypeResolver);
			return cb_startTypeResolver;
		}

		/// <summary>
		/// Native entry for startTypeResolver on an overriding subclass.
		/// </summary>
		static void n_StartTypeResolver (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTypeResolver ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startTypeResolver.
		/// </summary>
		static IntPtr id_startTypeResolver;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='startTypeResolver' and count(parameter)=0]"
		[Register ("startTypeResolver", "()V", "GetStartTypeResolverHandler")]
		public virtual unsafe void StartTypeResolver ()
		{
			if (id_startTypeResolver == IntPtr.Zero)
				id_startTypeResolver = JNIEnv.GetMethodID (class_ref, "startTypeResolver", "()V");
			try {
				// No arguments, so there is no argument array and nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTypeResolver);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_startTypeResolver);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for unregisterAllServices, built on first demand.
		/// </summary>
		static Delegate cb_unregisterAllServices;
#pragma warning disable 0169
		static Delegate GetUnregisterAllServicesHandler ()
		{
			if (cb_unregisterAllServices == null)
				cb_unregisterAllServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterAllServices);
			return cb_unregisterAllServices;
		}

		/// <summary>
		/// Native entry for unregisterAllServices when a managed subclass overrides it.
		/// </summary>
		static void n_UnregisterAllServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterAllServices ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for unregisterAllServices.
		/// </summary>
		static IntPtr id_unregisterAllServices;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='unregisterAllServices' and count(parameter)=0]"
		[Register ("unregisterAllServices", "()V", "GetUnregisterAllServicesHandler")]
		public override unsafe void UnregisterAllServices ()
		{
			if (id_unregisterAllServices == IntPtr.Zero)
				id_unregisterAllServices = JNIEnv.GetMethodID (class_ref, "unregisterAllServices", "()V");
			try {
				// Overrides the JmDNS base method and forwards to Java with no arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unregisterAllServices);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_unregisterAllServices);
			} finally {
			}
		}

		/// <summary>
		/// Connector for unregisterService, which takes a ServiceInfo.
		/// </summary>
		static Delegate cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
#pragma warning disable 0169
		static Delegate GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_unregisterService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_unregisterService_Ljavax_jmdns_ServiceInfo_;
		}

		/// <summary>
		/// Native entry for unregisterService; the ServiceInfo is wrapped with DoNotTransfer.
		/// </summary>
		static void n_UnregisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterService (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for unregisterService.
		/// </summary>
		static IntPtr id_unregisterService_Ljavax_jmdns_ServiceInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='unregisterService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[Register ("unregisterService", "(Ljavax/jmdns/ServiceInfo;)V", "GetUnregisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override unsafe void UnregisterService (global::Javax.Jmdns.ServiceInfo p0)
		{
			if (id_unregisterService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_unregisterService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "unregisterService", "(Ljavax/jmdns/ServiceInfo;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The ServiceInfo passes by its Java handle, so Java sees the same Java object the
				// wrapper refers to.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unregisterService_Ljavax_jmdns_ServiceInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_unregisterService_Ljavax_jmdns_ServiceInfo_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for updateRecord, whose arguments are a long, a DNSRecord and a
		/// JmDNSImpl.Operation.
		/// </summary>
		static Delegate cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_;
#pragma warning disable 0169
		static Delegate GetUpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_Handler ()
		{
			if (cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ == null)
				cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_UpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_);
			return cb_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_;
		}

		/// <summary>
		/// Native entry for updateRecord. The long arrives first as a value, then the two object
		/// handles are wrapped with DoNotTransfer.
		/// </summary>
		static void n_UpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Operation handle is mapped to the managed Operation wrapper defined below.
			global::Javax.Jmdns.Impl.JmDNSImpl.Operation p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRecord (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for updateRecord. The signature names the nested enum as JmDNSImpl$Operation.
		/// </summary>
		static IntPtr id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='updateRecord' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='javax.jmdns.impl.DNSRecord'] and parameter[3][@type='javax.jmdns.impl.JmDNSImpl.Operation']]"
		[Register ("updateRecord", "(JLjavax/jmdns/impl/DNSRecord;Ljavax/jmdns/impl/JmDNSImpl$Operation;)V", "GetUpdateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_Handler")]
		public virtual unsafe void UpdateRecord (long p0, global::Javax.Jmdns.Impl.DNSRecord p1, global::Javax.Jmdns.Impl.JmDNSImpl.Operation p2)
		{
			if (id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ == IntPtr.Zero)
				id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_ = JNIEnv.GetMethodID (class_ref, "updateRecord", "(JLjavax/jmdns/impl/DNSRecord;Ljavax/jmdns/impl/JmDNSImpl$Operation;)V");
			try {
				// Three slots in Java order: the long first, then the DNSRecord and Operation
				// handles.
				JValue* __args = stackalloc JValue [3];
				// The leading J in the signature is this long, which is why it comes before the
				// two object handles.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_updateRecord_JLjavax_jmdns_impl_DNSRecord_Ljavax_jmdns_impl_JmDNSImpl_Operation_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for waitForAnnounced, which takes a long and returns bool.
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
		/// Native entry for waitForAnnounced on an overriding subclass; the long and the bool
		/// result cross as values.
		/// </summary>
		static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForAnnounced (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for waitForAnnounced.
		/// </summary>
		static IntPtr id_waitForAnnounced_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='waitForAnnounced' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler")]
		public virtual unsafe bool WaitForAnnounced (long p0)
		{
			// The calling thread stays in this JNI call for as long as the Java method takes to
			// return.
			if (id_waitForAnnounced_J == IntPtr.Zero)
				id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long argument goes in the single slot as a value.
				__args [0] = new JValue (p0);
				bool __ret;
				// Java's boolean result is returned unchanged.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_waitForAnnounced_J, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForAnnounced_J, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector for waitForCanceled, with the same long-in, bool-out shape as
		/// waitForAnnounced.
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
		/// Native entry for waitForCanceled on an overriding subclass.
		/// </summary>
		static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForCanceled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for waitForCanceled.
		/// </summary>
		static IntPtr id_waitForCanceled_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='waitForCanceled' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler")]
		public virtual unsafe bool WaitForCanceled (long p0)
		{
			if (id_waitForCanceled_J == IntPtr.Zero)
				id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
			// Blocks the caller for as long as Java's waitForCanceled runs, then returns its
			// boolean.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_waitForCanceled_J, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForCanceled_J, __args);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']"
		[Register ("javax/jmdns/impl/JmDNSImpl$Operation", DoNotGenerateAcw=true)]
		public sealed class Operation : global::Java.Lang.Enum {
			/// <summary>
			/// Global reference to the Java enum class JmDNSImpl$Operation, filled on first use and
			/// separate from the outer class's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass resolves the nested class by its JNI name with the dollar sign, once, and
			/// caches it in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl$Operation", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum is sealed, but the base type still reads ThresholdClass and ThresholdType,
			/// so both name Operation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Operation); }
			}

			/// <summary>
			/// Internal wrapping constructor; GetObject uses it when a Java Operation reference has
			/// no managed peer yet.
			/// </summary>
			internal Operation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			

			/// <summary>
			/// Field IDs for the five static enum fields, each looked up when its property is first
			/// read or written.
			/// </summary>
			static IntPtr Add_jfieldId;
			static IntPtr Noop_jfieldId;
			static IntPtr RegisterServiceType_jfieldId;
			static IntPtr Remove_jfieldId;
			static IntPtr Update_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']/field[@name='Add']"
			[Register ("Add")]
			public static global::Javax.Jmdns.Impl.JmDNSImpl.Operation Add {
				get {
					// The static field ID is resolved once with the field's JNI type, the nested
					// Operation class.
					if (Add_jfieldId == IntPtr.Zero)
						Add_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Add", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					// Reads the static field as a local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Add_jfieldId);
					// TransferLocalRef hands that local reference to the wrapper; GetObject reuses
					// an existing managed peer for the same Java object where one exists.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Add_jfieldId == IntPtr.Zero)
						Add_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Add", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					// The setter turns the managed value into a local reference, writes it into
					// the static field, then deletes the local reference; the field holds the Java
					// object itself, not this local reference.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Add_jfieldId, local_value);
					// Deleted right after the write, because SetStaticField does not need the
					// local reference once it returns.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']/field[@name='Noop']"
			[Register ("Noop")]
			public static global::Javax.Jmdns.Impl.JmDNSImpl.Operation Noop {
				get {
					// The ID for Noop is looked up only when Noop is first read or written.
					if (Noop_jfieldId == IntPtr.Zero)
						Noop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Noop", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Noop_jfieldId);
					// Each read returns a wrapper for the object currently stored in Java's static
					// field.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Noop_jfieldId == IntPtr.Zero)
						Noop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Noop", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					// Same three-step write as Add: make a local reference, write the static
					// field, delete the local reference.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Noop_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']/field[@name='RegisterServiceType']"
			[Register ("RegisterServiceType")]
			public static global::Javax.Jmdns.Impl.JmDNSImpl.Operation RegisterServiceType {
				get {
					// Field ID for RegisterServiceType, cached after the first access.
					if (RegisterServiceType_jfieldId == IntPtr.Zero)
						RegisterServiceType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RegisterServiceType", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RegisterServiceType_jfieldId);
					// The read does not cache the Operation value; every access goes through JNI.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (RegisterServiceType_jfieldId == IntPtr.Zero)
						RegisterServiceType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RegisterServiceType", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					// Writes the static field through a short-lived local reference.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, RegisterServiceType_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']/field[@name='Remove']"
			[Register ("Remove")]
			public static global::Javax.Jmdns.Impl.JmDNSImpl.Operation Remove {
				get {
					// Field ID for Remove, cached after the first lookup.
					if (Remove_jfieldId == IntPtr.Zero)
						Remove_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Remove", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Remove_jfieldId);
					// Wraps the current value of Java's static Remove field.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Remove_jfieldId == IntPtr.Zero)
						Remove_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Remove", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					// The local reference is freed right after SetStaticField returns.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Remove_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']/field[@name='Update']"
			[Register ("Update")]
			public static global::Javax.Jmdns.Impl.JmDNSImpl.Operation Update {
				get {
					// Field ID for Update, cached after the first lookup.
					if (Update_jfieldId == IntPtr.Zero)
						Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Update_jfieldId);
					// Returns a managed wrapper for the value Java's Update field holds at this
					// moment.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Update_jfieldId == IntPtr.Zero)
						Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/JmDNSImpl$Operation;");
					// Same write sequence as the other enum fields.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Update_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/JmDNSImpl$Operation;", "")]
			public static unsafe global::Javax.Jmdns.Impl.JmDNSImpl.Operation ValueOf (string p0)
			{
				// Static method ID for valueOf, looked up once.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/JmDNSImpl$Operation;");
				// The name string becomes a local reference that the finally block deletes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// CallStaticObjectMethod runs Java's valueOf on the class, and its result is
					// wrapped with TransferLocalRef; what an unknown name does is decided by the
					// Java method.
					global::Javax.Jmdns.Impl.JmDNSImpl.Operation __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Operation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Operation']/method[@name='values' and count(parameter)=0]"
			static IntPtr id_values;
			[Register ("values", "()[Ljavax/jmdns/impl/JmDNSImpl$Operation;", "")]
			public static global::Javax.Jmdns.Impl.JmDNSImpl.Operation[] Values ()
			{
				// Static method ID for values, looked up once.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/JmDNSImpl$Operation;");
				try {
					// GetArray copies the Java array of constants into a new managed Operation
					// array and releases the array reference, so changes to the returned array do
					// not reach Java.
					return (global::Javax.Jmdns.Impl.JmDNSImpl.Operation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.JmDNSImpl.Operation));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.ServiceCollector']"
		[Register ("javax/jmdns/impl/JmDNSImpl$ServiceCollector", DoNotGenerateAcw=true)]
		public class ServiceCollector : global::Java.Lang.Object, global::Javax.Jmdns.IServiceListener {
			/// <summary>
			/// Global reference to JmDNSImpl$ServiceCollector, cached on first access.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl$ServiceCollector", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ServiceCollector); }
			}

			/// <summary>
			/// Wraps an existing Java ServiceCollector; GetObject uses it for Java-created
			/// instances.
			/// </summary>
			protected ServiceCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			

			/// <summary>
			/// Method ID of the one-string constructor, needed only when an exact ServiceCollector
			/// is built.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.ServiceCollector']/constructor[@name='JmDNSImpl.ServiceCollector' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ServiceCollector (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already attached, as when Java created
				// the instance.
				if (Handle != IntPtr.Zero)
					return;

				// The string becomes a local reference that each path deletes after the Java
				// object is made.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A managed subclass gets its own Java peer class through CreateInstance, so
					// Java's listener callbacks reach the subclass's overrides.
					if (GetType () != typeof (ServiceCollector)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
								JniHandleOwnership.TransferLocalRef);
						// Deleted on this path before returning, since the constructor call has
						// already used it.
						JNIEnv.DeleteLocalRef (native_p0);
						return;
					}

					// The constructor ID is cached after the first exact-type construction.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// NewObject's local reference is taken over by SetHandle through
					// TransferLocalRef.
					SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				} finally {
				}
			}

			/// <summary>
			/// Connector for the collector's list(long), which returns a ServiceInfo array.
			/// </summary>
			static Delegate cb_list_J;
#pragma warning disable 0169
			static Delegate GetList_JHandler ()
			{
				if (cb_list_J == null)
					cb_list_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_List_J);
				return cb_list_J;
			}

			/// <summary>
			/// Native entry for list(long) on an overriding subclass.
			/// </summary>
			static IntPtr n_List_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector> (native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray turns the override's managed array into a Java array reference for the
				// caller.
				return JNIEnv.NewArray (__this.List (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the collector's list method, resolved against ServiceCollector's
			/// class, not the outer class.
			/// </summary>
			static IntPtr id_list_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.ServiceCollector']/method[@name='list' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("list", "(J)[Ljavax/jmdns/ServiceInfo;", "GetList_JHandler")]
			public virtual unsafe global::Javax.Jmdns.ServiceInfo[] List (long p0)
			{
				// The lookup uses this nested class's class_ref, so the ID belongs to the
				// collector's list and not to JmDNSImpl's list overloads.
				if (id_list_J == IntPtr.Zero)
					id_list_J = JNIEnv.GetMethodID (class_ref, "list", "(J)[Ljavax/jmdns/ServiceInfo;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The returned Java array is copied into a managed array, and its reference is
					// released through TransferLocalRef.
					if (GetType () == ThresholdType)
						return (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_J, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
					else
						return (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_list_J, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
				} finally {
				}
			}

			/// <summary>
			/// Connector for serviceAdded, one of the listener callbacks this class implements for
			/// IServiceListener.
			/// </summary>
			static Delegate cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
			static Delegate GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler ()
			{
				if (cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ == null)
					cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceAdded_Ljavax_jmdns_ServiceEvent_);
				return cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
			}

			/// <summary>
			/// Native entry when Java delivers serviceAdded to an overriding subclass; the
			/// ServiceEvent is wrapped with DoNotTransfer.
			/// </summary>
			static void n_ServiceAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ServiceAdded (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for serviceAdded.
			/// </summary>
			static IntPtr id_serviceAdded_Ljavax_jmdns_ServiceEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.ServiceCollector']/method[@name='serviceAdded' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
			[Register ("serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler")]
			public virtual unsafe void ServiceAdded (global::Javax.Jmdns.ServiceEvent p0)
			{
				// Calling this from C# runs Java's serviceAdded with the given event.
				if (id_serviceAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
					id_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same threshold rule as the outer class, using ServiceCollector's own
					// ThresholdType and ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for serviceRemoved.
			/// </summary>
			static Delegate cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
			static Delegate GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler ()
			{
				if (cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == null)
					cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_);
				return cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
			}

			/// <summary>
			/// Native entry for serviceRemoved on an overriding subclass; the event argument is
			/// wrapped before the override runs.
			/// </summary>
			static void n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ServiceRemoved (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for serviceRemoved.
			/// </summary>
			static IntPtr id_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.ServiceCollector']/method[@name='serviceRemoved' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
			[Register ("serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler")]
			public virtual unsafe void ServiceRemoved (global::Javax.Jmdns.ServiceEvent p0)
			{
				// Resolved against the collector's class like the other listener callbacks.
				if (id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
					id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The event's handle is passed as the single argument through the virtual or
					// non-virtual path.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for serviceResolved.
			/// </summary>
			static Delegate cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
			static Delegate GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler ()
			{
				if (cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ == null)
					cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceResolved_Ljavax_jmdns_ServiceEvent_);
				return cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
			}

			/// <summary>
			/// Native entry for serviceResolved when a managed subclass overrides it.
			/// </summary>
			static void n_ServiceResolved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.ServiceCollector> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ServiceResolved (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for serviceResolved.
			/// </summary>
			static IntPtr id_serviceResolved_Ljavax_jmdns_ServiceEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.ServiceCollector']/method[@name='serviceResolved' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceEvent']]"
			[Register ("serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler")]
			public virtual unsafe void ServiceResolved (global::Javax.Jmdns.ServiceEvent p0)
			{
				// Looked up once and reused for every event passed through this method.
				if (id_serviceResolved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
					id_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Dispatch matches serviceAdded and serviceRemoved.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Shutdown']"
		[Register ("javax/jmdns/impl/JmDNSImpl$Shutdown", DoNotGenerateAcw=true)]
		protected internal class Shutdown : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Global reference to JmDNSImpl$Shutdown, cached on first access.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/JmDNSImpl$Shutdown", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Shutdown); }
			}

			/// <summary>
			/// Wraps an existing Java Shutdown object; used by GetObject and by subclasses.
			/// </summary>
			protected Shutdown (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			

			/// <summary>
			/// Method ID of the constructor whose only parameter is a JmDNSImpl.
			/// </summary>
			static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Shutdown']/constructor[@name='JmDNSImpl.Shutdown' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
			protected unsafe Shutdown (global::Javax.Jmdns.Impl.JmDNSImpl __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass needs its own Java peer class, built through CreateInstance
				// rather than with JmDNSImpl$Shutdown's constructor ID.
				if (GetType () != typeof (Shutdown)) {
					// The constructor signature is built from the JNI name of the type that
					// declares the runtime type, and __self is passed as its only argument.
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", new JValue (__self)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// The constructor ID is cached after the first exact-type construction.
				if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				// __self goes by its Java handle, and SetHandle takes over the new object's local
				// reference.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (__self)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for run, which Shutdown implements for IRunnable.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Native entry for run when a managed subclass overrides Run; there are no arguments
			/// to convert.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.JmDNSImpl.Shutdown __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl.Shutdown> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for run.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl.Shutdown']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Resolved against Shutdown's class so the ID belongs to this nested type's run.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				try {
					// An exact Shutdown calls run virtually; a subclass calls Shutdown's own run
					// non-virtually, so an override that calls this base member does not recurse.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_run);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
				} finally {
				}
			}

		}
	}
}

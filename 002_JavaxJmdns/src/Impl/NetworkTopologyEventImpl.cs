/*
 * Wraps javax.jmdns.impl.NetworkTopologyEventImpl, a cloneable NetworkTopologyEvent whose Java
 * constructor takes a JmDNS instance and an InetAddress. DNS and InetAddress override the base
 * event's properties by calling getDNS and getInetAddress, and Clone wraps the result of the Java
 * clone method. Each member looks up its JNI method ID once and caches it statically. It then
 * compares the runtime type with ThresholdType to choose virtual or nonvirtual dispatch, while the
 * n_ callbacks let Java reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyEventImpl']"
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/NetworkTopologyEventImpl", DoNotGenerateAcw=true)]
	public class NetworkTopologyEventImpl : global::Javax.Jmdns.NetworkTopologyEvent, global::Java.Lang.ICloneable {

		/// <summary>
		/// Cached class reference for this Java type, kept apart from the base event's field by
		/// `new`.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/NetworkTopologyEventImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// When a managed subclass calls a base member, the nonvirtual call targets this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkTopologyEventImpl); }
		}

		/// <summary>
		/// Wraps an existing Java event without creating a new one; the nonzero-handle check in the
		/// public constructor relies on this path.
		/// </summary>
		protected NetworkTopologyEventImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljavax_jmdns_JmDNS_Ljava_net_InetAddress_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyEventImpl']/constructor[@name='NetworkTopologyEventImpl' and count(parameter)=2 and parameter[1][@type='javax.jmdns.JmDNS'] and parameter[2][@type='java.net.InetAddress']]"
		[Register (".ctor", "(Ljavax/jmdns/JmDNS;Ljava/net/InetAddress;)V", "")]
		public unsafe NetworkTopologyEventImpl (global::Javax.Jmdns.JmDNS p0, global::Java.Net.InetAddress p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java side already built the object, so constructing
			// another would leave two peers.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance makes the subclass's own Java class, passing
			// the JmDNS and InetAddress references unchanged.
			if (GetType () != typeof (NetworkTopologyEventImpl)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/JmDNS;Ljava/net/InetAddress;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor method ID is resolved once, and every later instance of this exact
			// type reuses it.
			if (id_ctor_Ljavax_jmdns_JmDNS_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_JmDNS_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/JmDNS;Ljava/net/InetAddress;)V");
			// The new Java object's local reference passes to this wrapper.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_JmDNS_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the getDNS callback delegate, which is created on the first request.
		/// </summary>
		static Delegate cb_getDNS;
		#pragma warning disable 0169
		static Delegate GetGetDNSHandler ()
		{
			if (cb_getDNS == null)
				cb_getDNS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDNS);
			return cb_getDNS;
		}

		/// <summary>
		/// Runs when Java calls getDNS on a managed subclass and returns the managed DNS value as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetDNS (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.NetworkTopologyEventImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NetworkTopologyEventImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DNS);
		}
		#pragma warning restore 0169

		static IntPtr id_getDNS;
		/// <summary>
		/// Overrides the base event's DNS by reading the Java getDNS result.
		/// </summary>
		public override unsafe global::Javax.Jmdns.JmDNS DNS {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyEventImpl']/method[@name='getDNS' and count(parameter)=0]"
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")]
			get {
				if (id_getDNS == IntPtr.Zero)
					id_getDNS = JNIEnv.GetMethodID (class_ref, "getDNS", "()Ljavax/jmdns/JmDNS;");
				try {

					// For this exact type the call is virtual; otherwise it is nonvirtual on
					// ThresholdClass, which stops a base call from re-entering a managed override.
					// GetObject takes over the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallObjectMethod  (Handle, id_getDNS), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.JmDNS> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDNS), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getInetAddress;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the getInetAddress callback delegate once, and every later request gets the same
		/// delegate.
		/// </summary>
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		/// <summary>
		/// Runs when Java calls getInetAddress on a managed subclass and passes back a fresh local
		/// reference to the managed value.
		/// </summary>
		static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.NetworkTopologyEventImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NetworkTopologyEventImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}
		#pragma warning restore 0169

		static IntPtr id_getInetAddress;
		public override unsafe global::Java.Net.InetAddress InetAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyEventImpl']/method[@name='getInetAddress' and count(parameter)=0]"
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				try {

					// Dispatch follows the same rule as DNS; a null reference from Java gives a
					// null InetAddress through GetObject.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_clone;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the clone callback delegate once and returns that cached delegate from then on.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Runs when Java calls clone on a managed subclass; the managed Clone result goes back to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.NetworkTopologyEventImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NetworkTopologyEventImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
		#pragma warning restore 0169

		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyEventImpl']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljavax/jmdns/impl/NetworkTopologyEventImpl;", "GetCloneHandler")]
		public virtual unsafe global::Javax.Jmdns.Impl.NetworkTopologyEventImpl Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljavax/jmdns/impl/NetworkTopologyEventImpl;");
			try {

				// For a managed subclass, the nonvirtual call runs this class's Java clone method.
				// The returned wrapper then takes over the local reference to the copy.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NetworkTopologyEventImpl> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NetworkTopologyEventImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_clone), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

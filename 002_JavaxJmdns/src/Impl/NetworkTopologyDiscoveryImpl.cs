/*
 * Wraps the Java class javax.jmdns.impl.NetworkTopologyDiscoveryImpl, which implements
 * INetworkTopologyDiscovery. Managed code can construct one, fetch its InetAddress array, and ask
 * whether an address on a given network interface should be used. The constructor,
 * getInetAddresses and useInetAddress each resolve a JNI method ID on first use and cache it in a
 * static field. Calls dispatch virtually when the object is exactly this type and nonvirtually
 * otherwise, and the n_ callbacks carry Java calls into managed overrides.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']"
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/NetworkTopologyDiscoveryImpl", DoNotGenerateAcw=true)]
	public class NetworkTopologyDiscoveryImpl : global::Java.Lang.Object, global::Javax.Jmdns.INetworkTopologyDiscovery {

		/// <summary>
		/// Caches the resolved Java class; `new` keeps it separate from the base wrapper's field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/NetworkTopologyDiscoveryImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkTopologyDiscoveryImpl); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this wrapper owns the
		/// reference it is given.
		/// </summary>
		protected NetworkTopologyDiscoveryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/constructor[@name='NetworkTopologyDiscoveryImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkTopologyDiscoveryImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java peer already exists, for example while Java is activating the managed
			// wrapper, no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is instantiated as its own Java class, so Java calls can reach
			// its overrides.
			if (GetType () != typeof (NetworkTopologyDiscoveryImpl)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Calls the cached no-argument Java constructor, and the wrapper takes ownership of
			// the returned local reference.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed getInetAddresses callback; it is built once
		/// and then reused.
		/// </summary>
		static Delegate cb_getInetAddresses;
		#pragma warning disable 0169
		static Delegate GetGetInetAddressesHandler ()
		{
			if (cb_getInetAddresses == null)
				cb_getInetAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddresses);
			return cb_getInetAddresses;
		}

		/// <summary>
		/// Runs when Java calls getInetAddresses on a managed subclass. NewArray copies the managed
		/// InetAddress[] into a new Java array and hands its local reference back to the caller.
		/// </summary>
		static IntPtr n_GetInetAddresses (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.NetworkTopologyDiscoveryImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NetworkTopologyDiscoveryImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetInetAddresses ());
		}
		#pragma warning restore 0169

		static IntPtr id_getInetAddresses;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/method[@name='getInetAddresses' and count(parameter)=0]"
		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler")]
		public virtual unsafe global::Java.Net.InetAddress[] GetInetAddresses ()
		{
			if (id_getInetAddresses == IntPtr.Zero)
				id_getInetAddresses = JNIEnv.GetMethodID (class_ref, "getInetAddresses", "()[Ljava/net/InetAddress;");
			try {
				// GetArray converts the returned Java array into a managed InetAddress[], and
				// TransferLocalRef lets it take over the array's local reference. The nonvirtual
				// branch serves managed subclasses that call this as a base method.
				if (GetType () == ThresholdType)
					return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
				else
					return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
			} finally {
			}
		}

		static Delegate cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		#pragma warning disable 0169
		static Delegate GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler ()
		{
			if (cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == null)
				cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_);
			return cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Java still owns the references for this and both arguments, so each is wrapped with
		/// DoNotTransfer. The bool from the managed, possibly overridden, UseInetAddress is
		/// returned unchanged.
		/// </summary>
		static bool n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.NetworkTopologyDiscoveryImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.NetworkTopologyDiscoveryImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.NetworkInterface p0 = global::Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UseInetAddress (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='NetworkTopologyDiscoveryImpl']/method[@name='useInetAddress' and count(parameter)=2 and parameter[1][@type='java.net.NetworkInterface'] and parameter[2][@type='java.net.InetAddress']]"
		[Register ("useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z", "GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler")]
		public virtual unsafe bool UseInetAddress (global::Java.Net.NetworkInterface p0, global::Java.Net.InetAddress p1)
		{
			if (id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z");
			try {
				// Both arguments travel as JValue references, and the boolean result comes back
				// directly from Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

	}
}

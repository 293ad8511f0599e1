/*
 * Wraps a Java object implementing javax.jmdns.NetworkTopologyDiscovery so managed code can call
 * getInetAddresses and useInetAddress through JNI. It also holds static callbacks that let Java
 * call a managed implementation instead. The constructor checks the handle against the interface
 * class and pins the object's own class as a global reference. Each outgoing call resolves its
 * method ID on that class once and caches it. Dispose frees the class reference before the base
 * releases the object.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns
{
    [global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery", DoNotGenerateAcw=true)]
    internal class INetworkTopologyDiscoveryInvoker : global::Java.Lang.Object, INetworkTopologyDiscovery {

        /// <summary>
        /// Runtime class of the wrapped object rather than the interface, kept as a global
        /// reference so it outlives the current JNI frame until Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs as the base-constructor argument, so an object that does not implement the
        /// interface throws InvalidCastException before the wrapper holds anything; the temporary
        /// local class reference is freed once it has been promoted.
        /// </summary>
        public INetworkTopologyDiscoveryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/NetworkTopologyDiscovery");

        public static new INetworkTopologyDiscovery GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<INetworkTopologyDiscovery> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.NetworkTopologyDiscovery"));
            return handle;
        }

        /// <summary>
        /// Zeroing the field after the delete makes a second Dispose skip DeleteGlobalRef, so the
        /// reference is freed at most once.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (INetworkTopologyDiscoveryInvoker); }
        }

        /// <summary>
        /// Built on first request and then reused, this delegate routes a Java call into
        /// n_GetInetAddresses.
        /// </summary>
        static Delegate cb_getInetAddresses;
        static Delegate GetGetInetAddressesHandler ()
        {
            if (cb_getInetAddresses == null)
                cb_getInetAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddresses);
            return cb_getInetAddresses;
        }

        /// <summary>
        /// Finds the managed peer without taking the caller's reference, then copies its managed
        /// result into a new Java array and returns that array's handle.
        /// </summary>
        static IntPtr n_GetInetAddresses (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.INetworkTopologyDiscovery __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetInetAddresses ());
        }

        /// <summary>
        /// Per-instance cache, zero until first use, because the ID comes from this instance's
        /// class_ref.
        /// </summary>
        IntPtr id_getInetAddresses;
        public unsafe global::Java.Net.InetAddress[] GetInetAddresses ()
        {
            if (id_getInetAddresses == IntPtr.Zero)
                id_getInetAddresses = JNIEnv.GetMethodID (class_ref, "getInetAddresses", "()[Ljava/net/InetAddress;");
            // The call yields a local array reference; TransferLocalRef hands it to GetArray,
            // which builds the managed InetAddress array.
            return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
        }

        static Delegate cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
        static Delegate GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler ()
        {
            if (cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == null)
                cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_);
            return cb_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
        }

        static bool n_UseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Javax.Jmdns.INetworkTopologyDiscovery __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Net.NetworkInterface p0 = global::Java.Lang.Object.GetObject<global::Java.Net.NetworkInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.UseInetAddress (p0, p1);
            return __ret;
        }

        IntPtr id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_;
        public unsafe bool UseInetAddress (global::Java.Net.NetworkInterface p0, global::Java.Net.InetAddress p1)
        {
            if (id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ == IntPtr.Zero)
                id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z");
            // Arguments sit on the stack in signature order, network interface then address,
            // matching the (NetworkInterface, InetAddress) descriptor above.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_useInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_, __args);
            return __ret;
        }

    }
}

/*
 * Lets managed code deliver network-topology events to a Java javax.jmdns.NetworkTopologyListener
 * through JNI, and provides static entry points through which Java can notify a managed listener.
 * Construction validates the handle and keeps a global reference to the object's concrete class.
 * inetAddressAdded and inetAddressRemoved each look up their method ID on that class on first use
 * and then pass the single event argument. Neither direction returns a value, so each call only
 * forwards the event.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns
{
    [global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyListener", DoNotGenerateAcw=true)]
    internal class INetworkTopologyListenerInvoker : global::Java.Lang.Object, INetworkTopologyListener {

        /// <summary>
        /// Global reference to the listener's actual class, needed because method IDs are looked up
        /// on it after the constructor's local reference is gone.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The handle is checked before the base constructor stores it, so a wrong object type
        /// fails with InvalidCastException and no class reference is created.
        /// </summary>
        public INetworkTopologyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Loaded once for the type; used only by Validate's instance check.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/NetworkTopologyListener");

        public static new INetworkTopologyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<INetworkTopologyListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.NetworkTopologyListener"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference once and clears it before the base disposes the object
        /// handle.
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
            get { return typeof (INetworkTopologyListenerInvoker); }
        }

        /// <summary>
        /// Created lazily and cached in a static field, so every managed listener shares one
        /// delegate for this callback.
        /// </summary>
        static Delegate cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
        static Delegate GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler ()
        {
            if (cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == null)
                cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_);
            return cb_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
        }

        /// <summary>
        /// Both the receiver and the event are wrapped with DoNotTransfer because the JNI
        /// references belong to the Java caller, not to these wrappers.
        /// </summary>
        static void n_InetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.INetworkTopologyListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyListener> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.NetworkTopologyEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InetAddressAdded (p0);
        }

        /// <summary>
        /// Zero means the method has not been resolved yet for this instance's class.
        /// </summary>
        IntPtr id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_;
        public unsafe void InetAddressAdded (global::Javax.Jmdns.NetworkTopologyEvent p0)
        {
            if (id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
                id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID (class_ref, "inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V");
            // One JValue holds the event; the descriptor takes a single NetworkTopologyEvent and
            // returns void.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_inetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_, __args);
        }

        static Delegate cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
        static Delegate GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler ()
        {
            if (cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == null)
                cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_);
            return cb_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
        }

        /// <summary>
        /// Same shape as the added callback: peers are found without ownership and the event is
        /// forwarded to the managed InetAddressRemoved.
        /// </summary>
        static void n_InetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.INetworkTopologyListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyListener> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.NetworkTopologyEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InetAddressRemoved (p0);
        }

        IntPtr id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_;
        public unsafe void InetAddressRemoved (global::Javax.Jmdns.NetworkTopologyEvent p0)
        {
            if (id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ == IntPtr.Zero)
                id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_ = JNIEnv.GetMethodID (class_ref, "inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_inetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_, __args);
        }

    }
}

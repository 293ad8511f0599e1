/*
 * Bridges javax.jmdns.ServiceListener between Java and managed code. The instance methods invoke
 * serviceAdded, serviceRemoved and serviceResolved on a wrapped Java listener, while the static n_
 * methods let Java invoke those events on a managed listener. The constructor verifies the handle
 * and keeps a global reference to its concrete class, and each outgoing method caches its method
 * ID from that class on its first call. All three events carry one ServiceEvent and return
 * nothing, so every method packs one argument and makes a void call.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns
{
    [global::Android.Runtime.Register ("javax/jmdns/ServiceListener", DoNotGenerateAcw=true)]
    internal class IServiceListenerInvoker : global::Java.Lang.Object, IServiceListener {

        /// <summary>
        /// Class of the wrapped object, held globally; it is zero after Dispose, and ThresholdClass
        /// returns whatever it currently holds.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate must pass before the base constructor takes the handle; on success the local
        /// class reference from GetObjectClass is turned into a global one and then released so no
        /// local slot stays in use.
        /// </summary>
        public IServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Interface class fetched when the type initializes and used only to test incoming
        /// handles.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/ServiceListener");

        public static new IServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IServiceListener> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the object's real class when it does not implement
        /// ServiceListener; otherwise returns the handle untouched.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.ServiceListener"));
            return handle;
        }

        /// <summary>
        /// Clearing the field after deleting it keeps a repeated Dispose from deleting the same
        /// global reference twice.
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
            get { return typeof (IServiceListenerInvoker); }
        }

        /// <summary>
        /// Static and created on first request, so one delegate serves every instance for the
        /// serviceAdded callback.
        /// </summary>
        static Delegate cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
        static Delegate GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler ()
        {
            if (cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ == null)
                cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceAdded_Ljavax_jmdns_ServiceEvent_);
            return cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
        }

        /// <summary>
        /// Entry from Java: wraps receiver and event without taking their references, then calls
        /// the managed ServiceAdded.
        /// </summary>
        static void n_ServiceAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.IServiceListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ServiceAdded (p0);
        }

        /// <summary>
        /// Per-instance method ID, resolved lazily from class_ref on the first ServiceAdded call.
        /// </summary>
        IntPtr id_serviceAdded_Ljavax_jmdns_ServiceEvent_;
        public unsafe void ServiceAdded (global::Javax.Jmdns.ServiceEvent p0)
        {
            if (id_serviceAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
                id_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V");
            // A single stack JValue carries the event, matching the one-argument void descriptor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, __args);
        }

        static Delegate cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
        static Delegate GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler ()
        {
            if (cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == null)
                cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_);
            return cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
        }

        /// <summary>
        /// Forwards a Java serviceRemoved call to the managed listener, with both references left
        /// owned by Java.
        /// </summary>
        static void n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.IServiceListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ServiceRemoved (p0);
        }

        IntPtr id_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
        public unsafe void ServiceRemoved (global::Javax.Jmdns.ServiceEvent p0)
        {
            if (id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
                id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, __args);
        }

        static Delegate cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
        static Delegate GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler ()
        {
            if (cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ == null)
                cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceResolved_Ljavax_jmdns_ServiceEvent_);
            return cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
        }

        /// <summary>
        /// Forwards a Java serviceResolved call the same way; the managed method returns void, so
        /// nothing goes back to Java.
        /// </summary>
        static void n_ServiceResolved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.IServiceListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ServiceResolved (p0);
        }

        IntPtr id_serviceResolved_Ljavax_jmdns_ServiceEvent_;
        /// <summary>
        /// Resolves serviceResolved on first use and then reuses the cached ID for this instance.
        /// </summary>
        public unsafe void ServiceResolved (global::Javax.Jmdns.ServiceEvent p0)
        {
            if (id_serviceResolved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
                id_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, __args);
        }

    }
}

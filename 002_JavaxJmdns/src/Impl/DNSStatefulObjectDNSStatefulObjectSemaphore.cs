/*
 * Wraps a Java semaphore object, nested in DNSStatefulObject, so managed code can create it and
 * call it through JNI. The public constructor builds the Java object from a string. SignalEvent
 * and WaitForEvent forward to the Java methods of the same names. The JNI class reference and the
 * method IDs are looked up on first use and then kept in static fields that every instance shares.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
    [Register("javax/jmdns/impl/DNSStatefulObject$DNSStatefulObjectSemaphore", DoNotGenerateAcw=true)]
    public sealed class DNSStatefulObjectDNSStatefulObjectSemaphore : Java.Lang.Object {
        /// <summary>
        /// Starts at zero and is filled by the FindClass call in class_ref on first access, so the
        /// class lookup happens once.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Binds an existing Java object; transfer decides whether this wrapper becomes responsible
        /// for releasing the passed reference.
        /// </summary>
        internal DNSStatefulObjectDNSStatefulObjectSemaphore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DNSStatefulObjectDNSStatefulObjectSemaphore (string p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the base constructor already bound a Java object, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference and is deleted after the constructor call on
            // both paths below.
            IntPtr native_p0 = JNIEnv.NewString (p0); 
            if (GetType () != typeof (DNSStatefulObjectDNSStatefulObjectSemaphore)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p0);
                return;
            }

            // The constructor's method ID is resolved once and reused by later constructions.
            if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
            SetHandle (
                    JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Resolves the Java class by its JNI name, caching it in java_class_handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("javax/jmdns/impl/DNSStatefulObject$DNSStatefulObjectSemaphore", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DNSStatefulObjectDNSStatefulObjectSemaphore); }
        }

        /// <summary>
        /// Method-ID caches; each stays zero until its method is first called.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;
        static IntPtr id_signalEvent;
        static IntPtr id_waitForEvent_J;
        [Register ("signalEvent", "()V", "")]
        public unsafe void SignalEvent ()
        {
            if (id_signalEvent == IntPtr.Zero)
                id_signalEvent = JNIEnv.GetMethodID (class_ref, "signalEvent", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_signalEvent);
        }

        [Register ("waitForEvent", "(J)V", "")]
        public unsafe void WaitForEvent (long p0)
        {
            if (id_waitForEvent_J == IntPtr.Zero)
                id_waitForEvent_J = JNIEnv.GetMethodID (class_ref, "waitForEvent", "(J)V");
            // p0 is passed unchanged as a Java long.
            JNIEnv.CallVoidMethod (Handle, id_waitForEvent_J, new JValue (p0));
        }

    }
}

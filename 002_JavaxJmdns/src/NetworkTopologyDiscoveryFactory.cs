/*
 * Binds the Java class NetworkTopologyDiscovery$Factory as a sealed managed type exposing its
 * static methods getInstance, classDelegate, newNetworkTopologyDiscovery and setClassDelegate.
 * Each is resolved once into a static method ID and then called through JNI on the shared class
 * reference. The file also defines the nested ClassDelegate interface and its invoker, so a Java
 * delegate can be called from managed code and a managed implementation can be called from Java.
 * Returned Java objects come back as local references that the wrapping call takes ownership of.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns
{
    [global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery$Factory", DoNotGenerateAcw=true)]
    public sealed class NetworkTopologyDiscoveryFactory : global::Java.Lang.Object {
        /// <summary>
        /// Cached JNI class handle filled by the first class_ref access; new hides the base member
        /// of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;

        internal NetworkTopologyDiscoveryFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// FindClass with the ref field looks the class up on first use and returns the cached
        /// handle afterwards.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("javax/jmdns/NetworkTopologyDiscovery$Factory", ref java_class_handle);
            }
        }

        /// <summary>
        /// Unlike the invokers, this returns the static class reference, shared by all instances
        /// and not released by this class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (NetworkTopologyDiscoveryFactory); }
        }

        /// <summary>
        /// Static because the method is static on one class; zero until the first Instance read.
        /// </summary>
        static IntPtr id_getInstance;
        public static unsafe global::Javax.Jmdns.INetworkTopologyDiscovery Instance {
            [Register ("getInstance", "()Ljavax/jmdns/NetworkTopologyDiscovery;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Ljavax/jmdns/NetworkTopologyDiscovery;");
                // Every read of Instance calls getInstance again; TransferLocalRef gives the
                // returned local reference to the new managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_classDelegate;
        [Register ("classDelegate", "()Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;", "")]
        public static unsafe global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate ClassDelegate ()
        {
            if (id_classDelegate == IntPtr.Zero)
                id_classDelegate = JNIEnv.GetStaticMethodID (class_ref, "classDelegate", "()Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;");
            // Reports the delegate currently installed on the Java side, wrapped as
            // IClassDelegate.
            return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate> (JNIEnv.CallStaticObjectMethod (class_ref, id_classDelegate), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_newNetworkTopologyDiscovery;
        /// <summary>
        /// Calls the static Java factory method directly and wraps the new discovery object it
        /// returns.
        /// </summary>
        [Register ("newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;", "")]
        protected static unsafe global::Javax.Jmdns.INetworkTopologyDiscovery NewNetworkTopologyDiscovery ()
        {
            if (id_newNetworkTopologyDiscovery == IntPtr.Zero)
                id_newNetworkTopologyDiscovery = JNIEnv.GetStaticMethodID (class_ref, "newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;");
            return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (JNIEnv.CallStaticObjectMethod (class_ref, id_newNetworkTopologyDiscovery), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_;
        [Register ("setClassDelegate", "(Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;)V", "")]
        public static unsafe void SetClassDelegate (global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate p0)
        {
            if (id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_ == IntPtr.Zero)
                id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setClassDelegate", "(Ljavax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate;)V");
            // The delegate is passed as the only JValue; the matching descriptor takes a
            // ClassDelegate and returns void.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setClassDelegate_Ljavax_jmdns_NetworkTopologyDiscovery_Factory_ClassDelegate_, __args);
        }

        /// <summary>
        /// Wraps a Java ClassDelegate object with the same validate, pin-class and cache-method-ID
        /// pattern as the listener and discovery invokers.
        /// </summary>
        [global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate", DoNotGenerateAcw=true)]
        internal class IClassDelegateInvoker : global::Java.Lang.Object, IClassDelegate {

            IntPtr class_ref;

            /// <summary>
            /// The handle must implement ClassDelegate before the base stores it; the object's
            /// concrete class is then held as a global reference.
            /// </summary>
            public IClassDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate");

            public static new IClassDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IClassDelegate> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.NetworkTopologyDiscovery.Factory.ClassDelegate"));
                return handle;
            }

            /// <summary>
            /// Frees the per-instance class reference at most once, then lets the base release the
            /// object.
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
                get { return typeof (IClassDelegateInvoker); }
            }

            /// <summary>
            /// Delegate created lazily for the handler named in IClassDelegate's Register
            /// attribute, which is how Java reaches a managed delegate.
            /// </summary>
            static Delegate cb_newNetworkTopologyDiscovery;
            static Delegate GetNewNetworkTopologyDiscoveryHandler ()
            {
                if (cb_newNetworkTopologyDiscovery == null)
                    cb_newNetworkTopologyDiscovery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewNetworkTopologyDiscovery);
                return cb_newNetworkTopologyDiscovery;
            }

            /// <summary>
            /// Calls the managed delegate and converts its result to a local JNI handle, the form a
            /// Java return value needs.
            /// </summary>
            static IntPtr n_NewNetworkTopologyDiscovery (IntPtr jnienv, IntPtr native__this)
            {
                global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.NetworkTopologyDiscoveryFactory.IClassDelegate> (native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.NewNetworkTopologyDiscovery ());
            }

            /// <summary>
            /// Instance field, because the ID is looked up on this object's own class rather than
            /// the static factory class.
            /// </summary>
            IntPtr id_newNetworkTopologyDiscovery;
            public unsafe global::Javax.Jmdns.INetworkTopologyDiscovery NewNetworkTopologyDiscovery ()
            {
                if (id_newNetworkTopologyDiscovery == IntPtr.Zero)
                    id_newNetworkTopologyDiscovery = JNIEnv.GetMethodID (class_ref, "newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;");
                return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.INetworkTopologyDiscovery> (JNIEnv.CallObjectMethod  (Handle, id_newNetworkTopologyDiscovery), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Register attribute names IClassDelegateInvoker as the wrapper used when a Java
        /// ClassDelegate reaches managed code.
        /// </summary>
        [global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate", "", "Javax.Jmdns.NetworkTopologyDiscoveryFactory/IClassDelegateInvoker")]
        public interface IClassDelegate : IJavaObject {

            [Register ("newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;", "GetNewNetworkTopologyDiscoveryHandler:Javax.Jmdns.NetworkTopologyDiscoveryFactory/IClassDelegateInvoker, dnsbinding")]
            global::Javax.Jmdns.INetworkTopologyDiscovery NewNetworkTopologyDiscovery ();

        }

    }
}

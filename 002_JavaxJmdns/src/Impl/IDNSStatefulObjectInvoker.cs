/*
 * Lets managed code use any Java object that implements DNSStatefulObject through the
 * IDNSStatefulObject interface, and lets Java call back into managed implementations of it. Each
 * interface member has two halves. A managed property or method resolves a method ID against
 * class_ref, the object's concrete Java class, and calls Java through JNI. A static n_ callback,
 * whose delegate is built once by a Get…Handler method, maps the incoming Java reference to its
 * managed object and forwards the call. The constructor takes a global class reference, and
 * Dispose releases it, so calls must happen between the two.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is produced for this type; it only binds to
    /// the existing Java interface.
    /// </summary>
    [Register("javax/jmdns/impl/DNSStatefulObject", DoNotGenerateAcw=true)]
    internal class IDNSStatefulObjectInvoker : Java.Lang.Object, IDNSStatefulObject {
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not the interface class.
        /// The method IDs below are resolved against it, so they are stored per instance rather
        /// than statically.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs as the base constructor's argument, so a handle that does not implement
        /// the interface throws before the base class receives it.
        /// </summary>
        public IDNSStatefulObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, valid only in the current JNI frame. It is
            // promoted to a global reference so it survives later calls, and the local one is then
            // freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// The interface class is resolved once, at type initialization, and is used only by
        /// Validate for the instance-of check.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/DNSStatefulObject");

        /// <summary>
        /// Returns the managed IDNSStatefulObject for a Java handle through the runtime's object
        /// lookup; transfer decides who frees the passed reference.
        /// </summary>
        public static global::Javax.Jmdns.Impl.IDNSStatefulObject GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged when the Java object implements the interface. Otherwise it
        /// throws InvalidCastException naming the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.DNSStatefulObject"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes the field, so a second Dispose skips the
        /// delete instead of freeing the same reference twice, then lets the base class release the
        /// object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Reports the concrete class held in class_ref rather than the interface class; after
        /// Dispose this is zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IDNSStatefulObjectInvoker); }
        }

        /// <summary>
        /// Static cache shared by all instances. GetGetDnsHandler wraps n_GetDns in a
        /// JNINativeWrapper delegate on the first request and returns the same delegate afterwards.
        /// </summary>
        static Delegate cb_getDns;
        static Delegate GetGetDnsHandler ()
        {
            if (cb_getDns == null)
                cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
            return cb_getDns;
        }

        /// <summary>
        /// Entry point for calls from Java. The incoming reference belongs to Java's call frame, so
        /// it is looked up with DoNotTransfer. The managed Dns value is returned as a new local JNI
        /// handle that Java receives.
        /// </summary>
        static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Dns);
        }

        /// <summary>
        /// Zero until the first Dns read, then holds the getDns method ID resolved against this
        /// instance's class_ref.
        /// </summary>
        IntPtr id_getDns;
        public unsafe global::Javax.Jmdns.Impl.JmDNSImpl Dns {
            get {
                if (id_getDns == IntPtr.Zero)
                    id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
                // Java returns a local reference. TransferLocalRef hands it to the managed
                // wrapper, which takes over releasing it.
                return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod  (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isAnnounced;
        static Delegate GetIsAnnouncedHandler ()
        {
            if (cb_isAnnounced == null)
                cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
            return cb_isAnnounced;
        }

        /// <summary>
        /// Forwards a Java call to the managed implementation's IsAnnounced. A boolean result needs
        /// no reference handling on the way back.
        /// </summary>
        static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAnnounced;
        }

        IntPtr id_isAnnounced;
        public unsafe bool IsAnnounced {
            get {
                if (id_isAnnounced == IntPtr.Zero)
                    id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
                // The Java boolean comes back directly, with no reference to release. The same
                // holds for every boolean member below.
                return JNIEnv.CallBooleanMethod  (Handle, id_isAnnounced);
            }
        }

        static Delegate cb_isAnnouncing;
        static Delegate GetIsAnnouncingHandler ()
        {
            if (cb_isAnnouncing == null)
                cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
            return cb_isAnnouncing;
        }

        /// <summary>
        /// Same forwarding pattern as n_IsAnnounced, for IsAnnouncing.
        /// </summary>
        static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAnnouncing;
        }

        /// <summary>
        /// Cached per instance, like every method ID in this class, because it is resolved against
        /// this object's class_ref.
        /// </summary>
        IntPtr id_isAnnouncing;
        public unsafe bool IsAnnouncing {
            get {
                if (id_isAnnouncing == IntPtr.Zero)
                    id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
                return JNIEnv.CallBooleanMethod  (Handle, id_isAnnouncing);
            }
        }

        static Delegate cb_isCanceled;
        static Delegate GetIsCanceledHandler ()
        {
            if (cb_isCanceled == null)
                cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
            return cb_isCanceled;
        }

        /// <summary>
        /// Maps the Java reference to its managed object without taking ownership, then returns
        /// IsCanceled.
        /// </summary>
        static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCanceled;
        }

        IntPtr id_isCanceled;
        public unsafe bool IsCanceled {
            get {
                if (id_isCanceled == IntPtr.Zero)
                    id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
                // Calls the Java isCanceled method on the wrapped object.
                return JNIEnv.CallBooleanMethod  (Handle, id_isCanceled);
            }
        }

        static Delegate cb_isCanceling;
        static Delegate GetIsCancelingHandler ()
        {
            if (cb_isCanceling == null)
                cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
            return cb_isCanceling;
        }

        /// <summary>
        /// Same forwarding pattern, for IsCanceling.
        /// </summary>
        static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCanceling;
        }

        IntPtr id_isCanceling;
        public unsafe bool IsCanceling {
            get {
                if (id_isCanceling == IntPtr.Zero)
                    id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
                // Calls the Java isCanceling method on the wrapped object.
                return JNIEnv.CallBooleanMethod  (Handle, id_isCanceling);
            }
        }

        static Delegate cb_isClosed;
        static Delegate GetIsClosedHandler ()
        {
            if (cb_isClosed == null)
                cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
            return cb_isClosed;
        }

        /// <summary>
        /// Same forwarding pattern, for IsClosed.
        /// </summary>
        static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsClosed;
        }

        IntPtr id_isClosed;
        public unsafe bool IsClosed {
            get {
                if (id_isClosed == IntPtr.Zero)
                    id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
                // Calls the Java isClosed method on the wrapped object.
                return JNIEnv.CallBooleanMethod  (Handle, id_isClosed);
            }
        }

        static Delegate cb_isClosing;
        static Delegate GetIsClosingHandler ()
        {
            if (cb_isClosing == null)
                cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
            return cb_isClosing;
        }

        /// <summary>
        /// Same forwarding pattern, for IsClosing.
        /// </summary>
        static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsClosing;
        }

        IntPtr id_isClosing;
        public unsafe bool IsClosing {
            get {
                if (id_isClosing == IntPtr.Zero)
                    id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
                // Calls the Java isClosing method on the wrapped object.
                return JNIEnv.CallBooleanMethod  (Handle, id_isClosing);
            }
        }

        static Delegate cb_isProbing;
        static Delegate GetIsProbingHandler ()
        {
            if (cb_isProbing == null)
                cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
            return cb_isProbing;
        }

        /// <summary>
        /// Same forwarding pattern, for IsProbing.
        /// </summary>
        static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsProbing;
        }

        IntPtr id_isProbing;
        public unsafe bool IsProbing {
            get {
                if (id_isProbing == IntPtr.Zero)
                    id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
                // Calls the Java isProbing method on the wrapped object.
                return JNIEnv.CallBooleanMethod  (Handle, id_isProbing);
            }
        }

        static Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for a callback that takes one object argument: the environment, the
        /// target and the task, returning a boolean.
        /// </summary>
        static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
        {
            if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
                cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
            return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
        }

        /// <summary>
        /// Both the target and the task argument are wrapped with DoNotTransfer, because their
        /// references belong to Java's call frame. The managed AdvanceState result goes straight
        /// back to Java.
        /// </summary>
        static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AdvanceState (p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
        /// <summary>
        /// The JNI signature fixes the parameter as a DNSTask and the result as a boolean.
        /// </summary>
        public unsafe bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
        {
            if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
                id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
            // new JValue(p0) passes the task's Java handle as the argument.
            bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
            return __ret;
        }

        static Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type is an Action because associateWithTask returns void. Its four pointers
        /// are the environment, the target, the task and the state.
        /// </summary>
        static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
        {
            if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
                cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
            return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        }

        /// <summary>
        /// Wraps the task and the state without taking ownership, then calls the managed
        /// AssociateWithTask with them in the same order.
        /// </summary>
        static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AssociateWithTask (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        /// <summary>
        /// Arguments go to Java in the order task, then state, matching the signature string.
        /// </summary>
        public unsafe void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
        {
            if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
                id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");
            JNIEnv.CallVoidMethod  (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
        }

        static Delegate cb_cancelState;
        static Delegate GetCancelStateHandler ()
        {
            if (cb_cancelState == null)
                cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
            return cb_cancelState;
        }

        /// <summary>
        /// Forwards to the managed CancelState and returns its boolean result to Java.
        /// </summary>
        static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CancelState ();
        }

        IntPtr id_cancelState;
        public unsafe bool CancelState ()
        {
            if (id_cancelState == IntPtr.Zero)
                id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");
            // Calls the Java cancelState method with no arguments and returns its boolean result.
            return JNIEnv.CallBooleanMethod  (Handle, id_cancelState);
        }

        static Delegate cb_closeState;
        static Delegate GetCloseStateHandler ()
        {
            if (cb_closeState == null)
                cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
            return cb_closeState;
        }

        /// <summary>
        /// Forwards to the managed CloseState and returns its boolean result to Java.
        /// </summary>
        static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CloseState ();
        }

        IntPtr id_closeState;
        public unsafe bool CloseState ()
        {
            if (id_closeState == IntPtr.Zero)
                id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");
            // Calls the Java closeState method with no arguments and returns its boolean result.
            return JNIEnv.CallBooleanMethod  (Handle, id_closeState);
        }

        static Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
        static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
        {
            if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
                cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
            return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        }

        /// <summary>
        /// Takes the same two arguments as the associate callback, but returns the managed boolean
        /// answer.
        /// </summary>
        static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsAssociatedWithTask (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        public unsafe bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
        {
            if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
                id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
            // Task and state are passed as two JValue arguments in signature order.
            bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
            return __ret;
        }

        static Delegate cb_recoverState;
        static Delegate GetRecoverStateHandler ()
        {
            if (cb_recoverState == null)
                cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
            return cb_recoverState;
        }

        /// <summary>
        /// Forwards to the managed RecoverState and returns its boolean result to Java.
        /// </summary>
        static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RecoverState ();
        }

        IntPtr id_recoverState;
        public unsafe bool RecoverState ()
        {
            if (id_recoverState == IntPtr.Zero)
                id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
            // Calls the Java recoverState method with no arguments and returns its boolean result.
            return JNIEnv.CallBooleanMethod  (Handle, id_recoverState);
        }

        static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
        /// <summary>
        /// This is an Action delegate because removeAssociationWithTask returns void; it takes the
        /// environment, the target and the task.
        /// </summary>
        static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
        {
            if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
                cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
            return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
        }

        /// <summary>
        /// Wraps the task without taking ownership, then calls the managed
        /// RemoveAssociationWithTask.
        /// </summary>
        static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAssociationWithTask (p0);
        }
#pragma warning restore 0169

        IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
        public unsafe void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
        {
            if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
                id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
            // Passes the task's handle as the single argument of the Java void method.
            JNIEnv.CallVoidMethod  (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
        }

        static Delegate cb_revertState;
        static Delegate GetRevertStateHandler ()
        {
            if (cb_revertState == null)
                cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
            return cb_revertState;
        }

        /// <summary>
        /// Forwards to the managed RevertState and returns its boolean result to Java.
        /// </summary>
        static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RevertState ();
        }

        IntPtr id_revertState;
        public unsafe bool RevertState ()
        {
            if (id_revertState == IntPtr.Zero)
                id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
            // Calls the Java revertState method with no arguments and returns its boolean result.
            return JNIEnv.CallBooleanMethod  (Handle, id_revertState);
        }

        static Delegate cb_waitForAnnounced_J;
        /// <summary>
        /// The long in this delegate type carries the Java long argument of waitForAnnounced.
        /// </summary>
        static Delegate GetWaitForAnnounced_JHandler ()
        {
            if (cb_waitForAnnounced_J == null)
                cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
            return cb_waitForAnnounced_J;
        }

        /// <summary>
        /// The long p0 is a primitive, so it is passed to the managed WaitForAnnounced unchanged,
        /// with no lookup.
        /// </summary>
        static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WaitForAnnounced (p0);
        }

        IntPtr id_waitForAnnounced_J;
        public unsafe bool WaitForAnnounced (long p0)
        {
            if (id_waitForAnnounced_J == IntPtr.Zero)
                id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");
            // p0 is sent as a Java long, and the boolean the Java method returns is handed back as
            // is.
            return JNIEnv.CallBooleanMethod  (Handle, id_waitForAnnounced_J, new JValue (p0));
        }

        static Delegate cb_waitForCanceled_J;
        static Delegate GetWaitForCanceled_JHandler ()
        {
            if (cb_waitForCanceled_J == null)
                cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
            return cb_waitForCanceled_J;
        }

        /// <summary>
        /// Same as n_WaitForAnnounced_J, for WaitForCanceled.
        /// </summary>
        static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Javax.Jmdns.Impl.IDNSStatefulObject __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.IDNSStatefulObject> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WaitForCanceled (p0);
        }

        IntPtr id_waitForCanceled_J;
        /// <summary>
        /// Resolves waitForCanceled with signature (J)Z against this instance's class on first use.
        /// </summary>
        public unsafe bool WaitForCanceled (long p0)
        {
            if (id_waitForCanceled_J == IntPtr.Zero)
                id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
            // p0 is sent as a Java long, and the boolean the Java method returns is handed back as
            // is.
            return JNIEnv.CallBooleanMethod  (Handle, id_waitForCanceled_J, new JValue (p0));
        }

    }
}

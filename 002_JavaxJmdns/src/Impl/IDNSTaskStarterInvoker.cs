/*
 * Lets managed code drive a Java object that implements the jmdns DNSTaskStarter interface, and
 * lets Java calls on that interface reach a managed implementation. The constructor checks that
 * the handle really is a DNSTaskStarter, then keeps a global reference to the object's concrete
 * class. Each outgoing method looks up its Java method ID against that class the first time it is
 * used, caches it, and makes a void JNI call on Handle. Each method also has a static n_ entry
 * point with a lazily built delegate that turns an incoming Java call into a call on the managed
 * interface. Dispose releases the class reference, so no outgoing call may run after it.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns.impl']/interface[@name='DNSTaskStarter']"
	[Register ("javax/jmdns/impl/DNSTaskStarter", DoNotGenerateAcw=true)]
	internal class IDNSTaskStarterInvoker : global::Java.Lang.Object, IDNSTaskStarter {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class;
		/// every GetMethodID below resolves against it, and Dispose owns its release.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs while the base constructor arguments are evaluated, so a handle of the
		/// wrong type throws before the base class takes the handle under the given ownership.
		/// </summary>
		public IDNSTaskStarterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one before being kept in a field.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed; deleting it
			// keeps the thread's local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolved once per type, when the static fields are first initialised; this interface
		/// class is used only by the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/DNSTaskStarter");

		/// <summary>
		/// Maps a raw handle to a managed IDNSTaskStarter through the runtime's wrapper lookup;
		/// transfer states whether that wrapper takes over the JNI reference.
		/// </summary>
		public static Javax.Jmdns.Impl.IDNSTaskStarter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the object implements the Java interface; otherwise it
		/// throws, naming the object's actual Java class so a bad cast can be traced.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.DNSTaskStarter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows mean a second Dispose does not delete the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The class reference is released before the base class disposes the object handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gives the binding runtime the concrete class, so method lookups see the implementing
		/// class rather than the bare interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IDNSTaskStarterInvoker); }
		}

		/// <summary>
		/// Static cache for the callback delegate, shared by every instance; null until the handler
		/// is first requested.
		/// </summary>
		static Delegate cb_cancelStateTimer;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_CancelStateTimer on first request and returns the cached
		/// one afterwards. The same pattern is used for every cb_ and Get…Handler pair below.
		/// </summary>
		static Delegate GetCancelStateTimerHandler ()
		{
			if (cb_cancelStateTimer == null)
				cb_cancelStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelStateTimer);
			return cb_cancelStateTimer;
		}

		/// <summary>
		/// Entry point for a Java call: jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object being called.
		/// </summary>
		static void n_CancelStateTimer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference alone; the lookup returns whatever
			// managed object stands for that Java instance, which need not be this invoker.
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelStateTimer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_cancelStateTimer;
		public unsafe void CancelStateTimer ()
		{
			// "()V" is the JNI signature of a method that takes no arguments and returns void; the
			// ID is fetched once and reused.
			if (id_cancelStateTimer == IntPtr.Zero)
				id_cancelStateTimer = JNIEnv.GetMethodID (class_ref, "cancelStateTimer", "()V");
			// Makes a virtual call, so the Java object's own implementation of cancelStateTimer
			// runs.
			JNIEnv.CallVoidMethod  (Handle, id_cancelStateTimer);
		}

		static Delegate cb_cancelTimer;
#pragma warning disable 0169
		static Delegate GetCancelTimerHandler ()
		{
			if (cb_cancelTimer == null)
				cb_cancelTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimer);
			return cb_cancelTimer;
		}

		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimer ();
		}
#pragma warning restore 0169

		IntPtr id_cancelTimer;
		/// <summary>
		/// Same lookup-then-call pattern as CancelStateTimer, aimed at the Java method cancelTimer.
		/// </summary>
		public unsafe void CancelTimer ()
		{
			if (id_cancelTimer == IntPtr.Zero)
				id_cancelTimer = JNIEnv.GetMethodID (class_ref, "cancelTimer", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancelTimer);
		}

		static Delegate cb_purgeStateTimer;
#pragma warning disable 0169
		static Delegate GetPurgeStateTimerHandler ()
		{
			if (cb_purgeStateTimer == null)
				cb_purgeStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeStateTimer);
			return cb_purgeStateTimer;
		}

		static void n_PurgeStateTimer (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeStateTimer ();
		}
#pragma warning restore 0169

		IntPtr id_purgeStateTimer;
		/// <summary>
		/// Calls purgeStateTimer on the wrapped object; its method ID is cached separately from the
		/// other timer methods.
		/// </summary>
		public unsafe void PurgeStateTimer ()
		{
			if (id_purgeStateTimer == IntPtr.Zero)
				id_purgeStateTimer = JNIEnv.GetMethodID (class_ref, "purgeStateTimer", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_purgeStateTimer);
		}

		static Delegate cb_purgeTimer;
#pragma warning disable 0169
		static Delegate GetPurgeTimerHandler ()
		{
			if (cb_purgeTimer == null)
				cb_purgeTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeTimer);
			return cb_purgeTimer;
		}

		static void n_PurgeTimer (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeTimer ();
		}
#pragma warning restore 0169

		IntPtr id_purgeTimer;
		/// <summary>
		/// Calls purgeTimer on the wrapped object, with no arguments and no return value.
		/// </summary>
		public unsafe void PurgeTimer ()
		{
			if (id_purgeTimer == IntPtr.Zero)
				id_purgeTimer = JNIEnv.GetMethodID (class_ref, "purgeTimer", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_purgeTimer);
		}

		static Delegate cb_startAnnouncer;
#pragma warning disable 0169
		static Delegate GetStartAnnouncerHandler ()
		{
			if (cb_startAnnouncer == null)
				cb_startAnnouncer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartAnnouncer);
			return cb_startAnnouncer;
		}

		static void n_StartAnnouncer (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAnnouncer ();
		}
#pragma warning restore 0169

		IntPtr id_startAnnouncer;
		/// <summary>
		/// Calls the Java startAnnouncer method, cached in its own id_ field.
		/// </summary>
		public unsafe void StartAnnouncer ()
		{
			if (id_startAnnouncer == IntPtr.Zero)
				id_startAnnouncer = JNIEnv.GetMethodID (class_ref, "startAnnouncer", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startAnnouncer);
		}

		static Delegate cb_startCanceler;
#pragma warning disable 0169
		static Delegate GetStartCancelerHandler ()
		{
			if (cb_startCanceler == null)
				cb_startCanceler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartCanceler);
			return cb_startCanceler;
		}

		static void n_StartCanceler (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartCanceler ();
		}
#pragma warning restore 0169

		IntPtr id_startCanceler;
		/// <summary>
		/// Calls the Java startCanceler method through the cached method ID.
		/// </summary>
		public unsafe void StartCanceler ()
		{
			if (id_startCanceler == IntPtr.Zero)
				id_startCanceler = JNIEnv.GetMethodID (class_ref, "startCanceler", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startCanceler);
		}

		static Delegate cb_startProber;
#pragma warning disable 0169
		static Delegate GetStartProberHandler ()
		{
			if (cb_startProber == null)
				cb_startProber = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartProber);
			return cb_startProber;
		}

		static void n_StartProber (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartProber ();
		}
#pragma warning restore 0169

		IntPtr id_startProber;
		/// <summary>
		/// Calls the Java startProber method through the cached method ID.
		/// </summary>
		public unsafe void StartProber ()
		{
			if (id_startProber == IntPtr.Zero)
				id_startProber = JNIEnv.GetMethodID (class_ref, "startProber", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startProber);
		}

		static Delegate cb_startReaper;
#pragma warning disable 0169
		static Delegate GetStartReaperHandler ()
		{
			if (cb_startReaper == null)
				cb_startReaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReaper);
			return cb_startReaper;
		}

		static void n_StartReaper (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartReaper ();
		}
#pragma warning restore 0169

		IntPtr id_startReaper;
		/// <summary>
		/// Calls the Java startReaper method through the cached method ID.
		/// </summary>
		public unsafe void StartReaper ()
		{
			if (id_startReaper == IntPtr.Zero)
				id_startReaper = JNIEnv.GetMethodID (class_ref, "startReaper", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startReaper);
		}

		static Delegate cb_startRenewer;
#pragma warning disable 0169
		static Delegate GetStartRenewerHandler ()
		{
			if (cb_startRenewer == null)
				cb_startRenewer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartRenewer);
			return cb_startRenewer;
		}

		static void n_StartRenewer (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartRenewer ();
		}
#pragma warning restore 0169

		IntPtr id_startRenewer;
		/// <summary>
		/// Calls the Java startRenewer method through the cached method ID.
		/// </summary>
		public unsafe void StartRenewer ()
		{
			if (id_startRenewer == IntPtr.Zero)
				id_startRenewer = JNIEnv.GetMethodID (class_ref, "startRenewer", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startRenewer);
		}

		/// <summary>
		/// Field and method names carry the JNI signature so that overloads of the same Java method
		/// would not clash.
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
		/// This callback receives an object handle and a raw Java int; the int needs no conversion
		/// and is passed through as is.
		/// </summary>
		static void n_StartResponder_Ljavax_jmdns_impl_DNSIncoming_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			// The DNSIncoming handle is wrapped without taking ownership, since the reference
			// belongs to the Java caller.
			Javax.Jmdns.Impl.DNSIncoming p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartResponder (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		/// <summary>
		/// The signature "(Ljavax/jmdns/impl/DNSIncoming;I)V" means one DNSIncoming object followed
		/// by an int, returning void.
		/// </summary>
		public unsafe void StartResponder (Javax.Jmdns.Impl.DNSIncoming p0, int p1)
		{
			if (id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == IntPtr.Zero)
				id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNIEnv.GetMethodID (class_ref, "startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V");
			// Arguments go into a stack-allocated JValue array whose order must match the
			// signature: index 0 is the object and index 1 is the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I, __args);
		}

		static Delegate cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
#pragma warning disable 0169
		static Delegate GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler ()
		{
			if (cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == null)
				cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_);
			return cb_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		}

		/// <summary>
		/// Same as the other callbacks, except that the single argument is a ServiceInfoImpl handle
		/// that is wrapped before dispatch.
		/// </summary>
		static void n_StartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceInfoResolver (p0);
		}
#pragma warning restore 0169

		IntPtr id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		/// <summary>
		/// Passes p0 as a JValue built from the managed wrapper, so the Java side receives that
		/// wrapper's object reference.
		/// </summary>
		public unsafe void StartServiceInfoResolver (Javax.Jmdns.Impl.ServiceInfoImpl p0)
		{
			if (id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_, __args);
		}

		static Delegate cb_startServiceResolver_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartServiceResolver_Ljava_lang_String_Handler ()
		{
			if (cb_startServiceResolver_Ljava_lang_String_ == null)
				cb_startServiceResolver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartServiceResolver_Ljava_lang_String_);
			return cb_startServiceResolver_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the object arguments, the Java string handle is copied into a managed string
		/// before the interface method is called.
		/// </summary>
		static void n_StartServiceResolver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartServiceResolver (p0);
		}
#pragma warning restore 0169

		IntPtr id_startServiceResolver_Ljava_lang_String_;
		/// <summary>
		/// Strings cannot be passed as wrappers, so a new Java string is created for the duration
		/// of the call.
		/// </summary>
		public unsafe void StartServiceResolver (string p0)
		{
			if (id_startServiceResolver_Ljava_lang_String_ == IntPtr.Zero)
				id_startServiceResolver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startServiceResolver", "(Ljava/lang/String;)V");
			// NewString returns a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_startServiceResolver_Ljava_lang_String_, __args);
			// The string's local reference is deleted only after the call returns, because the
			// Java method needs it while it runs.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_startTypeResolver;
#pragma warning disable 0169
		static Delegate GetStartTypeResolverHandler ()
		{
			if (cb_startTypeResolver == null)
				cb_startTypeResolver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTypeResolver);
			return cb_startTypeResolver;
		}

		/// <summary>
		/// Callback for the no-argument startTypeResolver, built like the others.
		/// </summary>
		static void n_StartTypeResolver (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.IDNSTaskStarter __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTypeResolver ();
		}
#pragma warning restore 0169

		IntPtr id_startTypeResolver;
		/// <summary>
		/// Calls the Java startTypeResolver method through the ID cached in id_startTypeResolver.
		/// </summary>
		public unsafe void StartTypeResolver ()
		{
			if (id_startTypeResolver == IntPtr.Zero)
				id_startTypeResolver = JNIEnv.GetMethodID (class_ref, "startTypeResolver", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startTypeResolver);
		}

	}
}

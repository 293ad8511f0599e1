/*
 * Wraps two Java classes nested in javax/jmdns/impl/DNSTaskStarter so .NET code can drive them
 * over JNI. DNSTaskStarterDNSTaskStarterImpl holds a handle to a Java object. Each of its methods
 * looks up a Java method ID once, stores it in a static field and then calls that method on the
 * handle. DNSTaskStarterFactory exposes the Java factory's static instance, its class-delegate
 * getter and setter, and starter creation. Its nested invoker covers both directions: it wraps
 * Java objects that implement the ClassDelegate interface, and it supplies the native callback
 * Java uses to reach a .NET IClassDelegate implementation.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	[Register ("javax/jmdns/impl/DNSTaskStarter$DNSTaskStarterImpl", DoNotGenerateAcw=true)]
	sealed public class DNSTaskStarterDNSTaskStarterImpl : Java.Lang.Object, Javax.Jmdns.Impl.IDNSTaskStarter
	{
		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills through the ref argument in class_ref; `new`
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal DNSTaskStarterDNSTaskStarterImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, zero until the first instance is built this way.
		/// </summary>
		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public DNSTaskStarterDNSTaskStarterImpl (Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this instance, so a second
			// Java object is not created.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// When the runtime type differs from this class, JNIEnv.CreateInstance builds the Java
			// object from the class registered for that runtime type, using the same constructor
			// signature.
			if (GetType () != typeof (DNSTaskStarterDNSTaskStarterImpl)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
			// NewObject returns a local reference; TransferLocalRef hands it to the wrapper, which
			// takes it over as its own handle.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolves the Java class on first access, then returns the handle cached in
		/// java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSTaskStarter$DNSTaskStarterImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and .NET
		/// type this wrapper level binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (DNSTaskStarterDNSTaskStarterImpl); }
		}

		static IntPtr id_cancelStateTimer;
		[Register ("cancelStateTimer", "()V", "")]
		public unsafe void CancelStateTimer ()
		{
			// The method ID is fetched only on the first call and reused afterwards; every
			// instance method below follows the same pattern.
			if (id_cancelStateTimer == IntPtr.Zero)
				id_cancelStateTimer = JNIEnv.GetMethodID (class_ref, "cancelStateTimer", "()V");
			// JNI CallVoidMethod dispatches virtually, so a Java override of cancelStateTimer runs
			// if the peer's class has one.
			JNIEnv.CallVoidMethod (Handle, id_cancelStateTimer);
		}

		static IntPtr id_cancelTimer;
		[Register ("cancelTimer", "()V", "")]
		public unsafe void CancelTimer ()
		{
			if (id_cancelTimer == IntPtr.Zero)
				id_cancelTimer = JNIEnv.GetMethodID (class_ref, "cancelTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelTimer);
		}

		static IntPtr id_purgeStateTimer;
		[Register ("purgeStateTimer", "()V", "")]
		public unsafe void PurgeStateTimer ()
		{
			if (id_purgeStateTimer == IntPtr.Zero)
				id_purgeStateTimer = JNIEnv.GetMethodID (class_ref, "purgeStateTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_purgeStateTimer);
		}

		static IntPtr id_purgeTimer;
		[Register ("purgeTimer", "()V", "")]
		public unsafe void PurgeTimer ()
		{
			if (id_purgeTimer == IntPtr.Zero)
				id_purgeTimer = JNIEnv.GetMethodID (class_ref, "purgeTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_purgeTimer);
		}

		static IntPtr id_startAnnouncer;
		[Register ("startAnnouncer", "()V", "")]
		public unsafe void StartAnnouncer ()
		{
			if (id_startAnnouncer == IntPtr.Zero)
				id_startAnnouncer = JNIEnv.GetMethodID (class_ref, "startAnnouncer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startAnnouncer);
		}

		static IntPtr id_startCanceler;
		[Register ("startCanceler", "()V", "")]
		public unsafe void StartCanceler ()
		{
			if (id_startCanceler == IntPtr.Zero)
				id_startCanceler = JNIEnv.GetMethodID (class_ref, "startCanceler", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startCanceler);
		}

		static IntPtr id_startProber;
		[Register ("startProber", "()V", "")]
		public unsafe void StartProber ()
		{
			if (id_startProber == IntPtr.Zero)
				id_startProber = JNIEnv.GetMethodID (class_ref, "startProber", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startProber);
		}

		static IntPtr id_startReaper;
		[Register ("startReaper", "()V", "")]
		public unsafe void StartReaper ()
		{
			if (id_startReaper == IntPtr.Zero)
				id_startReaper = JNIEnv.GetMethodID (class_ref, "startReaper", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startReaper);
		}

		static IntPtr id_startRenewer;
		[Register ("startRenewer", "()V", "")]
		public unsafe void StartRenewer ()
		{
			if (id_startRenewer == IntPtr.Zero)
				id_startRenewer = JNIEnv.GetMethodID (class_ref, "startRenewer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startRenewer);
		}

		static IntPtr id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I;
		[Register ("startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V", "")]
		public unsafe void StartResponder (Javax.Jmdns.Impl.DNSIncoming p0, int p1)
		{
			if (id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I == IntPtr.Zero)
				id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I = JNIEnv.GetMethodID (class_ref, "startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V");
			// p0 travels as its Java handle and p1 as a Java int, matching the (DNSIncoming, int)
			// signature.
			JNIEnv.CallVoidMethod (Handle, id_startResponder_Ljavax_jmdns_impl_DNSIncoming_I, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_;
		[Register ("startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", "")]
		public unsafe void StartServiceInfoResolver (Javax.Jmdns.Impl.ServiceInfoImpl p0)
		{
			if (id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V");
			JNIEnv.CallVoidMethod (Handle, id_startServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0));
		}

		static IntPtr id_startServiceResolver_Ljava_lang_String_;
		[Register ("startServiceResolver", "(Ljava/lang/String;)V", "")]
		public unsafe void StartServiceResolver (string p0)
		{
			if (id_startServiceResolver_Ljava_lang_String_ == IntPtr.Zero)
				id_startServiceResolver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startServiceResolver", "(Ljava/lang/String;)V");
			// The .NET string becomes a Java String local reference for the call's duration.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_startServiceResolver_Ljava_lang_String_, new JValue (native_p0));
			// Releasing the local reference right after the call keeps repeated calls from piling
			// up references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_startTypeResolver;
		[Register ("startTypeResolver", "()V", "")]
		public unsafe void StartTypeResolver ()
		{
			if (id_startTypeResolver == IntPtr.Zero)
				id_startTypeResolver = JNIEnv.GetMethodID (class_ref, "startTypeResolver", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startTypeResolver);
		}

	}

	/// <summary>
	/// Wraps the Java factory; its members reach Java statics through class_ref, except GetStarter,
	/// which calls through the instance handle.
	/// </summary>
	[Register ("javax/jmdns/impl/DNSTaskStarter$Factory", DoNotGenerateAcw=true)]
	sealed public class DNSTaskStarterFactory : Java.Lang.Object
	{
		internal static new IntPtr java_class_handle;

		internal DNSTaskStarterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSTaskStarter$Factory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (DNSTaskStarterFactory); }
		}

		static IntPtr id_getInstance;
		public static unsafe Javax.Jmdns.Impl.DNSTaskStarterFactory Instance {
			[Register ("getInstance", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory;");
				// Each read calls Java getInstance again, and the returned local reference is
				// handed to the wrapper that GetObject produces.
				return GetObject<Javax.Jmdns.Impl.DNSTaskStarterFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_classDelegate;
		[Register ("classDelegate", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;", "")]
		public static unsafe Javax.Jmdns.Impl.DNSTaskStarterFactory.IClassDelegate ClassDelegate ()
		{
			if (id_classDelegate == IntPtr.Zero)
				id_classDelegate = JNIEnv.GetStaticMethodID (class_ref, "classDelegate", "()Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;");
			// Reads the delegate currently registered on the Java side; the wrapper for a delegate
			// with no .NET class is the invoker below.
			return GetObject<Javax.Jmdns.Impl.DNSTaskStarterFactory.IClassDelegate> (JNIEnv.CallStaticObjectMethod (class_ref, id_classDelegate), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_;
		[Register ("getStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;", "")]
		public unsafe Javax.Jmdns.Impl.IDNSTaskStarter GetStarter (Javax.Jmdns.Impl.JmDNSImpl p0)
		{
			if (id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;");
			// getStarter is an instance method, so it runs on this factory's Handle rather than on
			// the class.
			Javax.Jmdns.Impl.IDNSTaskStarter __ret = GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (JNIEnv.CallObjectMethod (Handle, id_getStarter_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;
		[Register ("newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;", "")]
		protected static unsafe Javax.Jmdns.Impl.IDNSTaskStarter NewDNSTaskStarter (Javax.Jmdns.Impl.JmDNSImpl p0)
		{
			if (id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetStaticMethodID (class_ref, "newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;");
			// Static counterpart of GetStarter, called on the class itself with the same argument
			// and return types.
			Javax.Jmdns.Impl.IDNSTaskStarter __ret = GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (JNIEnv.CallStaticObjectMethod (class_ref, id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_;
		[Register ("setClassDelegate", "(Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;)V", "")]
		public static unsafe void SetClassDelegate (Javax.Jmdns.Impl.DNSTaskStarterFactory.IClassDelegate p0)
		{
			if (id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_ == IntPtr.Zero)
				id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setClassDelegate", "(Ljavax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate;)V");
			// p0 is passed as its Java handle, so the delegate has to be a Java-backed
			// IJavaObject.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setClassDelegate_Ljavax_jmdns_impl_DNSTaskStarter_Factory_ClassDelegate_, new JValue (p0));
		}

		/// <summary>
		/// Wraps Java objects that implement ClassDelegate when no .NET class exists for them; the
		/// Register attribute on IClassDelegate names this type as the invoker.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate", DoNotGenerateAcw=true)]
		internal class IClassDelegateInvoker : Java.Lang.Object, IClassDelegate {

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, kept per instance so
			/// method IDs resolve against the real class; a local reference would not outlive the
			/// current JNI frame.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a handle of the
			/// wrong type throws InvalidCastException before anything is wrapped.
			/// </summary>
			public IClassDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var c = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (c);
				// Only the global copy is kept; the local class reference from GetObjectClass is
				// freed here.
				JNIEnv.DeleteLocalRef (c);
			}

			/// <summary>
			/// The interface class is resolved once at type initialization and used only by
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate");

			public static IClassDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IClassDelegate> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.DNSTaskStarter.Factory.ClassDelegate"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the delete keeps a repeated Dispose from deleting the
				// same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (DNSTaskStarterFactory.IClassDelegateInvoker); }
			}

			#pragma warning disable 0169
			static Delegate cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;
			#pragma warning restore 0169

			/// <summary>
			/// The runtime calls this handler, named in the Register attribute on
			/// IClassDelegate.NewDNSTaskStarter, when it binds the native method for a .NET
			/// implementation; keeping the delegate in a static field reuses one instance and keeps
			/// it reachable while native code holds it.
			/// </summary>
			static Delegate GetNewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Entry point when Java calls newDNSTaskStarter on a .NET-implemented delegate. The
			/// incoming references belong to the JNI caller, so both are wrapped with
			/// DoNotTransfer.
			/// </summary>
			static IntPtr n_NewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IClassDelegate __this = GetObject<IClassDelegate> (native__this, JniHandleOwnership.DoNotTransfer);
				Javax.Jmdns.Impl.JmDNSImpl p0 = GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The .NET result becomes a new local JNI reference, which is what Java receives
				// as the return value.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewDNSTaskStarter (p0));
				return __ret;
			}

			/// <summary>
			/// An instance field rather than static, because the ID is looked up against this
			/// instance's own class_ref, which can be a different concrete class per wrapped
			/// object.
			/// </summary>
			IntPtr id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_;
			public unsafe Javax.Jmdns.Impl.IDNSTaskStarter NewDNSTaskStarter (Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				if (id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;");
				Javax.Jmdns.Impl.IDNSTaskStarter __ret = GetObject<Javax.Jmdns.Impl.IDNSTaskStarter> (JNIEnv.CallObjectMethod (Handle, id_newDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		/// <summary>
		/// Links the interface to the Java ClassDelegate interface and names the invoker type used
		/// to wrap Java objects that implement it.
		/// </summary>
		[Register ("javax/jmdns/impl/DNSTaskStarter$Factory$ClassDelegate", "", "Javax.Jmdns.Impl.DNSTaskStarterFactory/IClassDelegateInvoker")]
		public interface IClassDelegate : IJavaObject {

			/// <summary>
			/// The handler string names the static callback factory and the assembly, dnsbinding,
			/// where the runtime looks it up.
			/// </summary>
			[Register ("newDNSTaskStarter", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/impl/DNSTaskStarter;", "GetNewDNSTaskStarter_Ljavax_jmdns_impl_JmDNSImpl_Handler:Javax.Jmdns.Impl.DNSTaskStarterFactory/IClassDelegateInvoker, dnsbinding")]
			Javax.Jmdns.Impl.IDNSTaskStarter NewDNSTaskStarter (Javax.Jmdns.Impl.JmDNSImpl p0);

		}

	}
}

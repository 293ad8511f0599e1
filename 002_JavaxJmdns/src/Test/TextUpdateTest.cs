/*
 * Exposes the Java test class TextUpdateTest and its nested MockListener to managed code through
 * JNI, so C# can create instances, run their void test steps and read the listener's recorded
 * event lists. Each Java method has three cooperating pieces: a cached method ID used when managed
 * code calls into Java, a static n_ callback that Java invokes and that forwards to the managed
 * virtual, and a Get...Handler factory that builds and caches the delegate for that callback.
 * Class handles are resolved lazily through class_ref. Every managed-to-Java call compares the
 * runtime type with ThresholdType to choose virtual or nonvirtual dispatch.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Javax.Jmdns.Test {
	/// <summary>
	/// DoNotGenerateAcw marks that the Java class already exists, so no Java callable wrapper is
	/// produced for this type; the registered name is the JNI class path that FindClass uses below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/test/TextUpdateTest", DoNotGenerateAcw=true)]
	public class TextUpdateTest : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference filled in by the first FindClass call and shared by all
		/// instances; "new" hides the inherited member of the same name.
		/// </summary>
		internal   new static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first read and reuses java_class_handle afterwards, so every
		/// method-ID lookup in this class resolves against the same class.
		/// </summary>
		internal   new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/test/TextUpdateTest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together name the exact Java and managed types this
		/// wrapper binds; calls made on an instance of a managed subclass use them to reach this
		/// class's Java implementation instead of dispatching virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextUpdateTest); }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer says whether this wrapper takes over
		/// the JNI reference it is handed.
		/// </summary>
		protected TextUpdateTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up once and then reused.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextUpdateTest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so creating another would
			// leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be of the subclass's own Java peer
				// type so that overrides reach managed code; CreateInstance builds that peer from
				// the managed type with the ()V signature.
				if (GetType () != typeof (TextUpdateTest)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Only the exact type reaches here; the ID is fetched lazily and then kept in the
				// static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by NewObject to the wrapper,
				// which then becomes responsible for it.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's setup callback; null until GetSetupHandler first runs.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Setup; the runtime asks for it when binding native
		/// methods, and the delegate is created only on first use so later requests reuse one
		/// instance.
		/// </summary>
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Setup);
			return cb_setup;
		}

		/// <summary>
		/// Entry point when Java calls setup on an object routed to managed code: it finds the
		/// managed wrapper for native__this without taking ownership of the reference, then runs
		/// the virtual Setup, which may be an override.
		/// </summary>
		static void n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			TextUpdateTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Setup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for setup()V, shared by every instance.
		/// </summary>
		static IntPtr id_setup;
		[global::Android.Runtime.Register ("setup", "()V", "GetSetupHandler")]
		public virtual unsafe void Setup ()
		{
			// The ID is resolved against this class's class_ref, so it names this class's setup
			// even when called on a subclass instance.
			if (id_setup == IntPtr.Zero)
				id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
			try {

				// When the object is exactly TextUpdateTest, a normal virtual call lets Java pick
				// the implementation. For a managed subclass, a virtual call would come back
				// through n_Setup into the managed override, so an override calling base.Setup
				// would re-enter itself; the nonvirtual call runs the Java implementation on
				// ThresholdClass instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setup);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the testListenForTextUpdateOnOtherRegistry callback, built the same
		/// way as cb_setup.
		/// </summary>
		static Delegate cb_testListenForTextUpdateOnOtherRegistry;
#pragma warning disable 0169
		static Delegate GetTestListenForTextUpdateOnOtherRegistryHandler ()
		{
			if (cb_testListenForTextUpdateOnOtherRegistry == null)
				cb_testListenForTextUpdateOnOtherRegistry = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestListenForTextUpdateOnOtherRegistry);
			return cb_testListenForTextUpdateOnOtherRegistry;
		}

		/// <summary>
		/// Called from Java; resolves the wrapper from native__this and forwards to the managed
		/// virtual method.
		/// </summary>
		static void n_TestListenForTextUpdateOnOtherRegistry (IntPtr jnienv, IntPtr native__this)
		{
			TextUpdateTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestListenForTextUpdateOnOtherRegistry ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for testListenForTextUpdateOnOtherRegistry()V, resolved on the first managed
		/// call.
		/// </summary>
		static IntPtr id_testListenForTextUpdateOnOtherRegistry;
		[global::Android.Runtime.Register ("testListenForTextUpdateOnOtherRegistry", "()V", "GetTestListenForTextUpdateOnOtherRegistryHandler")]
		public virtual unsafe void TestListenForTextUpdateOnOtherRegistry ()
		{
			if (id_testListenForTextUpdateOnOtherRegistry == IntPtr.Zero)
				id_testListenForTextUpdateOnOtherRegistry = JNIEnv.GetMethodID (class_ref, "testListenForTextUpdateOnOtherRegistry", "()V");
			try {

				// Same dispatch rule as Setup: virtual for the exact type, nonvirtual through
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testListenForTextUpdateOnOtherRegistry);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testListenForTextUpdateOnOtherRegistry);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the testRenewExpiringRequests callback.
		/// </summary>
		static Delegate cb_testRenewExpiringRequests;
#pragma warning disable 0169
		static Delegate GetTestRenewExpiringRequestsHandler ()
		{
			if (cb_testRenewExpiringRequests == null)
				cb_testRenewExpiringRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestRenewExpiringRequests);
			return cb_testRenewExpiringRequests;
		}

		/// <summary>
		/// Java-to-managed bridge for testRenewExpiringRequests; it receives only the JNI
		/// environment and the receiver.
		/// </summary>
		static void n_TestRenewExpiringRequests (IntPtr jnienv, IntPtr native__this)
		{
			TextUpdateTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestRenewExpiringRequests ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; a zero value means it has not been looked up yet.
		/// </summary>
		static IntPtr id_testRenewExpiringRequests;
		[global::Android.Runtime.Register ("testRenewExpiringRequests", "()V", "GetTestRenewExpiringRequestsHandler")]
		public virtual unsafe void TestRenewExpiringRequests ()
		{
			if (id_testRenewExpiringRequests == IntPtr.Zero)
				id_testRenewExpiringRequests = JNIEnv.GetMethodID (class_ref, "testRenewExpiringRequests", "()V");
			try {

				// Chooses virtual or nonvirtual invocation exactly as the other test methods do.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testRenewExpiringRequests);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testRenewExpiringRequests);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the testSubtype callback.
		/// </summary>
		static Delegate cb_testSubtype;
#pragma warning disable 0169
		static Delegate GetTestSubtypeHandler ()
		{
			if (cb_testSubtype == null)
				cb_testSubtype = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestSubtype);
			return cb_testSubtype;
		}

		static void n_TestSubtype (IntPtr jnienv, IntPtr native__this)
		{
			TextUpdateTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestSubtype ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for testSubtype()V.
		/// </summary>
		static IntPtr id_testSubtype;
		[global::Android.Runtime.Register ("testSubtype", "()V", "GetTestSubtypeHandler")]
		public virtual unsafe void TestSubtype ()
		{
			if (id_testSubtype == IntPtr.Zero)
				id_testSubtype = JNIEnv.GetMethodID (class_ref, "testSubtype", "()V");
			try {

				// Virtual call for the exact type, nonvirtual Java base call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testSubtype);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testSubtype);
			} finally {
			}
		}
		
		/// <summary>
		/// Binds the nested Java class TextUpdateTest$MockListener with its own class reference and
		/// method IDs, separate from the outer class's statics of the same names. It implements
		/// IServiceListener, so it can be passed wherever that listener interface is expected, and
		/// adds reset plus three accessors for recorded events.
		/// </summary>
		[global::Android.Runtime.Register ("javax/jmdns/test/TextUpdateTest$MockListener", DoNotGenerateAcw=true)]
		public class MockListener : global::Java.Lang.Object, global::Javax.Jmdns.IServiceListener {
			internal   new static IntPtr java_class_handle;
			/// <summary>
			/// The $ in the path is the JNI form for a nested Java class; this handle is cached
			/// apart from the outer class's java_class_handle.
			/// </summary>
			internal   new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/test/TextUpdateTest$MockListener", ref java_class_handle);
				}
			}

			/// <summary>
			/// Thresholds for MockListener itself, so calls from subclasses reach MockListener's
			/// Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MockListener); }
			}

			/// <summary>
			/// Wraps an existing Java MockListener reference.
			/// </summary>
			protected MockListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe MockListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same construction rules as the outer class: keep an existing handle, create a
				// subclass peer for derived types, otherwise call the Java no-argument
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (MockListener)) {
						SetHandle (
								JNIEnv.CreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the reset callback.
			/// </summary>
			static Delegate cb_reset;
#pragma warning disable 0169
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
				return cb_reset;
			}

			/// <summary>
			/// Forwards Java's reset call to the managed virtual Reset.
			/// </summary>
			static void n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Test.TextUpdateTest.MockListener __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest.MockListener> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Reset ();
			}
#pragma warning restore 0169

			static IntPtr id_reset;
			[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
			public virtual unsafe void Reset ()
			{
				// Method ID for reset()V, resolved once against MockListener's class_ref.
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
				try {

					// Nonvirtual dispatch for subclasses runs MockListener's Java reset rather
					// than routing back into a managed override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_reset);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_reset);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for serviceAdded; its delegate type has a third IntPtr for the event
			/// argument.
			/// </summary>
			static Delegate cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
			static Delegate GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler ()
			{
				if (cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ == null)
					cb_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceAdded_Ljavax_jmdns_ServiceEvent_);
				return cb_serviceAdded_Ljavax_jmdns_ServiceEvent_;
			}

			/// <summary>
			/// Called from Java with the receiver and the event as raw JNI references; both are
			/// wrapped without taking ownership, because the JNI caller owns those local
			/// references.
			/// </summary>
			static void n_ServiceAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Javax.Jmdns.Test.TextUpdateTest.MockListener __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest.MockListener> (native__this, JniHandleOwnership.DoNotTransfer);
				// The event argument becomes a managed ServiceEvent wrapper before the virtual
				// ServiceAdded is called.
				global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ServiceAdded (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for serviceAdded with one ServiceEvent parameter and a void return.
			/// </summary>
			static IntPtr id_serviceAdded_Ljavax_jmdns_ServiceEvent_;
			[global::Android.Runtime.Register ("serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler")]
			public virtual unsafe void ServiceAdded (global::Javax.Jmdns.ServiceEvent p0)
			{
				if (id_serviceAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
					id_serviceAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V");
				try {
					// A one-slot argument array on the stack carries the event to JNI; JValue
					// wraps the Java handle of p0.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// The same virtual-or-nonvirtual choice, now passing the argument array.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_serviceAdded_Ljavax_jmdns_ServiceEvent_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for serviceRemoved, shaped like the serviceAdded one.
			/// </summary>
			static Delegate cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
			static Delegate GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler ()
			{
				if (cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == null)
					cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_);
				return cb_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
			}

			static void n_ServiceRemoved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Javax.Jmdns.Test.TextUpdateTest.MockListener __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest.MockListener> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ServiceRemoved (p0);
			}
#pragma warning restore 0169

			static IntPtr id_serviceRemoved_Ljavax_jmdns_ServiceEvent_;
			[global::Android.Runtime.Register ("serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler")]
			public virtual unsafe void ServiceRemoved (global::Javax.Jmdns.ServiceEvent p0)
			{
				if (id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
					id_serviceRemoved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V");
				try {
					// Packs the removed-service event as the single JNI argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_serviceRemoved_Ljavax_jmdns_ServiceEvent_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the serviceResolved callback.
			/// </summary>
			static Delegate cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
#pragma warning disable 0169
			static Delegate GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler ()
			{
				if (cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ == null)
					cb_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceResolved_Ljavax_jmdns_ServiceEvent_);
				return cb_serviceResolved_Ljavax_jmdns_ServiceEvent_;
			}

			static void n_ServiceResolved_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the receiver and then the event argument before forwarding to the
				// managed ServiceResolved.
				Javax.Jmdns.Test.TextUpdateTest.MockListener __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest.MockListener> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ServiceResolved (p0);
			}
#pragma warning restore 0169

			static IntPtr id_serviceResolved_Ljavax_jmdns_ServiceEvent_;
			[global::Android.Runtime.Register ("serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler")]
			public virtual unsafe void ServiceResolved (global::Javax.Jmdns.ServiceEvent p0)
			{
				if (id_serviceResolved_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
					id_serviceResolved_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_serviceResolved_Ljavax_jmdns_ServiceEvent_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for servicesAdded; it is a Func because the Java method returns a
			/// List.
			/// </summary>
			static Delegate cb_servicesAdded;
#pragma warning disable 0169
			static Delegate GetServicesAddedHandler ()
			{
				if (cb_servicesAdded == null)
					cb_servicesAdded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ServicesAdded);
				return cb_servicesAdded;
			}

			/// <summary>
			/// Java-to-managed call: the managed method's IList result is converted back into a
			/// local JNI reference that Java receives as a java.util.List.
			/// </summary>
			static IntPtr n_ServicesAdded (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Test.TextUpdateTest.MockListener __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest.MockListener> (native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces the handle that the JNI caller gets back as the
				// method's return value.
				return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.ToLocalJniHandle (__this.ServicesAdded ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for servicesAdded()Ljava/util/List;.
			/// </summary>
			static IntPtr id_servicesAdded;
			[global::Android.Runtime.Register ("servicesAdded", "()Ljava/util/List;", "GetServicesAddedHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Javax.Jmdns.ServiceEvent> ServicesAdded ()
			{
				if (id_servicesAdded == IntPtr.Zero)
					id_servicesAdded = JNIEnv.GetMethodID (class_ref, "servicesAdded", "()Ljava/util/List;");
				try {

					// The returned Java List local reference is handed to JavaList with
					// TransferLocalRef, so the resulting managed list owns it; the ServiceEvent
					// element type is applied on the managed side.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_servicesAdded), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_servicesAdded), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the servicesRemoved callback.
			/// </summary>
			static Delegate cb_servicesRemoved;
#pragma warning disable 0169
			static Delegate GetServicesRemovedHandler ()
			{
				if (cb_servicesRemoved == null)
					cb_servicesRemoved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ServicesRemoved);
				return cb_servicesRemoved;
			}

			static IntPtr n_ServicesRemoved (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Test.TextUpdateTest.MockListener __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest.MockListener> (native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed list of removed events back to a Java List handle for the
				// caller.
				return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.ToLocalJniHandle (__this.ServicesRemoved ());
			}
#pragma warning restore 0169

			static IntPtr id_servicesRemoved;
			[global::Android.Runtime.Register ("servicesRemoved", "()Ljava/util/List;", "GetServicesRemovedHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Javax.Jmdns.ServiceEvent> ServicesRemoved ()
			{
				if (id_servicesRemoved == IntPtr.Zero)
					id_servicesRemoved = JNIEnv.GetMethodID (class_ref, "servicesRemoved", "()Ljava/util/List;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_servicesRemoved), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_servicesRemoved), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the servicesResolved callback.
			/// </summary>
			static Delegate cb_servicesResolved;
#pragma warning disable 0169
			static Delegate GetServicesResolvedHandler ()
			{
				if (cb_servicesResolved == null)
					cb_servicesResolved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ServicesResolved);
				return cb_servicesResolved;
			}

			static IntPtr n_ServicesResolved (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Test.TextUpdateTest.MockListener __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.TextUpdateTest.MockListener> (native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.ToLocalJniHandle (__this.ServicesResolved ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for servicesResolved, resolved on first use.
			/// </summary>
			static IntPtr id_servicesResolved;
			[global::Android.Runtime.Register ("servicesResolved", "()Ljava/util/List;", "GetServicesResolvedHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Javax.Jmdns.ServiceEvent> ServicesResolved ()
			{
				if (id_servicesResolved == IntPtr.Zero)
					id_servicesResolved = JNIEnv.GetMethodID (class_ref, "servicesResolved", "()Ljava/util/List;");
				try {

					// Same list-returning dispatch as servicesAdded and servicesRemoved, reading
					// the resolved-events list instead.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_servicesResolved), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Javax.Jmdns.ServiceEvent>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_servicesResolved), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

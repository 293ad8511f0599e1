/*
 * Wraps a Java class through JNI so managed code can construct it and call Setup and eleven other
 * void, no-argument Java methods, and so Java can call back into managed overrides of them. Each
 * Java method has three parts: a method ID used by the public wrapper, a cached callback delegate
 * returned by a handler getter named in its Register attribute, and a static n_ entry point that
 * the delegate wraps. Managed calls run from the public wrapper to a JNI call on the instance's
 * Handle. Callbacks run from Java to the n_ method and then to the managed virtual method. The
 * class handle and every ID and delegate are static, shared by all instances, and filled only on
 * first use.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Test {
	[global::Android.Runtime.Register ("javax/jmdns/test/JmDNSTest", DoNotGenerateAcw=true)]
	public partial class JmDNSTest : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle; it starts at zero and is filled through class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets the lookup store the found handle in the static
				// field for later reads.
				return JNIEnv.FindClass ("javax/jmdns/test/JmDNSTest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both name the class this binding wraps; each wrapper
		/// compares the runtime type with ThresholdType to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JmDNSTest); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says how ownership of javaReference
		/// passes to the wrapper.
		/// </summary>
		protected JmDNSTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved on the first direct construction
		/// and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public JmDNSTest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set when the body runs, a Java object is attached and no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs a Java object of the class mapped to its own runtime
				// type, so CreateInstance builds it from GetType() with the same ()V signature.
				if (GetType () != typeof (JmDNSTest)) {
					// TransferLocalRef hands the new local reference to this wrapper, which then
					// owns it.
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// For example, the first plain JmDNSTest() resolves <init> with signature ()V and
				// stores the ID, and every later construction skips the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setup callback, built once by GetSetupHandler.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Setup; it supplies the delegate
		/// bound to Java's setup.
		/// </summary>
		static Delegate GetSetupHandler ()
		{
			// CreateDelegate wraps n_Setup for native callers, and the null check keeps a single
			// delegate instance.
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Setup);
			return cb_setup;
		}

		/// <summary>
		/// Entry point when Java invokes setup on an object that has a managed peer; jnienv is not
		/// used.
		/// </summary>
		static void n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller keeps ownership of native__this; the lookup only
			// finds or makes the managed wrapper for it.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override of Setup runs here.
			__this.Setup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java setup, zero until Setup is first called.
		/// </summary>
		static IntPtr id_setup;
		[Register ("setup", "()V", "GetSetupHandler")]
		public virtual unsafe void Setup ()
		{
			if (id_setup == IntPtr.Zero)
				id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
			try {
				// When the runtime type is exactly JmDNSTest, a normal virtual JNI call is made.
				// For a subclass, the nonvirtual call targets this class's Java code, because a
				// virtual call would reach the subclass override, which could call base.Setup and
				// come back here in a loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setup);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for testCreate, following the same scheme as setup.
		/// </summary>
		static Delegate cb_testCreate;
#pragma warning disable 0169
		static Delegate GetTestCreateHandler ()
		{
			if (cb_testCreate == null)
				cb_testCreate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestCreate);
			return cb_testCreate;
		}

		static void n_TestCreate (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java reference; for a subclass instance, its
			// TestCreate override receives the call.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestCreate ();
		}
#pragma warning restore 0169

		static IntPtr id_testCreate;
		[Register ("testCreate", "()V", "GetTestCreateHandler")]
		public virtual unsafe void TestCreate ()
		{
			// The ID is looked up against class_ref, so all instances and subclasses share the one
			// static value.
			if (id_testCreate == IntPtr.Zero)
				id_testCreate = JNIEnv.GetMethodID (class_ref, "testCreate", "()V");
			try {
				// For example, on a plain JmDNSTest GetType() equals ThresholdType and
				// CallVoidMethod runs; on a subclass instance CallNonvirtualVoidMethod runs with
				// class_ref as the class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testCreate);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testCreate);
			} finally {
			}
		}

		static Delegate cb_testCreateINet;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for testCreateINet; after the first call it returns the same delegate
		/// every time.
		/// </summary>
		static Delegate GetTestCreateINetHandler ()
		{
			if (cb_testCreateINet == null)
				cb_testCreateINet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestCreateINet);
			return cb_testCreateINet;
		}

		static void n_TestCreateINet (IntPtr jnienv, IntPtr native__this)
		{
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestCreateINet ();
		}
#pragma warning restore 0169

		static IntPtr id_testCreateINet;
		[Register ("testCreateINet", "()V", "GetTestCreateINetHandler")]
		public virtual unsafe void TestCreateINet ()
		{
			// The name and ()V signature must match the Java method exactly, or the lookup fails.
			if (id_testCreateINet == IntPtr.Zero)
				id_testCreateINet = JNIEnv.GetMethodID (class_ref, "testCreateINet", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testCreateINet);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testCreateINet);
			} finally {
			}
		}

		static Delegate cb_testListMyService;
#pragma warning disable 0169
		static Delegate GetTestListMyServiceHandler ()
		{
			if (cb_testListMyService == null)
				cb_testListMyService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestListMyService);
			return cb_testListMyService;
		}

		static void n_TestListMyService (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is the Java object receiving the call; jnienv is not used.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestListMyService ();
		}
#pragma warning restore 0169

		static IntPtr id_testListMyService;
		[Register ("testListMyService", "()V", "GetTestListMyServiceHandler")]
		public virtual unsafe void TestListMyService ()
		{
			if (id_testListMyService == IntPtr.Zero)
				id_testListMyService = JNIEnv.GetMethodID (class_ref, "testListMyService", "()V");
			try {
				// Handle is the Java object attached by a constructor, and the call runs on it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testListMyService);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testListMyService);
			} finally {
			}
		}

		static Delegate cb_testListenForMyService;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request only; later requests reuse cb_testListenForMyService.
		/// </summary>
		static Delegate GetTestListenForMyServiceHandler ()
		{
			if (cb_testListenForMyService == null)
				cb_testListenForMyService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestListenForMyService);
			return cb_testListenForMyService;
		}

		static void n_TestListenForMyService (IntPtr jnienv, IntPtr native__this)
		{
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestListenForMyService ();
		}
#pragma warning restore 0169

		static IntPtr id_testListenForMyService;
		[Register ("testListenForMyService", "()V", "GetTestListenForMyServiceHandler")]
		public virtual unsafe void TestListenForMyService ()
		{
			if (id_testListenForMyService == IntPtr.Zero)
				id_testListenForMyService = JNIEnv.GetMethodID (class_ref, "testListenForMyService", "()V");
			try {
				// Same dispatch choice as Setup: a virtual call for an exact JmDNSTest, a
				// nonvirtual call for subclasses so an override calling base does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testListenForMyService);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testListenForMyService);
			} finally {
			}
		}

		static Delegate cb_testListenForMyServiceAndList;
#pragma warning disable 0169
		static Delegate GetTestListenForMyServiceAndListHandler ()
		{
			if (cb_testListenForMyServiceAndList == null)
				cb_testListenForMyServiceAndList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestListenForMyServiceAndList);
			return cb_testListenForMyServiceAndList;
		}

		static void n_TestListenForMyServiceAndList (IntPtr jnienv, IntPtr native__this)
		{
			// A lookup with DoNotTransfer leaves the Java reference owned by the caller.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestListenForMyServiceAndList ();
		}
#pragma warning restore 0169

		static IntPtr id_testListenForMyServiceAndList;
		/// <summary>
		/// The attribute maps the Java name and signature to this method and names the handler
		/// getter used for callbacks from Java.
		/// </summary>
		[Register ("testListenForMyServiceAndList", "()V", "GetTestListenForMyServiceAndListHandler")]
		public virtual unsafe void TestListenForMyServiceAndList ()
		{
			if (id_testListenForMyServiceAndList == IntPtr.Zero)
				id_testListenForMyServiceAndList = JNIEnv.GetMethodID (class_ref, "testListenForMyServiceAndList", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testListenForMyServiceAndList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testListenForMyServiceAndList);
			} finally {
			}
		}

		static Delegate cb_testListenForServiceOnOtherRegistry;
#pragma warning disable 0169
		static Delegate GetTestListenForServiceOnOtherRegistryHandler ()
		{
			// The null check means the wrapping delegate is created only once for this callback.
			if (cb_testListenForServiceOnOtherRegistry == null)
				cb_testListenForServiceOnOtherRegistry = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestListenForServiceOnOtherRegistry);
			return cb_testListenForServiceOnOtherRegistry;
		}

		static void n_TestListenForServiceOnOtherRegistry (IntPtr jnienv, IntPtr native__this)
		{
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestListenForServiceOnOtherRegistry ();
		}
#pragma warning restore 0169

		static IntPtr id_testListenForServiceOnOtherRegistry;
		[Register ("testListenForServiceOnOtherRegistry", "()V", "GetTestListenForServiceOnOtherRegistryHandler")]
		public virtual unsafe void TestListenForServiceOnOtherRegistry ()
		{
			// The method ID stays zero until this wrapper first runs, then is reused by every
			// instance.
			if (id_testListenForServiceOnOtherRegistry == IntPtr.Zero)
				id_testListenForServiceOnOtherRegistry = JNIEnv.GetMethodID (class_ref, "testListenForServiceOnOtherRegistry", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testListenForServiceOnOtherRegistry);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testListenForServiceOnOtherRegistry);
			} finally {
			}
		}

		static Delegate cb_testQueryMyService;
#pragma warning disable 0169
		static Delegate GetTestQueryMyServiceHandler ()
		{
			if (cb_testQueryMyService == null)
				cb_testQueryMyService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestQueryMyService);
			return cb_testQueryMyService;
		}

		static void n_TestQueryMyService (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's call to the managed virtual TestQueryMyService, so an override runs
			// instead of this wrapper.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestQueryMyService ();
		}
#pragma warning restore 0169

		static IntPtr id_testQueryMyService;
		[Register ("testQueryMyService", "()V", "GetTestQueryMyServiceHandler")]
		public virtual unsafe void TestQueryMyService ()
		{
			if (id_testQueryMyService == IntPtr.Zero)
				id_testQueryMyService = JNIEnv.GetMethodID (class_ref, "testQueryMyService", "()V");
			try {
				// The type test picks CallVoidMethod for an exact JmDNSTest and
				// CallNonvirtualVoidMethod with ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testQueryMyService);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testQueryMyService);
			} finally {
			}
		}

		static Delegate cb_testRegisterAndListServiceOnOtherRegistry;
#pragma warning disable 0169
		static Delegate GetTestRegisterAndListServiceOnOtherRegistryHandler ()
		{
			if (cb_testRegisterAndListServiceOnOtherRegistry == null)
				cb_testRegisterAndListServiceOnOtherRegistry = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestRegisterAndListServiceOnOtherRegistry);
			return cb_testRegisterAndListServiceOnOtherRegistry;
		}

		static void n_TestRegisterAndListServiceOnOtherRegistry (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the raw Java reference into its managed peer before calling
			// TestRegisterAndListServiceOnOtherRegistry on it.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestRegisterAndListServiceOnOtherRegistry ();
		}
#pragma warning restore 0169

		static IntPtr id_testRegisterAndListServiceOnOtherRegistry;
		[Register ("testRegisterAndListServiceOnOtherRegistry", "()V", "GetTestRegisterAndListServiceOnOtherRegistryHandler")]
		public virtual unsafe void TestRegisterAndListServiceOnOtherRegistry ()
		{
			if (id_testRegisterAndListServiceOnOtherRegistry == IntPtr.Zero)
				id_testRegisterAndListServiceOnOtherRegistry = JNIEnv.GetMethodID (class_ref, "testRegisterAndListServiceOnOtherRegistry", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testRegisterAndListServiceOnOtherRegistry);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testRegisterAndListServiceOnOtherRegistry);
			} finally {
			}
		}

		static Delegate cb_testRegisterService;
#pragma warning disable 0169
		static Delegate GetTestRegisterServiceHandler ()
		{
			if (cb_testRegisterService == null)
				cb_testRegisterService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestRegisterService);
			return cb_testRegisterService;
		}

		static void n_TestRegisterService (IntPtr jnienv, IntPtr native__this)
		{
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestRegisterService ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for Java testRegisterService, shared by all instances.
		/// </summary>
		static IntPtr id_testRegisterService;
		[Register ("testRegisterService", "()V", "GetTestRegisterServiceHandler")]
		public virtual unsafe void TestRegisterService ()
		{
			if (id_testRegisterService == IntPtr.Zero)
				id_testRegisterService = JNIEnv.GetMethodID (class_ref, "testRegisterService", "()V");
			try {
				// A nonvirtual call for subclasses reaches this class's Java code even when a
				// managed override exists.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testRegisterService);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testRegisterService);
			} finally {
			}
		}

		static Delegate cb_testTwoMulticastPortsAtOnce;
#pragma warning disable 0169
		static Delegate GetTestTwoMulticastPortsAtOnceHandler ()
		{
			if (cb_testTwoMulticastPortsAtOnce == null)
				cb_testTwoMulticastPortsAtOnce = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestTwoMulticastPortsAtOnce);
			return cb_testTwoMulticastPortsAtOnce;
		}

		static void n_TestTwoMulticastPortsAtOnce (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer receives the callback through TestTwoMulticastPortsAtOnce, a
			// virtual method a subclass may override.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestTwoMulticastPortsAtOnce ();
		}
#pragma warning restore 0169

		static IntPtr id_testTwoMulticastPortsAtOnce;
		[Register ("testTwoMulticastPortsAtOnce", "()V", "GetTestTwoMulticastPortsAtOnceHandler")]
		public virtual unsafe void TestTwoMulticastPortsAtOnce ()
		{
			// Lazy lookup: the first call pays for GetMethodID, later calls use the stored ID.
			if (id_testTwoMulticastPortsAtOnce == IntPtr.Zero)
				id_testTwoMulticastPortsAtOnce = JNIEnv.GetMethodID (class_ref, "testTwoMulticastPortsAtOnce", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testTwoMulticastPortsAtOnce);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testTwoMulticastPortsAtOnce);
			} finally {
			}
		}

		static Delegate cb_testWaitAndQueryForServiceOnOtherRegistry;
#pragma warning disable 0169
		static Delegate GetTestWaitAndQueryForServiceOnOtherRegistryHandler ()
		{
			if (cb_testWaitAndQueryForServiceOnOtherRegistry == null)
				cb_testWaitAndQueryForServiceOnOtherRegistry = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestWaitAndQueryForServiceOnOtherRegistry);
			return cb_testWaitAndQueryForServiceOnOtherRegistry;
		}

		static void n_TestWaitAndQueryForServiceOnOtherRegistry (IntPtr jnienv, IntPtr native__this)
		{
			// Last callback entry point; like the others, it ignores jnienv and dispatches through
			// the managed virtual method.
			JmDNSTest __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Test.JmDNSTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestWaitAndQueryForServiceOnOtherRegistry ();
		}
#pragma warning restore 0169

		static IntPtr id_testWaitAndQueryForServiceOnOtherRegistry;
		[Register ("testWaitAndQueryForServiceOnOtherRegistry", "()V", "GetTestWaitAndQueryForServiceOnOtherRegistryHandler")]
		public virtual unsafe void TestWaitAndQueryForServiceOnOtherRegistry ()
		{
			if (id_testWaitAndQueryForServiceOnOtherRegistry == IntPtr.Zero)
				id_testWaitAndQueryForServiceOnOtherRegistry = JNIEnv.GetMethodID (class_ref, "testWaitAndQueryForServiceOnOtherRegistry", "()V");
			try {
				// Exact JmDNSTest instances use virtual dispatch; subclasses use the nonvirtual
				// call against ThresholdClass so a base call from an override does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testWaitAndQueryForServiceOnOtherRegistry);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testWaitAndQueryForServiceOnOtherRegistry);
			} finally {
			}
		}

	}
}

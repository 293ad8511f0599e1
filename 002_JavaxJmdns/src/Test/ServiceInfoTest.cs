/*
 * Exposes a Java test class to .NET through JNI. Each instance wraps a Java object handle, and
 * each public virtual method forwards to the Java method of the same name, which takes no
 * arguments and returns void. Calls run in two directions. Managed callers use the public virtual
 * methods, which look up and cache a JNI method ID and then invoke it on the wrapped handle. Java
 * callers reach managed overrides through the handler getters named in each Register attribute;
 * their static n_ callbacks map the native this pointer back to its managed wrapper and call the
 * virtual method. The class reference and every method ID are resolved on first use and kept in
 * static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Javax.Jmdns.Impl;
using Java.Lang;
using Java.Net;



namespace Javax.Jmdns.Test
{
	[Register ("javax/jmdns/test/ServiceInfoTest", DoNotGenerateAcw=true)]
	public class ServiceInfoTest : Java.Lang.Object
	{
		/// <summary>
		/// Stays zero until class_ref is first read. FindClass then fills it through the ref
		/// parameter, so later reads reuse the same class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and nonvirtual call below goes through this property, so the
		/// first access of any member resolves the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/test/ServiceInfoTest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation nonvirtual calls target when the runtime type is a
		/// managed subclass; it pairs with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each forwarding method compares this with GetType() to choose between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceInfoTest); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. GetObject in the n_
		/// callbacks relies on this to build a wrapper for a this pointer arriving from Java, and
		/// transfer says whether the wrapper takes over that reference.
		/// </summary>
		protected ServiceInfoTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, fetched once and then reused by every
		/// exact-type construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/constructor[@name='ServiceInfoTest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ServiceInfoTest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this instance is bound to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own registered type.
				// CreateInstance builds it from GetType(), because the cached constructor ID would
				// create an instance of this base class instead.
				if (GetType () != typeof (ServiceInfoTest)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V", null),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Only the exact type reaches here. NewObject creates the Java object, and
				// TransferLocalRef lets the wrapper take over the returned local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate given to the Java side for setup. Keeping it in a static field means it is
		/// built once and stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through its name in the Register attribute on Setup. That lets Java find
		/// the callback that routes a Java-side call into a managed override.
		/// </summary>
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Setup);
			return cb_setup;
		}

		static void n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this pointer belongs to the current JNI call. The
			// wrapper found or created for it must not take over or release that reference.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override in a managed subclass runs when Java
			// invokes setup.
			__this.Setup ();
		}
#pragma warning restore 0169

		static IntPtr id_setup;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='setup' and count(parameter)=0]"
		[Register ("setup", "()V", "GetSetupHandler")]
		public unsafe virtual void Setup ()
		{
			// The method ID is fetched on the first call by any instance and then kept. Reading
			// class_ref here also resolves the class if nothing has done so yet.
			if (id_setup == IntPtr.Zero)
				id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
			try {

				// When the object is exactly this type, a virtual Java call lets Java-side
				// overrides apply. For a managed subclass the call is nonvirtual on
				// ThresholdClass. Otherwise a subclass override that calls base.Setup() would be
				// dispatched back through Java into its own n_Setup callback and recurse without
				// end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setup);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for testAddress, built lazily like cb_setup.
		/// </summary>
		static Delegate cb_testAddress;
#pragma warning disable 0169
		static Delegate GetTestAddressHandler ()
		{
			if (cb_testAddress == null)
				cb_testAddress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestAddress);
			return cb_testAddress;
		}

		/// <summary>
		/// Java calls this static entry point with the raw environment and this pointers. It finds
		/// the managed wrapper and dispatches to the virtual method.
		/// </summary>
		static void n_TestAddress (IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestAddress ();
		}
#pragma warning restore 0169

		static IntPtr id_testAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testAddress' and count(parameter)=0]"
		[Register ("testAddress", "()V", "GetTestAddressHandler")]
		public unsafe virtual void TestAddress ()
		{
			// The same lazy lookup as Setup, using its own static slot, so each Java method is
			// resolved only once.
			if (id_testAddress == IntPtr.Zero)
				id_testAddress = JNIEnv.GetMethodID (class_ref, "testAddress", "()V");
			try {

				// The same choice as in Setup: a virtual call for the exact type, and a nonvirtual
				// call on ThresholdClass for subclasses so that a base call from an override does
				// not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testAddress);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testAddress);
			} finally {
			}
		}

		/// <summary>
		/// Handler for testDecodeDNSMetaQuery. The getter named in the Register attribute creates
		/// it on first request.
		/// </summary>
		static Delegate cb_testDecodeDNSMetaQuery;
#pragma warning disable 0169
		static Delegate GetTestDecodeDNSMetaQueryHandler ()
		{
			if (cb_testDecodeDNSMetaQuery == null)
				cb_testDecodeDNSMetaQuery = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestDecodeDNSMetaQuery);
			return cb_testDecodeDNSMetaQuery;
		}

		static void n_TestDecodeDNSMetaQuery (IntPtr jnienv, IntPtr native__this)
		{
			// A wrapper is looked up or created for the incoming pointer without taking over the
			// reference, and then the managed virtual runs.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestDecodeDNSMetaQuery ();
		}
#pragma warning restore 0169

		static IntPtr id_testDecodeDNSMetaQuery;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testDecodeDNSMetaQuery' and count(parameter)=0]"
		[Register ("testDecodeDNSMetaQuery", "()V", "GetTestDecodeDNSMetaQueryHandler")]
		public unsafe virtual void TestDecodeDNSMetaQuery ()
		{
			// The ID is cached in a static field, so all instances share one lookup.
			if (id_testDecodeDNSMetaQuery == IntPtr.Zero)
				id_testDecodeDNSMetaQuery = JNIEnv.GetMethodID (class_ref, "testDecodeDNSMetaQuery", "()V");
			try {

				// A subclass instance takes the nonvirtual branch, which runs the Java class's own
				// testDecodeDNSMetaQuery instead of re-entering a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testDecodeDNSMetaQuery);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testDecodeDNSMetaQuery);
			} finally {
			}
		}

		/// <summary>
		/// Lazily built delegate for testDecodeQualifiedNameMap, kept for later Java calls.
		/// </summary>
		static Delegate cb_testDecodeQualifiedNameMap;
#pragma warning disable 0169
		static Delegate GetTestDecodeQualifiedNameMapHandler ()
		{
			if (cb_testDecodeQualifiedNameMap == null)
				cb_testDecodeQualifiedNameMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestDecodeQualifiedNameMap);
			return cb_testDecodeQualifiedNameMap;
		}

		static void n_TestDecodeQualifiedNameMap (IntPtr jnienv, IntPtr native__this)
		{
			// The same routing as n_Setup: native this pointer to wrapper, then the managed
			// virtual.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestDecodeQualifiedNameMap ();
		}
#pragma warning restore 0169

		static IntPtr id_testDecodeQualifiedNameMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testDecodeQualifiedNameMap' and count(parameter)=0]"
		[Register ("testDecodeQualifiedNameMap", "()V", "GetTestDecodeQualifiedNameMapHandler")]
		public unsafe virtual void TestDecodeQualifiedNameMap ()
		{
			// The lookup uses class_ref, so the class is resolved here too if this is the first
			// member used.
			if (id_testDecodeQualifiedNameMap == IntPtr.Zero)
				id_testDecodeQualifiedNameMap = JNIEnv.GetMethodID (class_ref, "testDecodeQualifiedNameMap", "()V");
			try {

				// Virtual dispatch for the exact type, nonvirtual dispatch on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testDecodeQualifiedNameMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testDecodeQualifiedNameMap);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for testDecodeQualifiedNameMapDefaults, created once by its getter.
		/// </summary>
		static Delegate cb_testDecodeQualifiedNameMapDefaults;
#pragma warning disable 0169
		static Delegate GetTestDecodeQualifiedNameMapDefaultsHandler ()
		{
			if (cb_testDecodeQualifiedNameMapDefaults == null)
				cb_testDecodeQualifiedNameMapDefaults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestDecodeQualifiedNameMapDefaults);
			return cb_testDecodeQualifiedNameMapDefaults;
		}

		static void n_TestDecodeQualifiedNameMapDefaults (IntPtr jnienv, IntPtr native__this)
		{
			// Ownership of the incoming reference stays with the JNI call.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestDecodeQualifiedNameMapDefaults ();
		}
#pragma warning restore 0169

		static IntPtr id_testDecodeQualifiedNameMapDefaults;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testDecodeQualifiedNameMapDefaults' and count(parameter)=0]"
		[Register ("testDecodeQualifiedNameMapDefaults", "()V", "GetTestDecodeQualifiedNameMapDefaultsHandler")]
		public unsafe virtual void TestDecodeQualifiedNameMapDefaults ()
		{
			// The ID is resolved once and reused by later calls.
			if (id_testDecodeQualifiedNameMapDefaults == IntPtr.Zero)
				id_testDecodeQualifiedNameMapDefaults = JNIEnv.GetMethodID (class_ref, "testDecodeQualifiedNameMapDefaults", "()V");
			try {

				// The GetType() check prevents an override that calls the base method from being
				// routed back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testDecodeQualifiedNameMapDefaults);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testDecodeQualifiedNameMapDefaults);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for testDecodeServiceName, built on first request and then reused.
		/// </summary>
		static Delegate cb_testDecodeServiceName;
#pragma warning disable 0169
		static Delegate GetTestDecodeServiceNameHandler ()
		{
			if (cb_testDecodeServiceName == null)
				cb_testDecodeServiceName = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestDecodeServiceName);
			return cb_testDecodeServiceName;
		}

		static void n_TestDecodeServiceName (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this pointer to its managed wrapper before calling the override point.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestDecodeServiceName ();
		}
#pragma warning restore 0169

		static IntPtr id_testDecodeServiceName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testDecodeServiceName' and count(parameter)=0]"
		[Register ("testDecodeServiceName", "()V", "GetTestDecodeServiceNameHandler")]
		public unsafe virtual void TestDecodeServiceName ()
		{
			// Lazy ID cache; zero means not yet fetched.
			if (id_testDecodeServiceName == IntPtr.Zero)
				id_testDecodeServiceName = JNIEnv.GetMethodID (class_ref, "testDecodeServiceName", "()V");
			try {

				// Chooses virtual or nonvirtual dispatch, as in Setup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testDecodeServiceName);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testDecodeServiceName);
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for testDecodeServiceTCPType, created once.
		/// </summary>
		static Delegate cb_testDecodeServiceTCPType;
#pragma warning disable 0169
		static Delegate GetTestDecodeServiceTCPTypeHandler ()
		{
			if (cb_testDecodeServiceTCPType == null)
				cb_testDecodeServiceTCPType = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestDecodeServiceTCPType);
			return cb_testDecodeServiceTCPType;
		}

		static void n_TestDecodeServiceTCPType (IntPtr jnienv, IntPtr native__this)
		{
			// Routes the Java call to the managed virtual without taking over the reference.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestDecodeServiceTCPType ();
		}
#pragma warning restore 0169

		static IntPtr id_testDecodeServiceTCPType;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testDecodeServiceTCPType' and count(parameter)=0]"
		[Register ("testDecodeServiceTCPType", "()V", "GetTestDecodeServiceTCPTypeHandler")]
		public unsafe virtual void TestDecodeServiceTCPType ()
		{
			// The ID is fetched only while the static slot is still zero.
			if (id_testDecodeServiceTCPType == IntPtr.Zero)
				id_testDecodeServiceTCPType = JNIEnv.GetMethodID (class_ref, "testDecodeServiceTCPType", "()V");
			try {

				// Subclasses call the Java implementation nonvirtually, so a base call from an
				// override ends there.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testDecodeServiceTCPType);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testDecodeServiceTCPType);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for testDecodeServiceType.
		/// </summary>
		static Delegate cb_testDecodeServiceType;
#pragma warning disable 0169
		static Delegate GetTestDecodeServiceTypeHandler ()
		{
			if (cb_testDecodeServiceType == null)
				cb_testDecodeServiceType = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestDecodeServiceType);
			return cb_testDecodeServiceType;
		}

		static void n_TestDecodeServiceType (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the wrapper for the incoming pointer and invokes its virtual method.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestDecodeServiceType ();
		}
#pragma warning restore 0169

		static IntPtr id_testDecodeServiceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testDecodeServiceType' and count(parameter)=0]"
		[Register ("testDecodeServiceType", "()V", "GetTestDecodeServiceTypeHandler")]
		public unsafe virtual void TestDecodeServiceType ()
		{
			// One lookup is shared by all instances through the static field.
			if (id_testDecodeServiceType == IntPtr.Zero)
				id_testDecodeServiceType = JNIEnv.GetMethodID (class_ref, "testDecodeServiceType", "()V");
			try {

				// Exact type uses a virtual call; subclasses use a nonvirtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testDecodeServiceType);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testDecodeServiceType);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for testDecodeServiceTypeWithSubType, built lazily by its getter.
		/// </summary>
		static Delegate cb_testDecodeServiceTypeWithSubType;
#pragma warning disable 0169
		static Delegate GetTestDecodeServiceTypeWithSubTypeHandler ()
		{
			if (cb_testDecodeServiceTypeWithSubType == null)
				cb_testDecodeServiceTypeWithSubType = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestDecodeServiceTypeWithSubType);
			return cb_testDecodeServiceTypeWithSubType;
		}

		static void n_TestDecodeServiceTypeWithSubType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI-owned this reference untouched.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestDecodeServiceTypeWithSubType ();
		}
#pragma warning restore 0169

		static IntPtr id_testDecodeServiceTypeWithSubType;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testDecodeServiceTypeWithSubType' and count(parameter)=0]"
		[Register ("testDecodeServiceTypeWithSubType", "()V", "GetTestDecodeServiceTypeWithSubTypeHandler")]
		public unsafe virtual void TestDecodeServiceTypeWithSubType ()
		{
			// The method ID is resolved on first use and then kept.
			if (id_testDecodeServiceTypeWithSubType == IntPtr.Zero)
				id_testDecodeServiceTypeWithSubType = JNIEnv.GetMethodID (class_ref, "testDecodeServiceTypeWithSubType", "()V");
			try {

				// Dispatch is chosen by runtime type, as in the other forwarding methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testDecodeServiceTypeWithSubType);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testDecodeServiceTypeWithSubType);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for testReverseDNSQuery, created once and then retained.
		/// </summary>
		static Delegate cb_testReverseDNSQuery;
#pragma warning disable 0169
		static Delegate GetTestReverseDNSQueryHandler ()
		{
			if (cb_testReverseDNSQuery == null)
				cb_testReverseDNSQuery = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestReverseDNSQuery);
			return cb_testReverseDNSQuery;
		}

		static void n_TestReverseDNSQuery (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the native pointer to its managed wrapper and calls the virtual method, so
			// overrides run.
			ServiceInfoTest __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Test.ServiceInfoTest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestReverseDNSQuery ();
		}
#pragma warning restore 0169

		static IntPtr id_testReverseDNSQuery;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.test']/class[@name='ServiceInfoTest']/method[@name='testReverseDNSQuery' and count(parameter)=0]"
		[Register ("testReverseDNSQuery", "()V", "GetTestReverseDNSQueryHandler")]
		public unsafe virtual void TestReverseDNSQuery ()
		{
			// Lazily fetched, shared method ID for testReverseDNSQuery.
			if (id_testReverseDNSQuery == IntPtr.Zero)
				id_testReverseDNSQuery = JNIEnv.GetMethodID (class_ref, "testReverseDNSQuery", "()V");
			try {

				// Nonvirtual dispatch for subclasses keeps a base call from re-entering the
				// managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_testReverseDNSQuery);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_testReverseDNSQuery);
			} finally {
			}
		}

	}
}

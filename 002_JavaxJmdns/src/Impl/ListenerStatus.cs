/*
 * Wraps the Java class javax.jmdns.impl.ListenerStatus and its two nested subclasses so managed
 * code can create them and read back the listener and boolean flag held by the Java object. Each
 * wrapper type resolves and caches its own Java class reference. The public constructors and
 * getters look up a JNI method ID on first use, keep it in a static field, and then call through
 * JNIEnv. Calls on the exact wrapper type dispatch virtually, while calls from a managed subclass
 * go nonvirtually to the Java implementation. The n_ callbacks, named through the Register
 * attributes, let Java call managed overrides of the getters.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']"
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/ListenerStatus", DoNotGenerateAcw=true)]
	public class ListenerStatus : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference after FindClass resolves it, and starts at zero. `new`
		/// keeps this field apart from the base type's field, so each wrapper class caches its own
		/// Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass searches for the class only while the cached handle is zero and stores
				// the result through the ref argument, so later reads reuse the same handle.
				return JNIEnv.FindClass ("javax/jmdns/impl/ListenerStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class used for nonvirtual calls when the running object is a managed
		/// subclass; the getters compare the runtime type against ThresholdType to decide.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ListenerStatus); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/field[@name='ASYNCHONEOUS']"
		[Register ("ASYNCHONEOUS")]
		public const bool Asynchoneous = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/field[@name='SYNCHONEOUS']"
		[Register ("SYNCHONEOUS")]
		public const bool Synchoneous = true;

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer says whether the
		/// wrapper takes over the given reference. The nested classes chain here with IntPtr.Zero,
		/// which leaves Handle unset so that their own constructors build the Java object.
		/// </summary>
		protected ListenerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_EventListener_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/constructor[@name='ListenerStatus' and count(parameter)=2 and parameter[1][@type='java.util.EventListener'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/util/EventListener;Z)V", "")]
		public unsafe ListenerStatus (global::Java.Lang.Object p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, for example when Java
			// constructed the object and the runtime is activating its managed wrapper. Returning
			// here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The managed listener is turned into a local JNI reference for the Java constructor,
			// and both branches below delete it before returning.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// A managed subclass needs an instance of its own Java class rather than
				// ListenerStatus. CreateInstance therefore builds it from the runtime type using
				// the same constructor signature.
				if (GetType () != typeof (ListenerStatus)) {
					SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljava/util/EventListener;Z)V", new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.DeleteLocalRef (native_p0);
					return;
				}

				// The constructor ID is looked up only once and reused by every later instance.
				if (id_ctor_Ljava_util_EventListener_Z == IntPtr.Zero)
					id_ctor_Ljava_util_EventListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/EventListener;Z)V");
				// With TransferLocalRef, this wrapper takes ownership of the new object's local
				// reference.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_util_EventListener_Z, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed isSynchronous callback. It is created on the
		/// first request, and the same delegate is returned on every later request.
		/// </summary>
		static Delegate cb_isSynchronous;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsSynchronous names this method, and the runtime calls it by
		/// that name when it registers a managed subclass's overrides with Java.
		/// </summary>
		static Delegate GetIsSynchronousHandler ()
		{
			if (cb_isSynchronous == null)
				cb_isSynchronous = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSynchronous);
			return cb_isSynchronous;
		}

		/// <summary>
		/// Runs when Java calls isSynchronous on a managed subclass. It finds the wrapper for the
		/// Java this without taking ownership of the reference, then returns the managed property,
		/// which may be overridden.
		/// </summary>
		static bool n_IsSynchronous (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.ListenerStatus __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ListenerStatus> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSynchronous;
		}
		#pragma warning restore 0169

		static IntPtr id_isSynchronous;
		public virtual unsafe bool IsSynchronous {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/method[@name='isSynchronous' and count(parameter)=0]"
			[Register ("isSynchronous", "()Z", "GetIsSynchronousHandler")]
			get {
				if (id_isSynchronous == IntPtr.Zero)
					id_isSynchronous = JNIEnv.GetMethodID (class_ref, "isSynchronous", "()Z");
				try {

					// On a ServiceListenerStatus, GetType() and the overridden ThresholdType are
					// both ServiceListenerStatus, so the call is virtual. On a managed class
					// derived from ListenerStatus they differ, so the call goes nonvirtually to
					// ThresholdClass. That keeps a base call from going back into the managed
					// override through n_IsSynchronous.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSynchronous);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isSynchronous);
				} finally {
				}
			}
		}

		static Delegate cb_getListener;
		#pragma warning disable 0169
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Runs when Java calls getListener on a managed subclass; the managed listener comes back
		/// to the Java caller as a new local reference.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.ListenerStatus __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ListenerStatus> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}
		#pragma warning restore 0169

		static IntPtr id_getListener;
		/// <summary>
		/// Exposed as Java.Lang.Object even though the Java getter's signature returns
		/// java.util.EventListener.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Ljava/util/EventListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Ljava/util/EventListener;");
				try {

					// Dispatch works as in IsSynchronous, and TransferLocalRef lets the object
					// returned by GetObject take over the call's local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getListener), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceListenerStatus']"
		[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/ListenerStatus$ServiceListenerStatus", DoNotGenerateAcw=true)]
		public class ServiceListenerStatus : global::Javax.Jmdns.Impl.ListenerStatus {

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The nested Java class is named by its binary name, with $ separating the
					// outer and inner class names.
					return JNIEnv.FindClass ("javax/jmdns/impl/ListenerStatus$ServiceListenerStatus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Overriding ThresholdType means an instance of exactly this nested type uses
				// virtual dispatch in the getters it inherits.
				get { return typeof (ServiceListenerStatus); }
			}

			protected ServiceListenerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljavax_jmdns_ServiceListener_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceListenerStatus']/constructor[@name='ListenerStatus.ServiceListenerStatus' and count(parameter)=2 and parameter[1][@type='javax.jmdns.ServiceListener'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Ljavax/jmdns/ServiceListener;Z)V", "")]
			public unsafe ServiceListenerStatus (global::Javax.Jmdns.IServiceListener p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Here p0 goes straight into JValue, so unlike the ListenerStatus constructor, no
				// local reference is created or deleted.
				if (GetType () != typeof (ServiceListenerStatus)) {
					SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/ServiceListener;Z)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_Ljavax_jmdns_ServiceListener_Z == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_ServiceListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/ServiceListener;Z)V");
				// Builds the nested Java object directly and takes ownership of its local
				// reference. The ListenerStatus public constructor never ran, because the chained
				// base constructor only wraps a handle.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_ServiceListener_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceTypeListenerStatus']"
		[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/ListenerStatus$ServiceTypeListenerStatus", DoNotGenerateAcw=true)]
		public class ServiceTypeListenerStatus : global::Javax.Jmdns.Impl.ListenerStatus {

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/ListenerStatus$ServiceTypeListenerStatus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ServiceTypeListenerStatus); }
			}

			protected ServiceTypeListenerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljavax_jmdns_ServiceTypeListener_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='ListenerStatus$ServiceTypeListenerStatus']/constructor[@name='ListenerStatus.ServiceTypeListenerStatus' and count(parameter)=2 and parameter[1][@type='javax.jmdns.ServiceTypeListener'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Ljavax/jmdns/ServiceTypeListener;Z)V", "")]
			public unsafe ServiceTypeListenerStatus (global::Javax.Jmdns.IServiceTypeListener p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets an instance of its own Java class, built from the
				// runtime type with this constructor signature.
				if (GetType () != typeof (ServiceTypeListenerStatus)) {
					SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/ServiceTypeListener;Z)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_Ljavax_jmdns_ServiceTypeListener_Z == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_ServiceTypeListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/ServiceTypeListener;Z)V");
				// Creates the Java object through the cached constructor ID, and the wrapper takes
				// ownership of the returned local reference.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_ServiceTypeListener_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}

/*
 * Wraps a Java object that implements javax.jmdns.ServiceTypeListener so managed code can use it
 * through IServiceTypeListener, and holds the static callbacks used for calls in the other
 * direction. A managed call to ServiceTypeAdded or SubTypeForServiceTypeAdded looks up a JNI
 * method ID against the wrapped object's own class, then invokes that method on the wrapped
 * handle. Calls coming from Java land in the n_ methods, which map the raw handles to managed
 * objects and forward them to the matching interface method. Construction checks the handle's type
 * first, and Dispose releases the class reference each instance holds.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Javax.Jmdns;

namespace Javax.Jmdns
{
	[global::Android.Runtime.Register ("javax/jmdns/ServiceTypeListener", DoNotGenerateAcw=true)]
	internal class IServiceTypeListenerInvoker : global::Java.Lang.Object, IServiceTypeListener
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class. Both method IDs are resolved
		/// against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base initializer. A handle of the wrong Java type therefore
		/// throws InvalidCastException before any state of this wrapper is set up.
		/// </summary>
		public IServiceTypeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The reference from GetObjectClass is local and only valid in the current JNI frame.
			// It is promoted to a global reference that lasts as long as this wrapper, and the
			// local one is freed right after.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolved once, when the type is first initialized. Only Validate uses it, for the
		/// instance-of check.
		/// </summary>
		private static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/ServiceTypeListener");

		public static IServiceTypeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IServiceTypeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"javax.jmdns.ServiceTypeListener"}'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field after the delete means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IServiceTypeListenerInvoker); }
		}
		static Delegate cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		static Delegate GetServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler ()
		{
			// The delegate is created on the first request and kept in the static field, so every
			// later request returns the same delegate.
			if (cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ == null)
				cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ServiceTypeAdded_Ljavax_jmdns_ServiceEvent_);
			return cb_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		}

		static void n_ServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these handles belong to the calling JNI frame, so the
			// wrappers must neither take them over nor free them.
			global::Javax.Jmdns.IServiceTypeListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ServiceTypeAdded (p0);
		}

#pragma warning disable 0169
		IntPtr id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		public unsafe void ServiceTypeAdded (global::Javax.Jmdns.ServiceEvent p0)
		{
			// The ID is an instance field, so each new invoker looks it up once, on its own first
			// call, and reuses it after that.
			if (id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
				id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "serviceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_serviceTypeAdded_Ljavax_jmdns_ServiceEvent_, new JValue (p0));
		}
		static Delegate cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		static Delegate GetSubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler ()
		{
			if (cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ == null)
				cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_);
			return cb_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		}

		static void n_SubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.IServiceTypeListener __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.ServiceEvent p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SubTypeForServiceTypeAdded (p0);
		}

#pragma warning disable 0169
		IntPtr id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_;
		public unsafe void SubTypeForServiceTypeAdded (global::Javax.Jmdns.ServiceEvent p0)
		{
			if (id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ == IntPtr.Zero)
				id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_ = JNIEnv.GetMethodID (class_ref, "subTypeForServiceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_subTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_, new JValue (p0));
		}

	}
}

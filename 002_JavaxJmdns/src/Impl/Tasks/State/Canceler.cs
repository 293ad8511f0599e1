/*
 * Wraps the Java class javax/jmdns/impl/tasks/state/Canceler so C# code can construct it and call
 * its methods through JNI, and so Java can call back into managed overrides. Each Java method has
 * two halves. One is a managed member that caches a method ID and then calls into Java. The other
 * is a static n_ callback, plus a Get...Handler that lazily builds the delegate bound to the
 * registered Java method. All lookups share the static class handle and per-method IDs, which stay
 * zero until first use. class_ref must resolve before any GetMethodID call can succeed.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.State
{
	/// <summary>
	/// The attribute maps this type to the existing Java class, and DoNotGenerateAcw tells the
	/// build not to emit a Java wrapper class for it.
	/// </summary>
	[Register ("javax/jmdns/impl/tasks/state/Canceler", DoNotGenerateAcw=true)]
	public class Canceler : global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask {

		/// <summary>
		/// Holds the JNI class reference for Canceler once found; zero means not yet looked up.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passes the cached field by ref so the class is searched only while the field is
				// zero, and the stored handle is reused afterwards.
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/state/Canceler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member compares its runtime type against ThresholdType and uses this class for
		/// non-virtual calls, so both must name Canceler.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Canceler); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the incoming reference or only borrows it.
		/// </summary>
		protected Canceler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
		/// <summary>
		/// Base is given a zero handle, so no Java object exists yet when the body runs unless one
		/// was attached during base construction.
		/// </summary>
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public Canceler (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this wrapper, so
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// p0 is wrapped as the single JNI argument matching the (JmDNSImpl)V signature used on
			// both creation paths.
			JValue[] args = new JValue[] { new JValue (p0) };
			// For a managed subclass, the instance is created from the subclass's own Java type so
			// Java sees the overriding methods, rather than a plain Canceler.
			if (GetType () != typeof (Canceler)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", args),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is fetched once and reused for every later instance of exactly
			// this type.
			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
			// NewObject yields a local reference; TransferLocalRef lets the wrapper take it over
			// instead of leaving it to leak in the current JNI frame.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, args),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getName callback, built on first request.
		/// </summary>
		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Entry point when Java calls getName; it finds the managed peer without taking the
		/// borrowed reference and returns a new Java string built from the managed Name, which may
		/// be a subclass override.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		static IntPtr id_getName;
		public override string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The method ID is looked up once from class_ref and kept for every later call.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");

				// An exact Canceler uses a normal virtual call. A subclass calls Canceler's Java
				// implementation non-virtually, because a virtual call would route back into the
				// managed override and recurse. The returned local string reference is released
				// after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTaskDescription callback, created lazily like the others.
		/// </summary>
		static Delegate cb_getTaskDescription;
		static Delegate GetGetTaskDescriptionHandler ()
		{
			if (cb_getTaskDescription == null)
				cb_getTaskDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskDescription);
			return cb_getTaskDescription;
		}

		/// <summary>
		/// Called from Java; returns a fresh Java string from the managed TaskDescription of the
		/// peer.
		/// </summary>
		static IntPtr n_GetTaskDescription (IntPtr jnienv, IntPtr native__this)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TaskDescription);
		}

		static IntPtr id_getTaskDescription;
		public override string TaskDescription {
			[Register ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
			get {
				// Method ID is resolved on first access only.
				if (id_getTaskDescription == IntPtr.Zero)
					id_getTaskDescription = JNIEnv.GetMethodID (class_ref, "getTaskDescription", "()Ljava/lang/String;");

				// Same dispatch rule as Name: virtual call for an exact Canceler, non-virtual on
				// the Java class for subclasses so base behaviour runs without recursion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the advanceTask callback; it takes no arguments and returns nothing, hence
		/// Action.
		/// </summary>
		static Delegate cb_advanceTask;
		static Delegate GetAdvanceTaskHandler ()
		{
			if (cb_advanceTask == null)
				cb_advanceTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdvanceTask);
			return cb_advanceTask;
		}

		/// <summary>
		/// Java-side advanceTask calls land here and forward to the managed AdvanceTask of the peer
		/// object.
		/// </summary>
		static void n_AdvanceTask (IntPtr jnienv, IntPtr native__this)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdvanceTask ();
		}

		static IntPtr id_advanceTask;
		[Register ("advanceTask", "()V", "GetAdvanceTaskHandler")]
		protected override void AdvanceTask ()
		{
			// The ()V signature must match the Java method exactly or GetMethodID finds nothing.
			if (id_advanceTask == IntPtr.Zero)
				id_advanceTask = JNIEnv.GetMethodID (class_ref, "advanceTask", "()V");

			// Virtual for an exact Canceler, non-virtual on the Java class when invoked from a
			// managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_advanceTask);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_advanceTask);
		}

		/// <summary>
		/// Delegate for buildOutgoingForDNS, which takes one object argument and returns one, hence
		/// three IntPtr inputs and an IntPtr result.
		/// </summary>
		static Delegate cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		static Delegate GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Wraps both the this-pointer and the DNSOutgoing argument as borrowed references, then
		/// hands the managed result back to Java as a local reference.
		/// </summary>
		static IntPtr n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForDNS (p0));
			return __ret;
		}

		static IntPtr id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		[Register ("buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForDNS (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// Method ID for the one-argument builder is cached after the first call.
			if (id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");

			// The caller's DNSOutgoing is passed through as the sole JNI argument.
			JValue[] args = new JValue[] { new JValue (p0) };
			global::Javax.Jmdns.Impl.DNSOutgoing __ret;
			// Result is turned into a managed DNSOutgoing wrapper that takes over the returned
			// local reference; dispatch follows the same exact-type rule as the other members.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for buildOutgoingForInfo, which takes a service info and a DNSOutgoing and
		/// returns a DNSOutgoing.
		/// </summary>
		static Delegate cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		static Delegate GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Wraps the peer and both arguments without taking ownership of their references, then
		/// returns the managed result to Java as a local reference.
		/// </summary>
		static IntPtr n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForInfo (p0, p1));
			return __ret;
		}

		static IntPtr id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		[Register ("buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForInfo (global::Javax.Jmdns.Impl.ServiceInfoImpl p0, global::Javax.Jmdns.Impl.DNSOutgoing p1)
		{
			// The signature lists ServiceInfoImpl before DNSOutgoing, matching the order of args
			// below.
			if (id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");

			// Argument order must follow the signature: p0 is the service info, p1 the outgoing
			// message.
			JValue[] args = new JValue[] { new JValue (p0), new JValue (p1) };
			global::Javax.Jmdns.Impl.DNSOutgoing __ret;
			// Returned object is wrapped with ownership of its local reference; virtual or
			// non-virtual call depends on whether this is exactly Canceler.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for checkRunCondition, whose Java signature ()Z maps to a bool result.
		/// </summary>
		static Delegate cb_checkRunCondition;
		static Delegate GetCheckRunConditionHandler ()
		{
			if (cb_checkRunCondition == null)
				cb_checkRunCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckRunCondition);
			return cb_checkRunCondition;
		}

		/// <summary>
		/// Java calls reach the managed CheckRunCondition here and its bool is returned directly.
		/// </summary>
		static bool n_CheckRunCondition (IntPtr jnienv, IntPtr native__this)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckRunCondition ();
		}

		static IntPtr id_checkRunCondition;
		[Register ("checkRunCondition", "()Z", "GetCheckRunConditionHandler")]
		protected override bool CheckRunCondition ()
		{
			// Resolved once from class_ref with the boolean-returning signature.
			if (id_checkRunCondition == IntPtr.Zero)
				id_checkRunCondition = JNIEnv.GetMethodID (class_ref, "checkRunCondition", "()Z");

			// Boolean result comes straight from the JNI call on either dispatch path.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_checkRunCondition);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_checkRunCondition);
		}

		/// <summary>
		/// Delegate for createOugoing; the misspelt name must stay as is, since it has to match the
		/// Java method for registration and lookup.
		/// </summary>
		static Delegate cb_createOugoing;
		static Delegate GetCreateOugoingHandler ()
		{
			if (cb_createOugoing == null)
				cb_createOugoing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateOugoing);
			return cb_createOugoing;
		}

		/// <summary>
		/// Returns the managed CreateOugoing result to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateOugoing (IntPtr jnienv, IntPtr native__this)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateOugoing ());
		}

		static IntPtr id_createOugoing;
		[Register ("createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;", "GetCreateOugoingHandler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing CreateOugoing ()
		{
			// Method ID cached on first call under the exact Java name.
			if (id_createOugoing == IntPtr.Zero)
				id_createOugoing = JNIEnv.GetMethodID (class_ref, "createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;");

			// The returned Java object is wrapped as a DNSOutgoing that owns the local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_createOugoing), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_createOugoing), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for recoverTask, which receives a Throwable and returns nothing.
		/// </summary>
		static Delegate cb_recoverTask_Ljava_lang_Throwable_;
		static Delegate GetRecoverTask_Ljava_lang_Throwable_Handler ()
		{
			if (cb_recoverTask_Ljava_lang_Throwable_ == null)
				cb_recoverTask_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecoverTask_Ljava_lang_Throwable_);
			return cb_recoverTask_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Wraps the incoming Throwable as a borrowed managed object before passing it to the
		/// peer's RecoverTask.
		/// </summary>
		static void n_RecoverTask_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecoverTask (p0);
		}

		static IntPtr id_recoverTask_Ljava_lang_Throwable_;
		[Register ("recoverTask", "(Ljava/lang/Throwable;)V", "GetRecoverTask_Ljava_lang_Throwable_Handler")]
		protected override void RecoverTask (global::Java.Lang.Throwable p0)
		{
			// Method ID for recoverTask is looked up only once.
			if (id_recoverTask_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_recoverTask_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "recoverTask", "(Ljava/lang/Throwable;)V");

			// The Throwable is forwarded as the only JNI argument.
			JValue[] args = new JValue[] { new JValue (p0) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_recoverTask_Ljava_lang_Throwable_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_recoverTask_Ljava_lang_Throwable_, args);
		}

		/// <summary>
		/// Delegate for start, taking a java.util.Timer and returning nothing.
		/// </summary>
		static Delegate cb_start_Ljava_util_Timer_;
		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		/// <summary>
		/// Wraps the Timer reference without taking it over and forwards it to the managed Start.
		/// </summary>
		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Canceler __this = global::Java.Lang.Object.GetObject<Canceler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}

		static IntPtr id_start_Ljava_util_Timer_;
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override void Start (global::Java.Util.Timer p0)
		{
			// Start is public, unlike most members here, but caches its method ID the same way.
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");

			// Passes the Timer to Java; virtual dispatch for an exact Canceler, non-virtual on the
			// Java class for managed subclasses.
			JValue[] args = new JValue[] { new JValue (p0) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_start_Ljava_util_Timer_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_start_Ljava_util_Timer_, args);
		}
	}
}

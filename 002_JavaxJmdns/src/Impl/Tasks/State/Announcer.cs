/*
 * Lets C# code create and call a Java class through JNI, and lets Java call back into C# overrides
 * of its methods. Each Java method has two sides. The C# member looks up its JNI method ID once,
 * keeps it in a static field, and calls it on the Java object behind Handle. A static n_ callback,
 * whose delegate a Get…Handler method builds once and caches, runs when Java calls the method and
 * forwards the call to the C# member. The only shared state is these static caches: the class
 * handle, the method IDs and the delegates, each filled on first use.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.State {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android runtime that the Java class already exists, so no
	/// Java wrapper class is produced for this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("javax/jmdns/impl/tasks/state/Announcer", DoNotGenerateAcw=true)]
	public class Announcer : global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask {
		/// <summary>
		/// Starts as zero; FindClass in class_ref fills it through the ref argument, and later
		/// lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally unused on purpose.")]
		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected Announcer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public unsafe Announcer (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, return early so that a
			// second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, CreateInstance builds the Java type registered for GetType(),
				// so Java calls on that object reach the subclass's overrides. NewObject on
				// class_ref would build a plain Announcer instead.
				if (GetType () != typeof (Announcer)) {
					SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
					return;
				}

				// The constructor ID is resolved once; later constructions skip the GetMethodID
				// lookup.
				if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// the Java object's handle.
				SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Every method ID lookup and every non-virtual call goes through this class handle, so its
		/// first use also loads the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/state/Announcer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each method below uses this as the target of its non-virtual calls when the object is a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this type to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Announcer); }
		}

		/// <summary>
		/// Each cb_ field holds the delegate that Java calls for one method, and the id_ field next
		/// to it holds that method's ID for calls into Java. Both stay null or zero until the first
		/// call.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;
		static Delegate cb_getTaskDescription;
		static IntPtr id_getTaskDescription;
		static Delegate cb_advanceTask;
		static IntPtr id_advanceTask;
		static Delegate cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		static IntPtr id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		static Delegate cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		static IntPtr id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		static Delegate cb_checkRunCondition;
		static IntPtr id_checkRunCondition;
		static Delegate cb_createOugoing;
		static IntPtr id_createOugoing;
		static Delegate cb_recoverTask_Ljava_lang_Throwable_;
		static IntPtr id_recoverTask_Ljava_lang_Throwable_;
		static Delegate cb_start_Ljava_util_Timer_;
		static IntPtr id_start_Ljava_util_Timer_;

		/// <summary>
		/// The RegisterAttribute on Name refers to this method by name; the runtime calls it to get
		/// the delegate bound to Java getName, and the same delegate is returned each time.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Runs when Java calls getName. It finds the C# wrapper for the Java object without taking
		/// its reference, reads Name (which may be a subclass override), and returns the text as a
		/// new Java string reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		public override string Name {
			[global::Android.Runtime.RegisterAttribute ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// For an exact Announcer, CallObjectMethod dispatches virtually. For a subclass,
				// the call is non-virtual on Announcer's Java class, so Java's own getName runs. A
				// virtual call would reach the subclass's Java override, which calls n_GetName and
				// comes straight back here.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTaskDescriptionHandler ()
		{
			if (cb_getTaskDescription == null)
				cb_getTaskDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskDescription);
			return cb_getTaskDescription;
		}

		/// <summary>
		/// Java-to-C# entry for getTaskDescription. It works like n_GetName but reads
		/// TaskDescription.
		/// </summary>
		static IntPtr n_GetTaskDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TaskDescription);
		}

		public override string TaskDescription {
			[global::Android.Runtime.RegisterAttribute ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
			get {
				if (id_getTaskDescription == IntPtr.Zero)
					id_getTaskDescription = JNIEnv.GetMethodID (class_ref, "getTaskDescription", "()Ljava/lang/String;");
				// Same virtual or non-virtual choice as in Name, so a subclass that calls
				// base.TaskDescription gets the Java result.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAdvanceTaskHandler ()
		{
			if (cb_advanceTask == null)
				cb_advanceTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdvanceTask);
			return cb_advanceTask;
		}

		/// <summary>
		/// Java-to-C# entry for advanceTask. There is no return value, so nothing is converted back
		/// to Java.
		/// </summary>
		static void n_AdvanceTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdvanceTask ();
		}

		[global::Android.Runtime.RegisterAttribute ("advanceTask", "()V", "GetAdvanceTaskHandler")]
		protected override void AdvanceTask ()
		{
			if (id_advanceTask == IntPtr.Zero)
				id_advanceTask = JNIEnv.GetMethodID (class_ref, "advanceTask", "()V");
			// A void call, so no result handle needs releasing. The GetType() test keeps a
			// subclass calling base.AdvanceTask() from reaching its own override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_advanceTask);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_advanceTask);
		}

		static Delegate GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		static IntPtr n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			// Both the task and the DNSOutgoing argument are wrapped without taking ownership,
			// because Java still holds those references.
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the C# result into a local reference that goes back to the
			// Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForDNS (p0));
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute ("buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForDNS (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			if (id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret;
			// The Java result comes back as a local reference, and TransferLocalRef gives it to
			// the new DNSOutgoing wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Takes two object arguments, a ServiceInfoImpl and a DNSOutgoing. Both are wrapped in the
		/// order Java passes them before BuildOutgoingForInfo is called.
		/// </summary>
		static IntPtr n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForInfo (p0, p1));
			return __ret;
		}

		[global::Android.Runtime.RegisterAttribute ("buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForInfo (global::Javax.Jmdns.Impl.ServiceInfoImpl p0, global::Javax.Jmdns.Impl.DNSOutgoing p1)
		{
			if (id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret;
			// The JValue arguments keep p0 before p1, which must match the order of parameters in
			// the method signature.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetCheckRunConditionHandler ()
		{
			if (cb_checkRunCondition == null)
				cb_checkRunCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckRunCondition);
			return cb_checkRunCondition;
		}

		/// <summary>
		/// A Java boolean maps straight to a C# bool, so no reference conversion is needed in
		/// either direction.
		/// </summary>
		static bool n_CheckRunCondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckRunCondition ();
		}

		[global::Android.Runtime.RegisterAttribute ("checkRunCondition", "()Z", "GetCheckRunConditionHandler")]
		protected override bool CheckRunCondition ()
		{
			if (id_checkRunCondition == IntPtr.Zero)
				id_checkRunCondition = JNIEnv.GetMethodID (class_ref, "checkRunCondition", "()Z");
			// Returns the Java boolean unchanged; the choice between calls follows the same
			// GetType() rule as the other methods.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkRunCondition);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_checkRunCondition);
		}

		static Delegate GetCreateOugoingHandler ()
		{
			if (cb_createOugoing == null)
				cb_createOugoing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateOugoing);
			return cb_createOugoing;
		}

		/// <summary>
		/// Java-to-C# entry for createOugoing; it returns a new local reference to the DNSOutgoing
		/// that the C# member produces.
		/// </summary>
		static IntPtr n_CreateOugoing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateOugoing ());
		}

		[global::Android.Runtime.RegisterAttribute ("createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;", "GetCreateOugoingHandler")]
		protected override global::Javax.Jmdns.Impl.DNSOutgoing CreateOugoing ()
		{
			if (id_createOugoing == IntPtr.Zero)
				id_createOugoing = JNIEnv.GetMethodID (class_ref, "createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;");
			// This path has no local __ret variable; each branch wraps and returns the Java result
			// directly, taking over its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_createOugoing), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_createOugoing), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRecoverTask_Ljava_lang_Throwable_Handler ()
		{
			if (cb_recoverTask_Ljava_lang_Throwable_ == null)
				cb_recoverTask_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecoverTask_Ljava_lang_Throwable_);
			return cb_recoverTask_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// The Throwable from Java is wrapped as Java.Lang.Throwable and passed to RecoverTask,
		/// which a subclass may override.
		/// </summary>
		static void n_RecoverTask_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecoverTask (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("recoverTask", "(Ljava/lang/Throwable;)V", "GetRecoverTask_Ljava_lang_Throwable_Handler")]
		protected override void RecoverTask (global::Java.Lang.Throwable p0)
		{
			if (id_recoverTask_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_recoverTask_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "recoverTask", "(Ljava/lang/Throwable;)V");
			// The Throwable wrapper is passed back to Java through JValue, which carries its Java
			// handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recoverTask_Ljava_lang_Throwable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_recoverTask_Ljava_lang_Throwable_, new JValue (p0));
		}

		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		/// <summary>
		/// Java-to-C# entry for start. The Java Timer is wrapped without taking ownership before
		/// Start is called.
		/// </summary>
		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Announcer __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Announcer> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			// Start is public, unlike the protected members above, but it uses the same cached ID
			// and the same GetType() dispatch rule.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
		}

	}
}

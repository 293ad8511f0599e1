/*
 * Binds the Java class Prober, a subclass of DNSStateTask, so managed code can create it, call its
 * members, and subclass it with overrides that Java will call back. Each overridden member comes
 * in three parts. A cached method ID serves calls from C# into Java. A static n_ callback is
 * invoked by Java through native registration and forwards to the managed override. A
 * Get...Handler method builds that callback delegate once. When the managed object is exactly
 * Prober, calls go virtually to Java; when it is a managed subclass, calls go nonvirtually to
 * Prober's own Java code, which keeps base calls from bouncing back into the subclass.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.State {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='Prober']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/state/Prober", DoNotGenerateAcw=true)]
	public class Prober : global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask {
		/// <summary>
		/// Holds the class reference for Prober. The new modifier hides the base field, so this
		/// type resolves its own Java class rather than DNSStateTask's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the stored handle on every
		/// later access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/state/Prober", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Prober reference that already exists in Java, without
		/// running any Java constructor.
		/// </summary>
		protected Prober (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The nonvirtual calls below target this class's implementation whenever the managed type
		/// is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType in each member to decide between virtual and nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Prober); }
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a JmDNSImpl; it is used only when the
		/// managed type is exactly Prober.
		/// </summary>
		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='Prober']/constructor[@name='Prober' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public unsafe Prober (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building a managed peer for a Java object
			// that already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs an instance of its own generated Java class rather than
				// plain Prober, so that Java-side virtual calls reach its overrides.
				// CreateInstance builds that class with the same constructor signature and
				// argument.
				if (GetType () != typeof (Prober)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// From here on the type is exactly Prober, so the Java Prober constructor is
				// invoked directly through NewObject.
				if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				// TransferLocalRef makes SetHandle take over the new local reference as this
				// wrapper's handle.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, __args),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it from being garbage collected while Java
		/// still holds the native entry point built from it.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears in the Register attribute on Name, and the runtime finds it by that
		/// name when Java's getName is bound to managed code; nothing calls it directly.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			// Built once; CreateDelegate wraps n_GetName so that a managed exception is handed
			// back to Java instead of escaping across the native boundary.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Entry point Java calls for getName; jnienv is not used, and native__this identifies the
		/// Java object whose managed peer is wanted.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; GetObject returns
			// the existing managed peer, so a subclass override of Name is what runs.
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string from the managed result, and Java receives that
			// reference as the return value.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public override unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Example: for a plain Prober, GetType equals ThresholdType and getName is
				// dispatched virtually. For a managed subclass S whose override calls base.Name,
				// GetType is S, so Prober's Java getName runs directly. A virtual call there would
				// reach S's Java class, come back through n_GetName to S.Name, and recurse without
				// end.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate and method ID for TaskDescription, following the same caching pattern
		/// as Name.
		/// </summary>
		static Delegate cb_getTaskDescription;
		static IntPtr id_getTaskDescription;
#pragma warning disable 0169
		static Delegate GetGetTaskDescriptionHandler ()
		{
			if (cb_getTaskDescription == null)
				cb_getTaskDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskDescription);
			return cb_getTaskDescription;
		}

		/// <summary>
		/// Called from Java for getTaskDescription; it forwards to the managed property, which may
		/// be a subclass override.
		/// </summary>
		static IntPtr n_GetTaskDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TaskDescription);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getTaskDescription' and count(parameter)=0]"
		[Register ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
		public override unsafe string TaskDescription {
			get {
				if (id_getTaskDescription == IntPtr.Zero)
					id_getTaskDescription = JNIEnv.GetMethodID (class_ref, "getTaskDescription", "()Ljava/lang/String;");
				// The same subclass-versus-exact-type rule as Name; the choice is made on each
				// read because GetType is fixed per instance but the fields are shared by all
				// types.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and ID for advanceTask; the Action delegate type reflects the void Java return.
		/// </summary>
		static Delegate cb_advanceTask;
		static IntPtr id_advanceTask;
#pragma warning disable 0169
		static Delegate GetAdvanceTaskHandler ()
		{
			if (cb_advanceTask == null)
				cb_advanceTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdvanceTask);
			return cb_advanceTask;
		}

		static void n_AdvanceTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned, so no reference goes back to Java after the managed AdvanceTask
			// completes.
			__this.AdvanceTask ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='advanceTask' and count(parameter)=0]"
		[Register ("advanceTask", "()V", "GetAdvanceTaskHandler")]
		protected override unsafe void AdvanceTask ()
		{
			if (id_advanceTask == IntPtr.Zero)
				id_advanceTask = JNIEnv.GetMethodID (class_ref, "advanceTask", "()V");
			// A subclass override that calls base.AdvanceTask lands on the nonvirtual branch and
			// runs Prober's Java advanceTask.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_advanceTask);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_advanceTask);
		}

		/// <summary>
		/// Delegate and ID for buildOutgoingForDNS; the callback takes the JNI environment, the
		/// target object and one object argument.
		/// </summary>
		static Delegate cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		static IntPtr id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Both references arrive from Java and stay owned by the call frame, so neither is
		/// released here.
		/// </summary>
		static IntPtr n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			// A null p0 from Java becomes a null DNSOutgoing before the override is called.
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the object behind the returned
			// wrapper, or zero when the override returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForDNS (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='buildOutgoingForDNS' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForDNS (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			if (id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The argument block is filled before the type test so both branches pass the same
				// values.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and ID for buildOutgoingForInfo, whose callback carries two object arguments.
		/// </summary>
		static Delegate cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		static IntPtr id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		static IntPtr n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's result is converted the same way as in n_BuildOutgoingForDNS, so a
			// null result reaches Java as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='buildOutgoingForInfo' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.ServiceInfoImpl'] and parameter[2][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForInfo (global::Javax.Jmdns.Impl.ServiceInfoImpl p0, global::Javax.Jmdns.Impl.DNSOutgoing p1)
		{
			if (id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Example: a subclass override that calls base.BuildOutgoingForInfo(info,
				// outgoing) reaches this line with GetType unequal to Prober, so Prober's Java
				// buildOutgoingForInfo runs with the same two references.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and ID for checkRunCondition; the callback's bool result maps directly to the
		/// Java boolean.
		/// </summary>
		static Delegate cb_checkRunCondition;
		static IntPtr id_checkRunCondition;
#pragma warning disable 0169
		static Delegate GetCheckRunConditionHandler ()
		{
			if (cb_checkRunCondition == null)
				cb_checkRunCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckRunCondition);
			return cb_checkRunCondition;
		}

		static bool n_CheckRunCondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			// The bool needs no handle conversion before it is returned to Java.
			return __this.CheckRunCondition ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='checkRunCondition' and count(parameter)=0]"
		[Register ("checkRunCondition", "()Z", "GetCheckRunConditionHandler")]
		protected override unsafe bool CheckRunCondition ()
		{
			if (id_checkRunCondition == IntPtr.Zero)
				id_checkRunCondition = JNIEnv.GetMethodID (class_ref, "checkRunCondition", "()Z");
			// Both branches return the Java boolean unchanged; only the dispatch mode differs.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_checkRunCondition);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_checkRunCondition);
		}

		/// <summary>
		/// Delegate and ID for createOugoing, which takes no arguments and returns a DNSOutgoing.
		/// </summary>
		static Delegate cb_createOugoing;
		static IntPtr id_createOugoing;
#pragma warning disable 0169
		static Delegate GetCreateOugoingHandler ()
		{
			if (cb_createOugoing == null)
				cb_createOugoing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateOugoing);
			return cb_createOugoing;
		}

		static IntPtr n_CreateOugoing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper returned by the managed override is turned into a new local reference
			// for Java.
			return JNIEnv.ToLocalJniHandle (__this.CreateOugoing ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='createOugoing' and count(parameter)=0]"
		[Register ("createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;", "GetCreateOugoingHandler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing CreateOugoing ()
		{
			if (id_createOugoing == IntPtr.Zero)
				id_createOugoing = JNIEnv.GetMethodID (class_ref, "createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;");
			// The result takes over the returned local reference, and a null from Java yields
			// null.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_createOugoing), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_createOugoing), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate and ID for recoverTask; the callback receives the Throwable as a raw reference.
		/// </summary>
		static Delegate cb_recoverTask_Ljava_lang_Throwable_;
		static IntPtr id_recoverTask_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetRecoverTask_Ljava_lang_Throwable_Handler ()
		{
			if (cb_recoverTask_Ljava_lang_Throwable_ == null)
				cb_recoverTask_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecoverTask_Ljava_lang_Throwable_);
			return cb_recoverTask_Ljava_lang_Throwable_;
		}

		static void n_RecoverTask_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Throwable is wrapped without taking ownership and handed unchanged to the
			// managed override.
			__this.RecoverTask (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='recoverTask' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("recoverTask", "(Ljava/lang/Throwable;)V", "GetRecoverTask_Ljava_lang_Throwable_Handler")]
		protected override unsafe void RecoverTask (global::Java.Lang.Throwable p0)
		{
			if (id_recoverTask_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_recoverTask_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "recoverTask", "(Ljava/lang/Throwable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass that overrides RecoverTask and calls the base version reaches
				// Prober's Java recoverTask through the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_recoverTask_Ljava_lang_Throwable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_recoverTask_Ljava_lang_Throwable_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and ID for start, whose single argument is a Java Timer.
		/// </summary>
		static Delegate cb_start_Ljava_util_Timer_;
		static IntPtr id_start_Ljava_util_Timer_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.Prober __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.Prober> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Start is public, so calls arriving from Java and calls made from C# both end in the
			// same managed override.
			__this.Start (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.util.Timer']]"
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Timer is passed by reference to Java either way; only the dispatch mode
				// depends on the managed type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_start_Ljava_util_Timer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_start_Ljava_util_Timer_, __args);
			} finally {
			}
		}
	}
}

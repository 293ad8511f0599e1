/*
 * Lets .NET code drive a Java state task object, and lets Java call back into managed subclasses
 * of it. Calls from .NET look up a JNI method ID once, keep it in a static field, and invoke it on
 * the Java object behind Handle. Calls from Java arrive through static n_ functions. Each one
 * finds the managed instance for the Java reference and forwards to the matching managed member.
 * Every Java-callable member pairs a cached delegate field with a Get...Handler method that its
 * Register attribute names. The abstract members have no Java forwarding here, so a concrete
 * subclass must supply them, and Java reaches them only through those handlers; the class handle
 * and method IDs are static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/state/DNSStateTask", DoNotGenerateAcw=true)]
	public abstract class DNSStateTask : global::Javax.Jmdns.Impl.Tasks.DNSTask {
		/// <summary>
		/// Cached handle to the Java class; zero until class_ref first resolves it, after which
		/// FindClass reuses it. `new` hides the base class's field so this type keeps its own class
		/// handle rather than the base's.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// tells the base whether the wrapper takes over javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected DNSStateTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;I)V", "")]
		public unsafe DNSStateTask (global::Javax.Jmdns.Impl.JmDNSImpl p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java peer was created first and is now being bound to
			// this managed instance; building another Java object here would give one wrapper two
			// peers.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljavax/jmdns/impl/JmDNSImpl;I)V";
			// For a managed subclass, CreateInstance builds the Java peer type registered for
			// GetType(), so Java calls on overridden members come back to the subclass. A plain
			// NewObject on class_ref would build only the Java base class.
			if (GetType () != typeof (DNSStateTask)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), __id, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Looks up the (JmDNSImpl, int) constructor ID on the first construction only; later
			// constructions reuse it.
			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;I)V");

			// TransferLocalRef hands the local reference returned by NewObject to SetHandle, so
			// this constructor does not delete it itself.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_I, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolves the Java class by its JNI name on first use and stores it in java_class_handle
		/// through the ref argument. Every method ID lookup and static call in this type depends on
		/// this handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/state/DNSStateTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType. Instances whose runtime type is exactly this class call Java
		/// virtually; all others call this class's Java implementation non-virtually through this
		/// class handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each forwarding member compares this with GetType(). A subclass gets non-virtual calls,
		/// so a managed override that calls base lands in the Java body. It does not go back
		/// through Java's virtual dispatch into the same override, which would recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSStateTask); }
		}

		/// <summary>
		/// Cached delegate for Java's getTaskDescription callback; built on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getTaskDescription;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on TaskDescription, not by any direct call
		/// in this class.
		/// </summary>
		static Delegate GetGetTaskDescriptionHandler ()
		{
			if (cb_getTaskDescription == null)
				cb_getTaskDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskDescription);
			return cb_getTaskDescription;
		}

		/// <summary>
		/// Java passes the JNI environment and a reference to the Java object. DoNotTransfer leaves
		/// that reference with Java. The subclass's managed string becomes a new Java string, which
		/// is the return value.
		/// </summary>
		static IntPtr n_GetTaskDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TaskDescription);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's getTaskState callback.
		/// </summary>
		static Delegate cb_getTaskState;
#pragma warning disable 0169
		static Delegate GetGetTaskStateHandler ()
		{
			if (cb_getTaskState == null)
				cb_getTaskState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskState);
			return cb_getTaskState;
		}

		/// <summary>
		/// Wraps the Java object without taking ownership, reads the managed TaskState, and returns
		/// it to Java as a local JNI handle.
		/// </summary>
		static IntPtr n_GetTaskState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setTaskState callback.
		/// </summary>
		static Delegate cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
		static Delegate GetSetTaskState_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaskState_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_setTaskState_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Both incoming references stay owned by Java. The managed setter then runs, and a
		/// subclass that does not override it forwards back to Java non-virtually.
		/// </summary>
		static void n_SetTaskState_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TaskState = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter's method ID, looked up apart from the setter's on first use.
		/// </summary>
		static IntPtr id_getTaskState;
		/// <summary>
		/// The setter's method ID, filled on the first assignment to TaskState.
		/// </summary>
		static IntPtr id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_;
		/// <summary>
		/// Maps Java's getTaskState/setTaskState pair onto one property. The getter wraps the
		/// returned reference with TransferLocalRef, so the wrapper takes over that local
		/// reference.
		/// </summary>
		protected virtual unsafe global::Javax.Jmdns.Impl.Constants.DNSState TaskState {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getTaskState' and count(parameter)=0]"
			[Register ("getTaskState", "()Ljavax/jmdns/impl/constants/DNSState;", "GetGetTaskStateHandler")]
			get {
				if (id_getTaskState == IntPtr.Zero)
					id_getTaskState = JNIEnv.GetMethodID (class_ref, "getTaskState", "()Ljavax/jmdns/impl/constants/DNSState;");

				// Example: for a subclass MyTask, GetType() is MyTask, not DNSStateTask. The
				// non-virtual branch therefore runs DNSStateTask.getTaskState's Java body, even if
				// MyTask's Java peer overrides it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallObjectMethod (Handle,  id_getTaskState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTaskState), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='setTaskState' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.constants.DNSState']]"
			[Register ("setTaskState", "(Ljavax/jmdns/impl/constants/DNSState;)V", "GetSetTaskState_Ljavax_jmdns_impl_constants_DNSState_Handler")]
			set {
				// The ID is resolved lazily, just as for the getter. value is passed as an object
				// reference through JValue.
				if (id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
					id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "setTaskState", "(Ljavax/jmdns/impl/constants/DNSState;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setTaskState_Ljavax_jmdns_impl_constants_DNSState_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTTL callback.
		/// </summary>
		static Delegate cb_getTTL;
#pragma warning disable 0169
		static Delegate GetGetTTLHandler ()
		{
			if (cb_getTTL == null)
				cb_getTTL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTTL);
			return cb_getTTL;
		}

		/// <summary>
		/// Returns the managed int straight to Java; a primitive needs no handle conversion or
		/// ownership handling.
		/// </summary>
		static int n_GetTTL (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TTL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getTTL method ID; zero until the first read of TTL.
		/// </summary>
		static IntPtr id_getTTL;
		/// <summary>
		/// Read-only here, because only getTTL is bound. It follows the same exact-type and
		/// subclass dispatch rule as the other members.
		/// </summary>
		public virtual unsafe int TTL {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getTTL' and count(parameter)=0]"
			[Register ("getTTL", "()I", "GetGetTTLHandler")]
			get {
				if (id_getTTL == IntPtr.Zero)
					id_getTTL = JNIEnv.GetMethodID (class_ref, "getTTL", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle,  id_getTTL);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getTTL);
			}
		}

		/// <summary>
		/// Cached delegate for Java's advanceObjectsState callback.
		/// </summary>
		static Delegate cb_advanceObjectsState_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAdvanceObjectsState_Ljava_util_List_Handler ()
		{
			if (cb_advanceObjectsState_Ljava_util_List_ == null)
				cb_advanceObjectsState_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdvanceObjectsState_Ljava_util_List_);
			return cb_advanceObjectsState_Ljava_util_List_;
		}

		/// <summary>
		/// JavaList.FromJniHandle wraps the incoming java.util.List as an IList of
		/// IDNSStatefulObject without taking ownership of the Java reference. The managed method
		/// then runs on it.
		/// </summary>
		static void n_AdvanceObjectsState_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.IDNSStatefulObject> p0 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.IDNSStatefulObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdvanceObjectsState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached advanceObjectsState method ID; zero until the first call.
		/// </summary>
		static IntPtr id_advanceObjectsState_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='advanceObjectsState' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("advanceObjectsState", "(Ljava/util/List;)V", "GetAdvanceObjectsState_Ljava_util_List_Handler")]
		protected virtual unsafe void AdvanceObjectsState (global::System.Collections.Generic.IList<global::Javax.Jmdns.Impl.IDNSStatefulObject> p0)
		{
			if (id_advanceObjectsState_Ljava_util_List_ == IntPtr.Zero)
				id_advanceObjectsState_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "advanceObjectsState", "(Ljava/util/List;)V");
			// Converts the managed list into a Java list reference that this method creates and
			// therefore must release.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Javax.Jmdns.Impl.IDNSStatefulObject>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle,  id_advanceObjectsState_Ljava_util_List_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_advanceObjectsState_Ljava_util_List_, new JValue (native_p0));
			// Deleted once the Java call returns. The reference was made only for this call, and
			// JNI allows a limited number of local references per native frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java's advanceTask callback.
		/// </summary>
		static Delegate cb_advanceTask;
#pragma warning disable 0169
		static Delegate GetAdvanceTaskHandler ()
		{
			if (cb_advanceTask == null)
				cb_advanceTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdvanceTask);
			return cb_advanceTask;
		}

		/// <summary>
		/// Java's advanceTask reaches the subclass's implementation only through this function.
		/// </summary>
		static void n_AdvanceTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdvanceTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No Java forwarding exists for advanceTask in this wrapper, so every concrete subclass
		/// must implement it.
		/// </summary>
		[Register ("advanceTask", "()V", "GetAdvanceTaskHandler")]
		protected abstract void AdvanceTask ();

		/// <summary>
		/// Abstract; Java's getTaskDescription reaches the subclass's value through
		/// n_GetTaskDescription, which converts it to a Java string.
		/// </summary>
		public abstract unsafe string TaskDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getTaskDescription' and count(parameter)=0]"
			[Register ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for Java's associate callback.
		/// </summary>
		static Delegate cb_associate_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
		static Delegate GetAssociate_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_associate_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_associate_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Associate_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_associate_Ljavax_jmdns_impl_constants_DNSState_;
		}

		/// <summary>
		/// Wraps the task and the DNSState argument without taking ownership, then calls the
		/// managed Associate.
		/// </summary>
		static void n_Associate_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Associate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached associate method ID; zero until the first call.
		/// </summary>
		static IntPtr id_associate_Ljavax_jmdns_impl_constants_DNSState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='associate' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("associate", "(Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociate_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		protected virtual unsafe void Associate (global::Javax.Jmdns.Impl.Constants.DNSState p0)
		{
			if (id_associate_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_associate_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associate", "(Ljavax/jmdns/impl/constants/DNSState;)V");

			// The same dispatch rule as TaskState: virtual for the exact type, non-virtual into
			// the Java body for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle,  id_associate_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_associate_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for Java's buildOutgoingForDNS callback.
		/// </summary>
		static Delegate cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Passes the incoming DNSOutgoing wrapper to the subclass, then returns the DNSOutgoing it
		/// gives back as a new local handle for Java.
		/// </summary>
		static IntPtr n_BuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForDNS (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: the subclass receives p0 and returns a DNSOutgoing, which
		/// n_BuildOutgoingForDNS hands back to Java.
		/// </summary>
		[Register ("buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForDNS (global::Javax.Jmdns.Impl.DNSOutgoing p0);

		/// <summary>
		/// Cached delegate for Java's two-argument buildOutgoingForInfo callback.
		/// </summary>
		static Delegate cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
#pragma warning disable 0169
		static Delegate GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Wraps the ServiceInfoImpl and the DNSOutgoing arguments in order, p0 then p1, without
		/// owning either. It returns the subclass's result as a local handle.
		/// </summary>
		static IntPtr n_BuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.ServiceInfoImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildOutgoingForInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Java reaches the subclass's implementation through n_BuildOutgoingForInfo,
		/// with arguments in the same order as the Java signature.
		/// </summary>
		[Register ("buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForInfo (global::Javax.Jmdns.Impl.ServiceInfoImpl p0, global::Javax.Jmdns.Impl.DNSOutgoing p1);

		/// <summary>
		/// Cached delegate for Java's checkRunCondition callback.
		/// </summary>
		static Delegate cb_checkRunCondition;
#pragma warning disable 0169
		static Delegate GetCheckRunConditionHandler ()
		{
			if (cb_checkRunCondition == null)
				cb_checkRunCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckRunCondition);
			return cb_checkRunCondition;
		}

		/// <summary>
		/// The subclass's bool goes back to Java directly as the JNI boolean result.
		/// </summary>
		static bool n_CheckRunCondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckRunCondition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: no Java body is forwarded, so each concrete subclass decides the result.
		/// </summary>
		[Register ("checkRunCondition", "()Z", "GetCheckRunConditionHandler")]
		protected abstract bool CheckRunCondition ();

		/// <summary>
		/// Cached delegate for Java's createOugoing callback; the name matches the Java method
		/// exactly.
		/// </summary>
		static Delegate cb_createOugoing;
#pragma warning disable 0169
		static Delegate GetCreateOugoingHandler ()
		{
			if (cb_createOugoing == null)
				cb_createOugoing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateOugoing);
			return cb_createOugoing;
		}

		/// <summary>
		/// Returns the subclass's new DNSOutgoing to Java as a local handle.
		/// </summary>
		static IntPtr n_CreateOugoing (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateOugoing ());
		}
#pragma warning restore 0169

		[Register ("createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;", "GetCreateOugoingHandler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing CreateOugoing ();

		/// <summary>
		/// Cached static method ID, resolved through class_ref so it works before any task instance
		/// exists.
		/// </summary>
		static IntPtr id_defaultTTL;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='defaultTTL' and count(parameter)=0]"
		[Register ("defaultTTL", "()I", "")]
		public static unsafe int DefaultTTL ()
		{
			// A static call has no instance to dispatch on, so there is no ThresholdType check.
			// The empty connector in Register means Java never routes defaultTTL into managed
			// code.
			if (id_defaultTTL == IntPtr.Zero)
				id_defaultTTL = JNIEnv.GetStaticMethodID (class_ref, "defaultTTL", "()I");
			return JNIEnv.CallStaticIntMethod (class_ref, id_defaultTTL);
		}

		/// <summary>
		/// Cached delegate for Java's recoverTask callback.
		/// </summary>
		static Delegate cb_recoverTask_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetRecoverTask_Ljava_lang_Throwable_Handler ()
		{
			if (cb_recoverTask_Ljava_lang_Throwable_ == null)
				cb_recoverTask_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecoverTask_Ljava_lang_Throwable_);
			return cb_recoverTask_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// The Java throwable is wrapped as Java.Lang.Throwable without taking ownership, then
		/// passed to the subclass's RecoverTask.
		/// </summary>
		static void n_RecoverTask_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecoverTask (p0);
		}
#pragma warning restore 0169

		[Register ("recoverTask", "(Ljava/lang/Throwable;)V", "GetRecoverTask_Ljava_lang_Throwable_Handler")]
		protected abstract void RecoverTask (global::Java.Lang.Throwable p0);

		/// <summary>
		/// Cached delegate for Java's removeAssociation callback.
		/// </summary>
		static Delegate cb_removeAssociation;
#pragma warning disable 0169
		static Delegate GetRemoveAssociationHandler ()
		{
			if (cb_removeAssociation == null)
				cb_removeAssociation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAssociation);
			return cb_removeAssociation;
		}

		static void n_RemoveAssociation (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached removeAssociation method ID; zero until the first call.
		/// </summary>
		static IntPtr id_removeAssociation;
		[Register ("removeAssociation", "()V", "GetRemoveAssociationHandler")]
		protected virtual unsafe void RemoveAssociation ()
		{
			if (id_removeAssociation == IntPtr.Zero)
				id_removeAssociation = JNIEnv.GetMethodID (class_ref, "removeAssociation", "()V");

			// Virtual Java dispatch for the exact type; subclasses call the Java body of
			// DNSStateTask non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle,  id_removeAssociation);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_removeAssociation);
		}

		/// <summary>
		/// Cached delegate for Java's run callback.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Example: a subclass that does not override Run works like this. Java run calls n_Run,
		/// which calls managed Run, whose non-virtual call executes the Java DNSStateTask.run body.
		/// The non-virtual call keeps this from looping.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached run method ID; zero until the first call.
		/// </summary>
		static IntPtr id_run;
		[Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle,  id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_run);
		}

		/// <summary>
		/// Cached static setDefaultTTL method ID, looked up once through class_ref.
		/// </summary>
		static IntPtr id_setDefaultTTL_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='setDefaultTTL' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDefaultTTL", "(I)V", "")]
		public static unsafe void SetDefaultTTL (int p0)
		{
			if (id_setDefaultTTL_I == IntPtr.Zero)
				id_setDefaultTTL_I = JNIEnv.GetStaticMethodID (class_ref, "setDefaultTTL", "(I)V");
			// Passes p0 to the static Java method. No instance handle is involved, so this call
			// needs no existing task.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultTTL_I, new JValue (p0));
		}
	}
}

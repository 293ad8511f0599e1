/*
 * Wraps a Java object whose runtime class extends the Java DNSStateTask when there is no more
 * specific managed type for it, and forwards each overridable member to Java over JNI. Every
 * member follows one pattern. It looks up the Java method ID once and caches it in a static field.
 * It packs any arguments into a stack-allocated JValue array and calls the method virtually on
 * Handle, so the Java object's own override runs. It then turns the returned local reference into
 * a managed string or wrapper. No managed logic lives here; all behavior comes from the Java side.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.State {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/state/DNSStateTask", DoNotGenerateAcw=true)]
	internal class DNSStateTaskInvoker : global::Javax.Jmdns.Impl.Tasks.State.DNSStateTask {

		/// <summary>
		/// Adopts an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference and must release it later.
		/// </summary>
		public DNSStateTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker itself as the threshold type. Unlike Prober, the members here never
		/// compare GetType against it and always dispatch virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSStateTaskInvoker); }
		}

		/// <summary>
		/// A method ID stays valid while its class is loaded, so each ID is fetched on first use
		/// and shared by all instances. Two threads racing here only repeat the same lookup and
		/// store the same value.
		/// </summary>
		static IntPtr id_getTaskDescription;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getTaskDescription' and count(parameter)=0]"
		[Register ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
		public override unsafe string TaskDescription {
			get {
				if (id_getTaskDescription == IntPtr.Zero)
					id_getTaskDescription = JNIEnv.GetMethodID (class_ref, "getTaskDescription", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by the call
				// once it has copied the characters into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTaskDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for advanceTask, filled on the first call and reused by every instance
		/// afterwards.
		/// </summary>
		static IntPtr id_advanceTask;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='advanceTask' and count(parameter)=0]"
		[Register ("advanceTask", "()V", "GetAdvanceTaskHandler")]
		protected override unsafe void AdvanceTask ()
		{
			if (id_advanceTask == IntPtr.Zero)
				id_advanceTask = JNIEnv.GetMethodID (class_ref, "advanceTask", "()V");
			// CallVoidMethod dispatches through the Java object's class, so whichever advanceTask
			// override that class has is the one that runs.
			JNIEnv.CallVoidMethod (Handle, id_advanceTask);
		}

		/// <summary>
		/// Cached ID for buildOutgoingForDNS; the signature string must match the Java method
		/// exactly or the lookup fails.
		/// </summary>
		static IntPtr id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='buildOutgoingForDNS' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForDNS (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			if (id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForDNS", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			try {
				// The argument block lives on the stack and only has to remain valid for the
				// duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetObject reuses or creates a managed DNSOutgoing wrapper for the returned
				// reference and takes over that local reference; a null Java result yields null.
				global::Javax.Jmdns.Impl.DNSOutgoing __retval = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_buildOutgoingForDNS_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the two-argument buildOutgoingForInfo, looked up with the full JNI
		/// signature of both parameters and the return type.
		/// </summary>
		static IntPtr id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='buildOutgoingForInfo' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.ServiceInfoImpl'] and parameter[2][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetBuildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing BuildOutgoingForInfo (global::Javax.Jmdns.Impl.ServiceInfoImpl p0, global::Javax.Jmdns.Impl.DNSOutgoing p1)
		{
			if (id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "buildOutgoingForInfo", "(Ljavax/jmdns/impl/ServiceInfoImpl;Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			try {
				// Slot order must follow the JNI signature: the ServiceInfoImpl goes in slot 0 and
				// the DNSOutgoing in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::Javax.Jmdns.Impl.DNSOutgoing __retval = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_buildOutgoingForInfo_Ljavax_jmdns_impl_ServiceInfoImpl_Ljavax_jmdns_impl_DNSOutgoing_, __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
			}
		}

		static IntPtr id_checkRunCondition;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='checkRunCondition' and count(parameter)=0]"
		[Register ("checkRunCondition", "()Z", "GetCheckRunConditionHandler")]
		protected override unsafe bool CheckRunCondition ()
		{
			if (id_checkRunCondition == IntPtr.Zero)
				id_checkRunCondition = JNIEnv.GetMethodID (class_ref, "checkRunCondition", "()Z");
			// The Java boolean comes back as a plain value, so no reference is created and nothing
			// has to be released.
			return JNIEnv.CallBooleanMethod (Handle, id_checkRunCondition);
		}

		/// <summary>
		/// The lookup string must match the Java name createOugoing exactly as it stands.
		/// </summary>
		static IntPtr id_createOugoing;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='createOugoing' and count(parameter)=0]"
		[Register ("createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;", "GetCreateOugoingHandler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing CreateOugoing ()
		{
			if (id_createOugoing == IntPtr.Zero)
				id_createOugoing = JNIEnv.GetMethodID (class_ref, "createOugoing", "()Ljavax/jmdns/impl/DNSOutgoing;");
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod (Handle, id_createOugoing), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for recoverTask, which takes a single Throwable argument.
		/// </summary>
		static IntPtr id_recoverTask_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='recoverTask' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("recoverTask", "(Ljava/lang/Throwable;)V", "GetRecoverTask_Ljava_lang_Throwable_Handler")]
		protected override unsafe void RecoverTask (global::Java.Lang.Throwable p0)
		{
			if (id_recoverTask_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_recoverTask_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "recoverTask", "(Ljava/lang/Throwable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Throwable is passed as a reference to the existing Java object, so the Java
				// side receives the same exception instance.
				JNIEnv.CallVoidMethod (Handle, id_recoverTask_Ljava_lang_Throwable_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Name and TaskDescription cross into Java on every read; the managed side caches neither
		/// result.
		/// </summary>
		static IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public override unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_start_Ljava_util_Timer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.state']/class[@name='DNSStateTask']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.util.Timer']]"
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Timer is passed by reference; what is scheduled on it is decided entirely by
				// the Java start method.
				JNIEnv.CallVoidMethod (Handle, id_start_Ljava_util_Timer_, __args);
			} finally {
			}
		}

	}
}

/*
 * Lets managed code call the abstract members of a Java DNSResolverTask object whose concrete
 * class has no managed subclass. Each member looks up the method ID on DNSResolverTask's class
 * once, then calls it virtually on the handle, so the Java object's own override runs.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.Resolver {
	[global::Android.Runtime.RegisterAttribute("javax/jmdns/impl/tasks/resolver/DNSResolverTask", DoNotGenerateAcw=true)]
	internal class DNSResolverTaskInvoker : DNSResolverTask {
		public DNSResolverTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Making ThresholdType equal the invoker's own type means GetType() matches it. The
		/// inherited Run and Start then take the virtual path and reach the real Java subclass, not
		/// the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSResolverTaskInvoker); }
		}

		static IntPtr id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;

		[Register("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswers (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			if (id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (DNSResolverTask.class_ref, "addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			// TransferLocalRef hands the returned local reference to the wrapper lookup, which
			// owns it from then on.
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;

		[Register("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddQuestions (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			if (id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (DNSResolverTask.class_ref, "addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_description;

		[Register("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		protected override unsafe string Description ()
		{
			if (id_description == IntPtr.Zero)
				id_description = JNIEnv.GetMethodID (DNSResolverTask.class_ref, "description", "()Ljava/lang/String;");
			// The Java string result is read into a managed string, and this call owns its local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_description), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getName;

		public override unsafe string Name {
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (DNSResolverTask.class_ref, "getName", "()Ljava/lang/String;");
				// Unlike the inherited members, Name has no threshold check here and always calls
				// getName virtually.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

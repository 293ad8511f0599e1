/*
 * Binds the abstract Java class javax/jmdns/impl/tasks/resolver/DNSResolverTask. Subclasses of it
 * supply the questions and answers that go into a DNSOutgoing, plus a description, while run and
 * start stay Java implementations reached through JNI. Managed subclasses override AddAnswers,
 * AddQuestions and Description. Java reaches those overrides through the n_ callbacks, whose
 * delegates are built once by the handler getters named in each Register attribute.
 * DNSResolverTaskInvoker is bound to the same Java class and forwards these abstract members to
 * Java for objects that have no managed subclass.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.Resolver {
	[global::Android.Runtime.RegisterAttribute("javax/jmdns/impl/tasks/resolver/DNSResolverTask", DoNotGenerateAcw=true)]
	public abstract class DNSResolverTask : global::Javax.Jmdns.Impl.Tasks.DNSTask {
		/// <summary>
		/// Each get or set is one JNI access to the int field _count on the live Java object.
		/// Nothing is kept in managed memory, so changes made on the Java side show up on the next
		/// read. Whichever accessor runs first resolves the field ID.
		/// </summary>
		[Register("_count")]
		protected unsafe int Count {
			get {
				if (_count_jfieldId == IntPtr.Zero)
					_count_jfieldId = JNIEnv.GetFieldID (class_ref, "_count", "I");
				return JNIEnv.GetIntField  (Handle, _count_jfieldId);
			}
			set {
				if (_count_jfieldId == IntPtr.Zero)
					_count_jfieldId = JNIEnv.GetFieldID (class_ref, "_count", "I");
				JNIEnv.SetField  (Handle, _count_jfieldId, value);
			}
		}
		static IntPtr _count_jfieldId;
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Subclasses must implement this. Java reaches it through
		/// n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_, which wraps the incoming DNSOutgoing and
		/// hands the returned one back to Java.
		/// </summary>
		[Register("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing AddAnswers (global::Javax.Jmdns.Impl.DNSOutgoing p0);

		[Register("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected abstract global::Javax.Jmdns.Impl.DNSOutgoing AddQuestions (global::Javax.Jmdns.Impl.DNSOutgoing p0);

		/// <summary>
		/// The override's string is copied into a new Java string by n_Description before Java sees
		/// it.
		/// </summary>
		[Register("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		protected abstract string Description ();

		/// <summary>
		/// Wraps an existing Java object with the given ownership. DNSResolverTaskInvoker chains to
		/// this constructor.
		/// </summary>
		protected DNSResolverTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;

		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public unsafe DNSResolverTask (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during construction means the Java peer exists, so no new
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses get a Java object of their own peer class, so their overrides are
			// reachable from Java through the registered callbacks.
			if (GetType () != typeof (DNSResolverTask)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}


			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/resolver/DNSResolverTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only instances whose runtime type equals ThresholdType may use plain virtual JNI calls.
		/// DNSResolverTaskInvoker overrides this to return its own type, so its instances also
		/// dispatch virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSResolverTask); }
		}

		static Delegate cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;

		static Delegate GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// The Java caller keeps ownership of both incoming references (DoNotTransfer). The managed
		/// result is converted to a new local reference, which becomes the Java method's return
		/// value.
		/// </summary>
		static IntPtr n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAnswers (p0));
			return __ret;
		}

		static Delegate cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;

		static Delegate GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Works like n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_, but forwards to AddQuestions.
		/// </summary>
		static IntPtr n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddQuestions (p0));
			return __ret;
		}

		static Delegate cb_description;

		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Description);
			return cb_description;
		}

		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description ());
		}

		static Delegate cb_run;
		static IntPtr id_run;

		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Called from Java on the peer of a managed subclass. It finds the wrapper and runs the
		/// managed Run, which may be overridden.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
		[Register("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// For subclasses, the nonvirtual call targets the Java DNSResolverTask run directly. A
			// virtual call would come back through n_Run into the managed override and loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

		static Delegate cb_start_Ljava_util_Timer_;
		static IntPtr id_start_Ljava_util_Timer_;

		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
		[Register("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			// Uses the same threshold rule as Run, passing the timer through as a JNI argument.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
		}
	}
}

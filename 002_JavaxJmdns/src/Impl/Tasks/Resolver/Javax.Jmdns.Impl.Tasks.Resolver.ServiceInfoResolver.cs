/*
 * Exposes a Java resolver task to managed code through JNI: construction either wraps an existing
 * Java handle or builds a new Java object from a JmDNSImpl and a ServiceInfoImpl, and each member
 * then forwards to the Java method of the same name. Calls also run the other way: when Java
 * invokes a member that a managed subclass overrides, the static n_ callbacks receive it, find the
 * managed peer and run the override. Method IDs and callback delegates live in static fields that
 * start as zero or null and are filled on first use, so all instances share them. Every forwarding
 * call compares the runtime type with ThresholdType to choose between virtual and nonvirtual
 * dispatch.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.Resolver {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceInfoResolver']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/resolver/ServiceInfoResolver", DoNotGenerateAcw=true)]
	public class ServiceInfoResolver : global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask {

		/// <summary>
		/// Cached JNI class reference, filled by FindClass the first time class_ref is read. The
		/// new modifier hides the base class field, so this type looks up its own Java class and
		/// not the DNSResolverTask class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/resolver/ServiceInfoResolver", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class whose Java implementation counts as this
		/// type's own; the nonvirtual call paths below depend on them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceInfoResolver); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether the new wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ServiceInfoResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceInfoResolver']/constructor[@name='ServiceInfoResolver' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl'] and parameter[2][@type='javax.jmdns.impl.ServiceInfoImpl']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/ServiceInfoImpl;)V", "")]
		public unsafe ServiceInfoResolver (global::Javax.Jmdns.Impl.JmDNSImpl p0, global::Javax.Jmdns.Impl.ServiceInfoImpl p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and this constructor runs
			// only to attach the managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java class, so CreateInstance
			// receives the runtime type rather than class_ref. The returned local reference is
			// handed to SetHandle with TransferLocalRef, so the wrapper owns it from then on.
			if (GetType () != typeof (ServiceInfoResolver)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/ServiceInfoImpl;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor method ID is looked up on the first construction of this exact type
			// and reused afterwards.
			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/ServiceInfoImpl;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the single delegate that JNI receives for getName; because the field is static,
		/// the delegate stays reachable while the type is loaded.
		/// </summary>
		static Delegate cb_getName;

		/// <summary>
		/// This is the handler named in the Register attribute on Name. It creates the delegate on
		/// the first call and returns the cached one after that.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Runs when Java calls getName on an object whose managed type overrides Name.
		/// DoNotTransfer is used because the this-reference still belongs to the Java caller, and
		/// the managed string is returned as a new Java string reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		static IntPtr id_getName;
		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceInfoResolver']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// For an object of exactly this type, a virtual call reaches the Java
				// implementation. For a managed subclass, a virtual call would dispatch back into
				// the subclass override through n_GetName and could recurse without end, so the
				// call goes nonvirtually to ThresholdClass instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;

		static Delegate GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler ()
		{
			if (cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == null)
				cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_);
			return cb_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
		}

		/// <summary>
		/// Java-to-managed path for addAnswers. Both incoming references are wrapped without taking
		/// ownership, the managed override runs, and its DNSOutgoing result returns to Java as a
		/// local JNI handle.
		/// </summary>
		static IntPtr n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAnswers (p0));
			return __ret;
		}

		static IntPtr id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceInfoResolver']/method[@name='addAnswers' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswers (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// Resolves the addAnswers method ID once and then forwards the DNSOutgoing argument to
			// Java. The Java method receives a DNSOutgoing and returns one, and that return value
			// is what this method gives back.
			if (id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret;
			// Same virtual or nonvirtual choice as in Name. GetObject with TransferLocalRef lets
			// the wrapper own the returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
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
		/// Java-to-managed path for addQuestions, mirroring n_AddAnswers: it wraps without
		/// ownership, runs the managed override and returns the result as a local handle.
		/// </summary>
		static IntPtr n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddQuestions (p0));
			return __ret;
		}

		static IntPtr id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceInfoResolver']/method[@name='addQuestions' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddQuestions (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// Forwards to the Java addQuestions method in the same way AddAnswers forwards
			// addAnswers, with its own cached method ID.
			if (id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_description;

		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Description);
			return cb_description;
		}

		/// <summary>
		/// Runs when Java calls description on a managed subclass. It converts the override's
		/// string into a new Java string for the caller.
		/// </summary>
		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceInfoResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description ());
		}

		static IntPtr id_description;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceInfoResolver']/method[@name='description' and count(parameter)=0]"
		[Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		protected override unsafe string Description ()
		{
			if (id_description == IntPtr.Zero)
				id_description = JNIEnv.GetMethodID (class_ref, "description", "()Ljava/lang/String;");
			// The nonvirtual branch keeps a subclass override that calls the base Description from
			// looping back into itself.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_description), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_description), JniHandleOwnership.TransferLocalRef);
		}

	}
}

/*
 * Exposes a Java resolver task that is built from a JmDNSImpl and a service name string, and
 * forwards its members to Java through JNI. Construction either adopts an existing handle or
 * creates the Java object, converting the name into a temporary Java string that is released on
 * both creation paths. Each member caches its method ID in a static field on first use and chooses
 * virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType. The static n_
 * callbacks carry Java calls into managed overrides, and the handler methods named in the Register
 * attributes supply their cached delegates.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks.Resolver {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceResolver']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/resolver/ServiceResolver", DoNotGenerateAcw=true)]
	public class ServiceResolver : global::Javax.Jmdns.Impl.Tasks.Resolver.DNSResolverTask {

		/// <summary>
		/// Cached JNI class reference for this type's own Java class. The new modifier hides the
		/// DNSResolverTask field, so lookups do not resolve to the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/resolver/ServiceResolver", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark which class's Java implementation the nonvirtual
		/// calls below target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceResolver); }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer decides whether this wrapper takes the
		/// reference over.
		/// </summary>
		protected ServiceResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceResolver']/constructor[@name='ServiceResolver' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)V", "")]
		public unsafe ServiceResolver (global::Javax.Jmdns.Impl.JmDNSImpl p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructed the object first and this constructor only attaches the
			// managed peer, the handle is already set and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a Java string local reference so it can be passed
			// as a JValue. That reference must be deleted on every return path below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass needs its own Java class instantiated, so CreateInstance is given
			// the runtime type. The temporary string reference is deleted right after the call,
			// because the Java constructor has already received it.
			if (GetType () != typeof (ServiceResolver)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// The method ID is looked up only on the first construction of this exact type.
			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			// Releases the temporary name string after NewObject. Without this, each construction
			// would leave a Java local reference behind until the native frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Single cached delegate for the getName callback, kept reachable by the static field.
		/// </summary>
		static Delegate cb_getName;

		/// <summary>
		/// Handler named by the Register attribute on Name. It creates the delegate lazily and
		/// reuses it afterwards.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Runs when Java calls getName on a managed subclass. The peer is fetched without taking
		/// ownership of the caller's reference, and the result returns as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		static IntPtr id_getName;
		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceResolver']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// An object of this exact type uses a virtual call. A subclass uses a nonvirtual
				// call on ThresholdClass, because virtual dispatch would route back through
				// n_GetName into the subclass override and could recurse.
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
		/// Java-to-managed path for addAnswers. It wraps both references without owning them and
		/// returns the override's DNSOutgoing as a local JNI handle.
		/// </summary>
		static IntPtr n_AddAnswers_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAnswers (p0));
			return __ret;
		}

		static IntPtr id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceResolver']/method[@name='addAnswers' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswers_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswers (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// Looks up the addAnswers ID once and then forwards the DNSOutgoing argument,
			// returning whatever DNSOutgoing the Java method produces.
			if (id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ == IntPtr.Zero)
				id_addAnswers_Ljavax_jmdns_impl_DNSOutgoing_ = JNIEnv.GetMethodID (class_ref, "addAnswers", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;");
			global::Javax.Jmdns.Impl.DNSOutgoing __ret;
			// The result is wrapped with TransferLocalRef, so the managed wrapper takes ownership
			// of the returned local reference.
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
		/// Java-to-managed path for addQuestions, handled the same way as n_AddAnswers.
		/// </summary>
		static IntPtr n_AddQuestions_Ljavax_jmdns_impl_DNSOutgoing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddQuestions (p0));
			return __ret;
		}

		static IntPtr id_addQuestions_Ljavax_jmdns_impl_DNSOutgoing_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceResolver']/method[@name='addQuestions' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSOutgoing']]"
		[Register ("addQuestions", "(Ljavax/jmdns/impl/DNSOutgoing;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestions_Ljavax_jmdns_impl_DNSOutgoing_Handler")]
		protected override unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddQuestions (global::Javax.Jmdns.Impl.DNSOutgoing p0)
		{
			// Forwards to the Java addQuestions method with its own cached ID, using the same
			// dispatch choice as AddAnswers.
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
		/// Runs when Java calls description on a managed subclass, returning the override's string
		/// as a new Java string.
		/// </summary>
		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Resolver.ServiceResolver> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description ());
		}

		static IntPtr id_description;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks.resolver']/class[@name='ServiceResolver']/method[@name='description' and count(parameter)=0]"
		[Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		protected override unsafe string Description ()
		{
			if (id_description == IntPtr.Zero)
				id_description = JNIEnv.GetMethodID (class_ref, "description", "()Ljava/lang/String;");
			// Nonvirtual dispatch for subclasses lets an override that calls the base Description
			// reach the Java implementation instead of itself.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_description), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_description), JniHandleOwnership.TransferLocalRef);
		}

	}
}

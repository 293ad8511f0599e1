/*
 * Exposes a Java timer task class to managed code and lets managed subclasses stand in for it.
 * Calls from C# go out through JNI method IDs that each member looks up once and caches in a
 * static field. Each call is then made virtually or non-virtually, depending on whether the
 * instance is a managed subclass. Calls from Java come back in through the static n_ methods.
 * Their delegates are built lazily by the Get...Handler methods named in each Register attribute.
 * Name and Start are abstract, so a Java object reached from C# needs either a managed subclass or
 * the invoker type to supply them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns.Impl.Tasks {
	/// <summary>
	/// <para>A TimerTask to be used in conjunction with <c><a href="http://developer.android.com/reference/javax/jmdns/impl/JmDNSImpl.html">JmDNSImpl</a></c><para>A TimerTask to be used in conjunction with <c><a href="http://developer.android.com/reference/javax/jmdns/impl/JmDNSImpl.html">JmDNSImpl</a></c> </para></para>
	/// </summary>
	/// <java-name>
	/// javax/jmdns/impl/tasks/DNSTask
	/// </java-name>
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/DNSTask", DoNotGenerateAcw=true)]
	public abstract class DNSTask : global::Java.Util.TimerTask {
		/// <summary>
		/// Cached JNI class reference, filled in by the first read of class_ref. The new modifier
		/// hides the base wrapper's field of the same name, so this class keeps its own handle
		/// rather than sharing TimerTask's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass is given the field by ref, so the lookup runs once and later reads return the
		/// stored handle. Every method ID in this class is resolved against this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/DNSTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls: when a managed subclass calls a member, the call
		/// is pinned to this class's Java body rather than dispatched back to the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper member. An exact match means a plain wrapper, so
		/// a normal virtual Java call is used. A mismatch means a managed subclass, which takes the
		/// non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSTask); }
		}

		/// <summary>
		/// Attaches the wrapper to an existing Java object; transfer says whether the wrapper takes
		/// over the JNI reference or only borrows it.
		/// </summary>
		protected DNSTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes the owner object. It is looked up on first
		/// use and reused by later constructions.
		/// </summary>
		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;
		/// <java-name>
		/// DNSTask
		/// </java-name>
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		protected unsafe DNSTask (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and this wrapper is being attached. Building a second one here would
			// leave the first without its managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java peer class so its overrides can be called back. CreateInstance builds it from
			// GetType() with the same constructor signature and the owner passed as a JValue.
			if (GetType () != typeof (DNSTask)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
			// TransferLocalRef hands the new local reference to the wrapper, which then owns it
			// and is responsible for releasing it.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate through which Java's getDns reaches managed code. It is stored in a static
		/// field so it stays reachable once built, and it is only created when first requested.
		/// </summary>
		static Delegate cb_getDns;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Dns. It is looked up by that name, which is
		/// why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetGetDnsHandler ()
		{
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		/// <summary>
		/// Entry point when Java calls getDns on an object backed by a managed subclass. It finds
		/// the managed wrapper for native__this, reads the virtual Dns property so any override
		/// runs, and returns the result as a new local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame, and the
			// wrapper must not release it.
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getDns, shared by every instance and resolved on the first read of
		/// Dns.
		/// </summary>
		static IntPtr id_getDns;
		/// <summary>
		/// <para>Returns the JmDNSImpl responsible for this task </para>
		/// </summary>
		/// <returns>
		/// <para>the current <c><a href="http://developer.android.com/reference/javax/jmdns/impl/JmDNSImpl.html">JmDNSImpl</a></c> </para>
		/// </returns>
		/// <java-name>
		/// getDns
		/// </java-name>
		public virtual unsafe global::Javax.Jmdns.Impl.JmDNSImpl Dns {
			[Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
			get {
				if (id_getDns == IntPtr.Zero)
					id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				// A plain wrapper uses a virtual call. A managed subclass uses a non-virtual call
				// that runs the Java base body, so an override that reads base.Dns does not bounce
				// back through n_GetDns into itself. In both cases TransferLocalRef lets the
				// returned wrapper own the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod  (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate through which Java's getName reaches the managed Name override, built lazily by
		/// the handler below.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Reads the managed Name and hands Java a newly created Java string, because Java cannot
		/// use the managed string directly.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract here, with no Java call behind it. A Java object wrapped without a managed
		/// subclass therefore relies on the invoker type, which supplies a body that calls getName.
		/// </summary>
		public abstract string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		/// <summary>
		/// Delegate for Java calls of addAdditionalAnswer into a managed override, with three
		/// object arguments and an object result.
		/// </summary>
		static Delegate cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
#pragma warning disable 0169
		static Delegate GetAddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_);
			return cb_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Wraps the three Java arguments as borrowed references and calls the virtual managed
		/// method. Its DNSOutgoing is returned as a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_AddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAdditionalAnswer (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID. The signature string must match the Java method exactly, including the
		/// DNSOutgoing return type, or GetMethodID will not find it.
		/// </summary>
		static IntPtr id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		/// <java-name>
		/// addAdditionalAnswer
		/// </java-name>
		[Register ("addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAdditionalAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSIncoming p1, global::Javax.Jmdns.Impl.DNSRecord p2)
		{
			if (id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Same dispatch rule as Dns: a non-virtual call for managed subclasses, so that
			// calling base from an override reaches Java's body instead of recursing through the
			// n_ method.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each addAnswer overload has its own delegate and method ID, because Java tells the two
		/// apart only by their signatures.
		/// </summary>
		static Delegate cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
#pragma warning disable 0169
		static Delegate GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_);
			return cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Java-to-managed path for the three-object addAnswer: the arguments are borrowed, the
		/// managed overload with the same shape is called, and its result goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSIncoming p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAnswer (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (DNSOutgoing, DNSIncoming, DNSRecord) form of addAnswer, distinct from
		/// the long-taking form further down.
		/// </summary>
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		/// <java-name>
		/// addAnswer
		/// </java-name>
		[Register ("addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSIncoming p1, global::Javax.Jmdns.Impl.DNSRecord p2)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;");
			// The chosen Java body receives the three arguments as JValues in the order given, and
			// its DNSOutgoing result is wrapped with TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The trailing J in the name and signature is the JNI code for a Java long, matched here
		/// by the C# long parameter.
		/// </summary>
		static Delegate cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J;
#pragma warning disable 0169
		static Delegate GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_JHandler ()
		{
			if (cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J == null)
				cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J);
			return cb_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J;
		}

		/// <summary>
		/// The long arrives by value, so unlike the two object arguments it needs no wrapper lookup
		/// before it is passed on.
		/// </summary>
		static IntPtr n_AddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAnswer (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addAnswer taking (DNSOutgoing, DNSRecord, long), resolved on the
		/// first call of this overload.
		/// </summary>
		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J;
		/// <java-name>
		/// addAnswer
		/// </java-name>
		[Register ("addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;J)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_JHandler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSRecord p1, long p2)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;J)Ljavax/jmdns/impl/DNSOutgoing;");
			// new JValue(p2) passes the 64-bit value straight through as the third argument. The
			// call goes virtual for plain wrappers and non-virtual for managed subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_J, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of addAuthoritativeAnswer, which takes two object arguments, so
		/// the delegate type has one IntPtr fewer than the three-argument methods.
		/// </summary>
		static Delegate cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
#pragma warning disable 0169
		static Delegate GetAddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_);
			return cb_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Borrows the outgoing message and the record from Java, calls the managed override, and
		/// returns the resulting DNSOutgoing as a new local reference.
		/// </summary>
		static IntPtr n_AddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAuthoritativeAnswer (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addAuthoritativeAnswer, shared by every instance.
		/// </summary>
		static IntPtr id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		/// <java-name>
		/// addAuthoritativeAnswer
		/// </java-name>
		[Register ("addAuthoritativeAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddAuthoritativeAnswer (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSRecord p1)
		{
			if (id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAuthoritativeAnswer", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Same virtual or non-virtual choice as the other members, with the two arguments
			// passed as JValues.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addAuthoritativeAnswer_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls of addQuestion; its second argument is a question object rather
		/// than a record.
		/// </summary>
		static Delegate cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_;
#pragma warning disable 0169
		static Delegate GetAddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_Handler ()
		{
			if (cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ == null)
				cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_);
			return cb_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_;
		}

		/// <summary>
		/// Borrows the outgoing message and the question from Java, calls the managed AddQuestion,
		/// and returns its result as a local reference.
		/// </summary>
		static IntPtr n_AddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSOutgoing p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSQuestion p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddQuestion (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addQuestion, resolved on the first call.
		/// </summary>
		static IntPtr id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_;
		/// <java-name>
		/// addQuestion
		/// </java-name>
		[Register ("addQuestion", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSQuestion;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_Handler")]
		public virtual unsafe global::Javax.Jmdns.Impl.DNSOutgoing AddQuestion (global::Javax.Jmdns.Impl.DNSOutgoing p0, global::Javax.Jmdns.Impl.DNSQuestion p1)
		{
			if (id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ == IntPtr.Zero)
				id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_ = JNIEnv.GetMethodID (class_ref, "addQuestion", "(Ljavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSQuestion;)Ljavax/jmdns/impl/DNSOutgoing;");
			// Same dispatch rule as the other members: virtual for a plain wrapper, non-virtual
			// pinned to ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallObjectMethod  (Handle, id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSOutgoing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addQuestion_Ljavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSQuestion_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Action rather than Func, because start returns void in Java.
		/// </summary>
		static Delegate cb_start_Ljava_util_Timer_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		/// <summary>
		/// Forwards a Java start(Timer) call to the managed override, with the Timer passed as a
		/// borrowed reference. Nothing is returned to Java.
		/// </summary>
		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.DNSTask __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// start
		/// </java-name>
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public abstract void Start (global::Java.Util.Timer p0);

	}
}

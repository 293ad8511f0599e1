/*
 * Exposes a Java task class, built from a JmDNSImpl, a DNSIncoming and an int, as a managed peer
 * that forwards its constructor, Name, Run and Start through JNI to the Java object in Handle. C#
 * calls cache a JNI method ID on first use. They dispatch virtually when the object is exactly
 * Responder, and nonvirtually against this class for a C# subclass. Java calls come back through
 * the static n_ callbacks, which wrap the raw pointers as managed peers and invoke the C# member.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns.Impl.Tasks {
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/Responder", DoNotGenerateAcw=true)]
	public class Responder : global::Javax.Jmdns.Impl.Tasks.DNSTask {

		/// <summary>
		/// Cached Java class reference, filled by FindClass on the first read of class_ref and
		/// shared by all Responder instances; it hides the DNSTask field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/Responder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Responder); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected Responder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='Responder']/constructor[@name='Responder' and count(parameter)=3 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl'] and parameter[2][@type='javax.jmdns.impl.DNSIncoming'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/DNSIncoming;I)V", "")]
		public unsafe Responder (global::Javax.Jmdns.Impl.JmDNSImpl p0, global::Javax.Jmdns.Impl.DNSIncoming p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a handle keeps it, and no new Java object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass the Java object is created from the subclass's type, so Java
				// calls can reach its overrides. The three arguments are passed in the order of
				// the JNI signature.
				if (GetType () != typeof (Responder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/DNSIncoming;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Resolved once on first construction of an exact Responder and reused afterwards;
				// zero means not looked up yet.
				if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/impl/JmDNSImpl;Ljavax/jmdns/impl/DNSIncoming;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljavax_jmdns_impl_DNSIncoming_I, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Responder __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Responder> (native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.tasks']/class[@name='Responder']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A lazily created delegate through which Java's run reaches n_Run and, from there, any
		/// managed Run override.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.Responder __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Responder> (native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		[Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// A subclass gets the nonvirtual call, so an override of Run that calls base.Run
			// executes Java's run instead of recursing back through n_Run.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

		static Delegate cb_start_Ljava_util_Timer_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_util_Timer_Handler ()
		{
			if (cb_start_Ljava_util_Timer_ == null)
				cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
			return cb_start_Ljava_util_Timer_;
		}

		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.Responder __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.Responder> (native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java timer arrives as a null p0 and is passed to Start unchanged.
			global::Java.Util.Timer? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		static IntPtr id_start_Ljava_util_Timer_;
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			// Same dispatch rule as Run; the timer is passed as a JValue holding its Java
			// reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
		}

	}
}

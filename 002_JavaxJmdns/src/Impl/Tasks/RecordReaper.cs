/*
 * Wraps the Java class javax/jmdns/impl/tasks/RecordReaper so managed code can create one from a
 * JmDNSImpl, read its name, and run or start it on a java.util.Timer. Calls into Java use method
 * IDs that are looked up once and kept in static fields. The n_ methods go the other way: Java
 * calls them, and they forward to the managed overrides.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Tasks {
	[global::Android.Runtime.RegisterAttribute("javax/jmdns/impl/tasks/RecordReaper", DoNotGenerateAcw=true)]
	public class RecordReaper : global::Javax.Jmdns.Impl.Tasks.DNSTask {
		/// <summary>
		/// Holds the cached Java class reference; the first read of class_ref fills it.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java object already exists, so it wraps the given handle with the stated
		/// ownership instead of creating a new object.
		/// </summary>
		protected RecordReaper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_;

		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "")]
		public unsafe RecordReaper (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer was already attached while the object was being
			// built, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own peer type so that Java calls reach
			// its overrides, so CreateInstance builds one from the runtime type.
			if (GetType () != typeof (RecordReaper)) {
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
				return JNIEnv.FindClass ("javax/jmdns/impl/tasks/RecordReaper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecordReaper); }
		}

		static Delegate cb_getName;
		static IntPtr id_getName;

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Runs when Java calls getName on the peer of a managed subclass. It looks up the existing
		/// wrapper without taking ownership of the reference, then returns the managed Name as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.RecordReaper __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.RecordReaper> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
		public override unsafe string Name {
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Instances of exactly RecordReaper dispatch virtually. For a subclass, the
				// nonvirtual call is pinned to the Java RecordReaper implementation, because a
				// virtual call would re-enter n_GetName and the managed override, which could
				// recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_run;
		static IntPtr id_run;

		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.Tasks.RecordReaper __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.RecordReaper> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
		[Register("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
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

		/// <summary>
		/// Both references arrive from Java and are wrapped with DoNotTransfer, so the caller keeps
		/// owning them, before the timer is passed to the managed Start.
		/// </summary>
		static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.Tasks.RecordReaper __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.RecordReaper> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
		[Register("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			// Same threshold rule as Name: exact instances call start virtually, while subclasses
			// call the Java RecordReaper version directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
		}
	}
}

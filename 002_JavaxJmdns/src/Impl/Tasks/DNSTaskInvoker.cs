/*
 * Wraps Java task objects that have no managed subclass, filling in the abstract members with
 * plain virtual JNI calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns.Impl.Tasks {
	[global::Android.Runtime.Register ("javax/jmdns/impl/tasks/DNSTask", DoNotGenerateAcw=true)]
	internal class DNSTaskInvoker : DNSTask {

		public DNSTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Because this matches GetType(), every inherited member takes the virtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSTaskInvoker); }
		}

		static IntPtr id_getName;
		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString converts the returned local string reference and takes ownership of
				// it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}


		static IntPtr id_start_Ljava_util_Timer_;
		/// <java-name>
		/// start
		/// </java-name>
		[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
		public override unsafe void Start (global::Java.Util.Timer p0)
		{
			if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
				id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");
			// Always a virtual call, so Java picks the concrete class's start.
			JNIEnv.CallVoidMethod (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
		}

		static IntPtr id_run;
		/// <java-name>
		/// run
		/// </java-name>
		[Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// Invokes run on the wrapped Java object by a virtual call.
			JNIEnv.CallVoidMethod (Handle, id_run);
		}

	}
}

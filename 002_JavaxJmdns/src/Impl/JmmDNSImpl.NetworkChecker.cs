/*
 * Exposes the Java timer task javax/jmdns/impl/JmmDNSImpl$NetworkChecker to managed code. The
 * constructor either adopts an existing Java object or creates one. Run and Start forward to the
 * Java methods using method IDs that are looked up once and kept in static fields. Calls from Java
 * arrive through n_Run and n_Start_Ljava_util_Timer_, which find the managed peer and call the
 * virtual member, so a managed override runs when Java calls run or start.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns.Impl {
	public partial class JmmDNSImpl {

		/// <summary>
		/// DoNotGenerateAcw marks that the Java class already exists, so no Java wrapper type is
		/// produced for this managed type.
		/// </summary>
		[global::Android.Runtime.Register ("javax/jmdns/impl/JmmDNSImpl$NetworkChecker", DoNotGenerateAcw=true)]
		public class NetworkChecker : global::Java.Util.TimerTask {

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolved by name on the first read and cached in java_class_handle. Every method-ID
			/// lookup and every nonvirtual call below goes through it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/JmmDNSImpl$NetworkChecker", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NetworkChecker); }
			}

			static IntPtr id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_;
			static Delegate cb_run;
			static IntPtr id_run;
			static Delegate cb_start_Ljava_util_Timer_;
			static IntPtr id_start_Ljava_util_Timer_;

			protected NetworkChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Ljavax/jmdns/NetworkTopologyListener;Ljavax/jmdns/NetworkTopologyDiscovery;)V", "")]
			public NetworkChecker (global::Javax.Jmdns.INetworkTopologyListener p0, global::Javax.Jmdns.INetworkTopologyDiscovery p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object exists and this peer is being
				// attached to it, so a second Java object is not created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass needs an instance of its own Java type, so CreateInstance
				// builds that type with the same two-argument signature, and this peer takes the
				// local reference.
				if (GetType () != typeof (NetworkChecker)) {
					SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljavax/jmdns/NetworkTopologyListener;Ljavax/jmdns/NetworkTopologyDiscovery;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_ == IntPtr.Zero)
					id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljavax/jmdns/NetworkTopologyListener;Ljavax/jmdns/NetworkTopologyDiscovery;)V");
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljavax_jmdns_NetworkTopologyListener_Ljavax_jmdns_NetworkTopologyDiscovery_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Entered from Java when a managed subclass overrides run. The peer is looked up with
			/// DoNotTransfer because the reference belongs to the calling JNI frame.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Javax.Jmdns.Impl.JmmDNSImpl.NetworkChecker __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl.NetworkChecker> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
			#pragma warning restore 0169

			[Register ("run", "()V", "GetRunHandler")]
			public override void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

				// Example: a subclass whose Run override calls base.Run has a GetType that differs
				// from ThresholdType, so the nonvirtual call runs Java NetworkChecker.run
				// directly. A virtual call would land in the subclass's Java run, come back
				// through n_Run and loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
			}

			#pragma warning disable 0169
			static Delegate GetStart_Ljava_util_Timer_Handler ()
			{
				if (cb_start_Ljava_util_Timer_ == null)
					cb_start_Ljava_util_Timer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_util_Timer_);
				return cb_start_Ljava_util_Timer_;
			}

			static void n_Start_Ljava_util_Timer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Javax.Jmdns.Impl.JmmDNSImpl.NetworkChecker __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmmDNSImpl.NetworkChecker> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Timer p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Start (p0);
			}
			#pragma warning restore 0169

			[Register ("start", "(Ljava/util/Timer;)V", "GetStart_Ljava_util_Timer_Handler")]
			public virtual void Start (global::Java.Util.Timer p0)
			{
				if (id_start_Ljava_util_Timer_ == IntPtr.Zero)
					id_start_Ljava_util_Timer_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/util/Timer;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_util_Timer_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Ljava_util_Timer_, new JValue (p0));
			}
		}
	}
}

using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Javax.Jmdns.Impl;
using Javax.Jmdns.Impl.Constants;
using Javax.Jmdns.Impl.Tasks;

namespace Javax.Jmdns.Impl {
	/// <summary>
	/// The Register attribute ties this interface to the Java type
	/// javax/jmdns/impl/DNSStatefulObject. Its third argument names the invoker class that wraps
	/// Java instances handed back to managed code, so renaming either string breaks that lookup at
	/// runtime.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSStatefulObject", "", "Javax.Jmdns.Impl.IDNSStatefulObjectInvoker")]
	public interface IDNSStatefulObject : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		JmDNSImpl Dns {
			// Each member's Register gives the Java method name, its JNI signature and a connector
			// "Handler:Invoker, assembly". The assembly name dnsbinding must match the one that
			// holds IDNSStatefulObjectInvoker.
			[global::Android.Runtime.Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		bool IsAnnounced {
			[global::Android.Runtime.Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		bool IsAnnouncing {
			[global::Android.Runtime.Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		bool IsCanceled {
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		bool IsCanceling {
			[global::Android.Runtime.Register ("isCanceling", "()Z", "GetIsCancelingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		bool IsClosing {
			[global::Android.Runtime.Register ("isClosing", "()Z", "GetIsClosingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		bool IsProbing {
			[global::Android.Runtime.Register ("isProbing", "()Z", "GetIsProbingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		/// <summary>
		/// The signature (Ljavax/jmdns/impl/tasks/DNSTask;)Z takes a DNSTask and returns a Java
		/// boolean, which is surfaced here as bool.
		/// </summary>
		[global::Android.Runtime.Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0);

		/// <summary>
		/// The handler name here repeats the signature's parameter types, so changing the signature
		/// means changing the connector string with it.
		/// </summary>
		[global::Android.Runtime.Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, Javax.Jmdns.Impl.Constants.DNSState p1);

		[global::Android.Runtime.Register ("cancelState", "()Z", "GetCancelStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool CancelState ();

		[global::Android.Runtime.Register ("closeState", "()Z", "GetCloseStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool CloseState ();
		[global::Android.Runtime.Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, Javax.Jmdns.Impl.Constants.DNSState p1);

		[global::Android.Runtime.Register ("recoverState", "()Z", "GetRecoverStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool RecoverState ();

		[global::Android.Runtime.Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0);

		[global::Android.Runtime.Register ("revertState", "()Z", "GetRevertStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool RevertState ();

		/// <summary>
		/// In (J)Z the parameter is a Java long, so p0 must stay a 64-bit long. Declaring it as int
		/// would no longer match the registered signature.
		/// </summary>
		[global::Android.Runtime.Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool WaitForAnnounced (long p0);

		[global::Android.Runtime.Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool WaitForCanceled (long p0);
	}
	
	/// <summary>
	/// This binds the Java type javax/jmdns/impl/DNSTaskStarter, wrapped through
	/// IDNSTaskStarterInvoker when the engine returns an instance.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSTaskStarter", "", "Javax.Jmdns.Impl.IDNSTaskStarterInvoker")]
	public interface IDNSTaskStarter : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		[global::Android.Runtime.Register ("cancelStateTimer", "()V", "GetCancelStateTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void CancelStateTimer ();

		[global::Android.Runtime.Register ("cancelTimer", "()V", "GetCancelTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void CancelTimer ();

		[global::Android.Runtime.Register ("purgeStateTimer", "()V", "GetPurgeStateTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void PurgeStateTimer ();

		[global::Android.Runtime.Register ("purgeTimer", "()V", "GetPurgeTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void PurgeTimer ();

		[global::Android.Runtime.Register ("startAnnouncer", "()V", "GetStartAnnouncerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartAnnouncer ();

		[global::Android.Runtime.Register ("startCanceler", "()V", "GetStartCancelerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartCanceler ();

		[global::Android.Runtime.Register ("startProber", "()V", "GetStartProberHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartProber ();

		[global::Android.Runtime.Register ("startReaper", "()V", "GetStartReaperHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartReaper ();

		[global::Android.Runtime.Register ("startRenewer", "()V", "GetStartRenewerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartRenewer ();
		[global::Android.Runtime.Register ("startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V", "GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartResponder (global::Javax.Jmdns.Impl.DNSIncoming p0, int p1);

		[global::Android.Runtime.Register ("startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", "GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartServiceInfoResolver (global::Javax.Jmdns.Impl.ServiceInfoImpl p0);
		/// <summary>
		/// The Ljava/lang/String; parameter is marshalled from a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("startServiceResolver", "(Ljava/lang/String;)V", "GetStartServiceResolver_Ljava_lang_String_Handler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartServiceResolver (string p0);
		[global::Android.Runtime.Register ("startTypeResolver", "()V", "GetStartTypeResolverHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartTypeResolver ();
	}
}

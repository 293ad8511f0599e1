/*
 * Declares the managed view of a Java interface for objects that carry a DNS state, so C# code can
 * read that state's flags and drive its transitions through JNI. Each member has a Register
 * attribute that gives the Java method name, its JNI signature and a connector. The connector
 * names a handler on IDNSStatefulObjectInvoker in the dnsbinding assembly. That invoker wraps a
 * Java instance when only its handle is held. The task-related methods take a DNSTask, and the
 * association methods also take a DNSState.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Javax.Jmdns.Impl;
using Javax.Jmdns.Impl.Constants;
using Javax.Jmdns.Impl.Tasks;

namespace Javax.Jmdns.Impl {
	/// <summary>
	/// For a type-level registration the signature argument is empty. The third argument names the
	/// invoker type that wraps Java instances of this interface.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSStatefulObject", "", "Javax.Jmdns.Impl.IDNSStatefulObjectInvoker")]
	public interface IDNSStatefulObject : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// Binds the Java getter getDns. The JNI signature ()Ljavax/jmdns/impl/JmDNSImpl; means no
		/// arguments and a JmDNSImpl object result.
		/// </summary>
		JmDNSImpl Dns {
			[global::Android.Runtime.Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
			get;
		}

		/// <summary>
		/// Each Is property binds only a getter to a Java isX method with signature ()Z, so this
		/// interface exposes the state flags read-only.
		/// </summary>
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
		/// The signature takes one DNSTask argument and returns a boolean (Z). The name p0 reflects
		/// only the parameter's position.
		/// </summary>
		[global::Android.Runtime.Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0);

		/// <summary>
		/// This method returns void (V), so the caller gets no result. IsAssociatedWithTask takes
		/// the same task and state pair and returns a boolean.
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
		/// J is the JNI code for a 64-bit long, which matches the C# long parameter. The Java
		/// implementation decides what the value means.
		/// </summary>
		[global::Android.Runtime.Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool WaitForAnnounced (long p0);

		[global::Android.Runtime.Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, dnsbinding")]
		bool WaitForCanceled (long p0);
	}
}

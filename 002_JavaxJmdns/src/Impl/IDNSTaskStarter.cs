/*
 * Declares the C# face of the Java DNSTaskStarter interface: each member is a Java method whose
 * name and JNI signature sit in its Register attribute. Calls on a Java object that implements the
 * interface reach Java through the invoker type named on the interface. Implementers must be
 * Java-backed objects, since the interface extends IJavaObject and IDisposable.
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
	/// The empty second argument and the third, the invoker type, let the runtime wrap any Java
	/// object that implements this interface.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSTaskStarter", "", "Javax.Jmdns.Impl.IDNSTaskStarterInvoker")]
	public interface IDNSTaskStarter : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// The third argument names the handler method, its type and the "dnsbinding" assembly that
		/// link Java calls to a managed implementation; "()V" means no arguments and a void result.
		/// </summary>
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
		/// <summary>
		/// The signature takes a DNSIncoming and a Java int; p0 and p1 are named only by position.
		/// </summary>
		[global::Android.Runtime.Register ("startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V", "GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartResponder (global::Javax.Jmdns.Impl.DNSIncoming p0, int p1);

		[global::Android.Runtime.Register ("startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", "GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartServiceInfoResolver (global::Javax.Jmdns.Impl.ServiceInfoImpl p0);
		/// <summary>
		/// A Java String crosses as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("startServiceResolver", "(Ljava/lang/String;)V", "GetStartServiceResolver_Ljava_lang_String_Handler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartServiceResolver (string p0);
		[global::Android.Runtime.Register ("startTypeResolver", "()V", "GetStartTypeResolverHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, dnsbinding")]
		void StartTypeResolver ();
	}
}

/*
 * Binds the Java classes DNSEntry and DNSIncoming from javax.jmdns.impl to .NET through JNI. Each
 * member looks up its JNI method or field ID on first use and keeps it in a static field. It then
 * calls through either the object's Handle or the class reference. DNSEntryInvoker is a concrete
 * wrapper for Java DNSEntry objects that forwards IsExpired and IsStale to Java. DNSIncoming wraps
 * an incoming message built from a DatagramPacket and exposes its sender payload size, its time
 * since arrival and a static boolean field.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSEntry", DoNotGenerateAcw=true)]
	internal class DNSEntryInvoker : global::Javax.Jmdns.Impl.DNSEntry {
		/// <summary>
		/// Cached JNI method IDs, shared by all instances. IntPtr.Zero means the ID has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_isExpired_J;
		static IntPtr id_isStale_J;
		public DNSEntryInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSEntryInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isExpired' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("isExpired", "(J)Z", "GetIsExpired_JHandler")]
		public override bool IsExpired (long p0)
		{
			// The lookup runs only while the ID is still zero, so later calls reuse the cached ID.
			if (id_isExpired_J == IntPtr.Zero)
				id_isExpired_J = JNIEnv.GetMethodID (class_ref, "isExpired", "(J)Z");
			// The long argument is wrapped in a JValue to match the (J)Z signature, and the Java
			// boolean comes back as a C# bool.
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isExpired_J, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isStale' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("isStale", "(J)Z", "GetIsStale_JHandler")]
		public override bool IsStale (long p0)
		{
			if (id_isStale_J == IntPtr.Zero)
				id_isStale_J = JNIEnv.GetMethodID (class_ref, "isStale", "(J)Z");
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isStale_J, new JValue (p0));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSIncoming", DoNotGenerateAcw=true)]
	public sealed class DNSIncoming : global::Javax.Jmdns.Impl.DNSMessage {

		/// <summary>
		/// A single field ID cache is shared by the static property's getter and setter.
		/// </summary>
		static IntPtr USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/field[@name='USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET']"
		[Register ("USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET")]
		public static bool UseDomainNameFormatForSrvTarget {
			get {
				// Both accessors do the same lazy lookup, so either one may run first.
				if (USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET", "Z");
				// The value is read straight from the Java static field on each get, so nothing is
				// cached on the .NET side.
				return JNIEnv.GetStaticBooleanField (class_ref, USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId);
			}
			set {
				if (USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET", "Z");
				JNIEnv.SetStaticField (class_ref, USE_DOMAIN_NAME_FORMAT_FOR_SRV_TARGET_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by FindClass on first access through the ref parameter, then reused on later
		/// lookups.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSIncoming", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies this class's JNI reference to the base binding machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSIncoming); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal DNSIncoming (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static IntPtr id_ctor_Ljava_net_DatagramPacket_;
#pragma warning restore 0169
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/constructor[@name='DNSIncoming' and count(parameter)=1 and parameter[1][@type='java.net.DatagramPacket']]"
		[Register (".ctor", "(Ljava/net/DatagramPacket;)V", "")]
		public unsafe DNSIncoming (global::Java.Net.DatagramPacket p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already produced a handle, no new Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (((object) this).GetType () != typeof (DNSIncoming)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (((object) this).GetType (), "(Ljava/net/DatagramPacket;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Looks up the Java constructor taking a DatagramPacket once and caches it for later
			// instances.
			if (id_ctor_Ljava_net_DatagramPacket_ == IntPtr.Zero)
				id_ctor_Ljava_net_DatagramPacket_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/DatagramPacket;)V");
			// NewObject returns a local reference, which TransferLocalRef hands to this wrapper to
			// own.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Ljava_net_DatagramPacket_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static IntPtr id_getSenderUDPPayload;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/method[@name='getSenderUDPPayload' and count(parameter)=0]"
		public int SenderUDPPayload {
			[Register ("getSenderUDPPayload", "()I", "GetGetSenderUDPPayloadHandler")]
			get {
				// Lazily caches the ID for getSenderUDPPayload, whose int result is read on every
				// access.
				if (id_getSenderUDPPayload == IntPtr.Zero)
					id_getSenderUDPPayload = JNIEnv.GetMethodID (class_ref, "getSenderUDPPayload", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getSenderUDPPayload);
			}
		}

#pragma warning disable 0169
		static IntPtr id_elapseSinceArrival;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSIncoming']/method[@name='elapseSinceArrival' and count(parameter)=0]"
		[Register ("elapseSinceArrival", "()I", "")]
		public int ElapseSinceArrival ()
		{
			// Same lazy ID caching; each call asks Java again, so the result can differ between
			// calls.
			if (id_elapseSinceArrival == IntPtr.Zero)
				id_elapseSinceArrival = JNIEnv.GetMethodID (class_ref, "elapseSinceArrival", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_elapseSinceArrival);
		}

	}
}

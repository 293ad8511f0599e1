/*
 * Exposes the Java class javax.jmdns.impl.constants.DNSConstants to managed code. Every value
 * except MdnsPort is a C# constant, fixed when this code is built and read without any call into
 * Java. MdnsPort instead reads and writes the Java static field through JNI on each access. All
 * JNI lookups go through the lazily resolved class_ref, and the constructor makes a Java instance
 * through the class's no-argument constructor.
 */
using System;
using Android.Runtime;
using Javax.Jmdns.Impl.Constants;
using Java.Interop;
using Java.Lang;

namespace Javax.Jmdns.Impl.Constants
{
	/// <summary>
	/// The const values below are compiled into every caller as literals. A change here, or in the
	/// Java class, reaches an already built caller only once that caller is rebuilt. Masking a
	/// flags word with FlagsQrMask (32768) gives FlagsQrResponse (32768) when bit 15 is set and
	/// FlagsQrQuery (0) when it is clear. For example, 33792 &amp; 32768 = 32768, while 1024 &amp;
	/// 32768 = 0.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSConstants", DoNotGenerateAcw=true)]
	public sealed class DNSConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='ANNOUNCED_RENEWAL_TTL_INTERVAL']"
		[Register ("ANNOUNCED_RENEWAL_TTL_INTERVAL")]
		public const int AnnouncedRenewalTtlInterval = (int) 1800000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='ANNOUNCE_WAIT_INTERVAL']"
		[Register ("ANNOUNCE_WAIT_INTERVAL")]
		public const int AnnounceWaitInterval = (int) 1000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='CLOSE_TIMEOUT']"
		[Register ("CLOSE_TIMEOUT")]
		public const long CloseTimeout = (long) 5000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='DNS_PORT']"
		[Register ("DNS_PORT")]
		public const int DnsPort = (int) 53;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='DNS_TTL']"
		[Register ("DNS_TTL")]
		public const int DnsTtl = (int) 3600;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_AA']"
		[Register ("FLAGS_AA")]
		public const int FlagsAa = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_AD']"
		[Register ("FLAGS_AD")]
		public const int FlagsAd = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_CD']"
		[Register ("FLAGS_CD")]
		public const int FlagsCd = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_QR_MASK']"
		[Register ("FLAGS_QR_MASK")]
		public const int FlagsQrMask = (int) 32768;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_QR_QUERY']"
		[Register ("FLAGS_QR_QUERY")]
		public const int FlagsQrQuery = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_QR_RESPONSE']"
		[Register ("FLAGS_QR_RESPONSE")]
		public const int FlagsQrResponse = (int) 32768;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_RA']"
		[Register ("FLAGS_RA")]
		public const int FlagsRa = (int) 32768;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_RD']"
		[Register ("FLAGS_RD")]
		public const int FlagsRd = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_TC']"
		[Register ("FLAGS_TC")]
		public const int FlagsTc = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='FLAGS_Z']"
		[Register ("FLAGS_Z")]
		public const int FlagsZ = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='KNOWN_ANSWER_TTL']"
		[Register ("KNOWN_ANSWER_TTL")]
		public const int KnownAnswerTtl = (int) 120;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='MAX_MSG_ABSOLUTE']"
		[Register ("MAX_MSG_ABSOLUTE")]
		public const int MaxMsgAbsolute = (int) 8972;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='MAX_MSG_TYPICAL']"
		[Register ("MAX_MSG_TYPICAL")]
		public const int MaxMsgTypical = (int) 1460;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='MDNS_GROUP']"
		[Register ("MDNS_GROUP")]
		public const string MdnsGroup = (string) "224.0.0.251";
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='MDNS_GROUP_IPV6']"
		[Register ("MDNS_GROUP_IPV6")]
		public const string MdnsGroupIpv6 = (string) "FF02::FB";
		/// <summary>
		/// Field ID of the Java MDNS_PORT field, looked up on the first get or set and reused after
		/// that.
		/// </summary>
		static IntPtr MDNS_PORT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='MDNS_PORT']"
		[Register ("MDNS_PORT")]
		public static int MdnsPort {
			// On the first access the ID is still Zero and gets looked up. Every later get or set
			// skips the lookup and goes straight to the field.
			get {
				// Unlike the constants, this reads the current Java static value on every access.
				// A change made on the Java side, or through the setter, is therefore seen on the
				// next read.
				if (MDNS_PORT_jfieldId == IntPtr.Zero)
					MDNS_PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MDNS_PORT", "I");
				return JNIEnv.GetStaticIntField (class_ref, MDNS_PORT_jfieldId);
			}
			set {
				if (MDNS_PORT_jfieldId == IntPtr.Zero)
					MDNS_PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MDNS_PORT", "I");
				// Writes straight into the Java static field. Both accessors repeat the ID lookup,
				// so whichever of them runs first fills the cache.
				JNIEnv.SetStaticField (class_ref, MDNS_PORT_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='NETWORK_CHECK_INTERVAL']"
		[Register ("NETWORK_CHECK_INTERVAL")]
		public const int NetworkCheckInterval = (int) 10000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='PROBE_CONFLICT_INTERVAL']"
		[Register ("PROBE_CONFLICT_INTERVAL")]
		public const int ProbeConflictInterval = (int) 1000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='PROBE_THROTTLE_COUNT']"
		[Register ("PROBE_THROTTLE_COUNT")]
		public const int ProbeThrottleCount = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='PROBE_THROTTLE_COUNT_INTERVAL']"
		[Register ("PROBE_THROTTLE_COUNT_INTERVAL")]
		public const int ProbeThrottleCountInterval = (int) 5000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='PROBE_WAIT_INTERVAL']"
		[Register ("PROBE_WAIT_INTERVAL")]
		public const int ProbeWaitInterval = (int) 250;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='QUERY_WAIT_INTERVAL']"
		[Register ("QUERY_WAIT_INTERVAL")]
		public const int QueryWaitInterval = (int) 225;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='RECORD_EXPIRY_DELAY']"
		[Register ("RECORD_EXPIRY_DELAY")]
		public const int RecordExpiryDelay = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='RECORD_REAPER_INTERVAL']"
		[Register ("RECORD_REAPER_INTERVAL")]
		public const int RecordReaperInterval = (int) 10000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='RESPONSE_MAX_WAIT_INTERVAL']"
		[Register ("RESPONSE_MAX_WAIT_INTERVAL")]
		public const int ResponseMaxWaitInterval = (int) 115;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='RESPONSE_MIN_WAIT_INTERVAL']"
		[Register ("RESPONSE_MIN_WAIT_INTERVAL")]
		public const int ResponseMinWaitInterval = (int) 20;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='SERVICE_INFO_TIMEOUT']"
		[Register ("SERVICE_INFO_TIMEOUT")]
		public const long ServiceInfoTimeout = (long) 6000;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/field[@name='SHARED_QUERY_TIME']"
		[Register ("SHARED_QUERY_TIME")]
		public const int SharedQueryTime = (int) 20;
		/// <summary>
		/// Holds the class handle that class_ref fills on its first access. The new modifier hides
		/// the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with the ref field resolves the class once and returns the stored
				// handle on later reads. Every field and method lookup in this class passes
				// through here.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which managed type this wrapper
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSConstants); }
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is static, so it is cached across all
		/// instances after the first construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSConstants']/constructor[@name='DNSConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DNSConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle. If the handle is already non-zero at this point, a
			// Java peer exists and the constructor returns without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DNSConstants)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject returns a local reference. TransferLocalRef hands that reference to this
			// wrapper, which owns it from then on.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps an existing Java DNSConstants object. The transfer argument decides whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		internal DNSConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

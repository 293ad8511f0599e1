/*
 * Lets managed code create and fill a Java javax/jmdns/impl/DNSOutgoing object by forwarding every
 * member to it through JNI. The constructors create the Java object and store its reference as
 * Handle. Each method and property then calls the Java member of the same name on that Handle.
 * Each member looks up its JNI method or field ID on first use and keeps it in a static IntPtr.
 * class_ref resolves the Java class once and reuses it through java_class_handle, so every lookup
 * runs against that one class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	[Register ("javax/jmdns/impl/DNSOutgoing", DoNotGenerateAcw = true)]
	public sealed class DNSOutgoing : DNSMessage {
		/// <summary>
		/// Adopts a Java reference that already exists instead of creating one; transfer tells the
		/// wrapper whether it takes ownership of that reference.
		/// </summary>
		internal DNSOutgoing(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java (int) constructor; it stays zero until the first construction
		/// that reaches the lookup below.
		/// </summary>
		static IntPtr id_ctor_I;
		/// <summary>
		/// The base call gets IntPtr.Zero, so no Java object exists yet; the body creates it with
		/// p0 as the single int argument.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		public DNSOutgoing (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DNSOutgoing)) {
				SetHandle (Android.Runtime.JNIEnv.CreateInstance (GetType (), "(I)V", new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The lookup runs only while the cached ID is still zero; later constructions reuse
			// it.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// NewObject returns a local reference, and TransferLocalRef lets the wrapper take that
			// reference over as its Handle.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_I, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Separate cache for the (int, boolean) constructor, because each JNI signature has its
		/// own method ID.
		/// </summary>
		static IntPtr id_ctor_IZ;
		[Register (".ctor", "(IZ)V", "")]
		public DNSOutgoing (int p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DNSOutgoing)) {
				SetHandle (Android.Runtime.JNIEnv.CreateInstance (GetType (), "(IZ)V", new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_IZ == IntPtr.Zero)
				id_ctor_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IZ)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_IZ, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the (int, boolean, int) constructor; it follows the same pattern with a third
		/// JValue argument.
		/// </summary>
		static IntPtr id_ctor_IZI;
		[Register (".ctor", "(IZI)V", "")]
		public DNSOutgoing (int p0, bool p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DNSOutgoing)) {
				SetHandle (Android.Runtime.JNIEnv.CreateInstance (GetType (), "(IZI)V", new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_IZI == IntPtr.Zero)
				id_ctor_IZI = JNIEnv.GetMethodID (class_ref, "<init>", "(IZI)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_IZI, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Field ID of the Java static boolean; the getter and the setter share it, and whichever
		/// runs first fills it.
		/// </summary>
		static IntPtr USE_DOMAIN_NAME_COMPRESSION_jfieldId;

		[Register ("USE_DOMAIN_NAME_COMPRESSION")]
		public static bool UseDomainNameCompression {
			// Reads the Java static field on every access, so a value set on the Java side is seen
			// at once.
			get {
				if (USE_DOMAIN_NAME_COMPRESSION_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_COMPRESSION", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, USE_DOMAIN_NAME_COMPRESSION_jfieldId);
				} finally {
				}
			}
			// Writes the Java static field, which belongs to the class and not to any one
			// instance.
			set {
				if (USE_DOMAIN_NAME_COMPRESSION_jfieldId == IntPtr.Zero)
					USE_DOMAIN_NAME_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DOMAIN_NAME_COMPRESSION", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, USE_DOMAIN_NAME_COMPRESSION_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Filled by FindClass on its first call through the ref argument and reused by later
		/// calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSOutgoing", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides report DNSOutgoing's own Java class and managed type in place of the
		/// values inherited from DNSMessage.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DNSOutgoing); }
		}

		static IntPtr id_getMaxUDPPayload;
		/// <summary>
		/// Calls getMaxUDPPayload on every read; the result is never stored on the managed side.
		/// </summary>
		public int MaxUDPPayload {
			[Register ("getMaxUDPPayload", "()I", "GetGetMaxUDPPayloadHandler")]
			get {
				if (id_getMaxUDPPayload == IntPtr.Zero)
					id_getMaxUDPPayload = JNIEnv.GetMethodID (class_ref, "getMaxUDPPayload", "()I");
				try {

					return JNIEnv.CallIntMethod  (Handle, id_getMaxUDPPayload);
				} finally {
				}
			}
		}

		static IntPtr id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		/// <summary>
		/// Both wrapper arguments are passed as JValue, which hands the Java method their
		/// underlying references.
		/// </summary>
		[Register ("addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V", "")]
		public void AddAdditionalAnswer (DNSIncoming p0, DNSRecord p1)
		{
			if (id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAdditionalAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_addAdditionalAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_;
		/// <summary>
		/// This overload has its own ID field, kept apart from the (DNSRecord, long) overload
		/// below.
		/// </summary>
		[Register ("addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V", "")]
		public void AddAnswer (DNSIncoming p0, DNSRecord p1)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljavax/jmdns/impl/DNSRecord;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static IntPtr id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J;
		/// <summary>
		/// The J in the signature marks a Java long, so p1 is passed as a 64-bit value.
		/// </summary>
		[Register ("addAnswer", "(Ljavax/jmdns/impl/DNSRecord;J)V", "")]
		public void AddAnswer (DNSRecord p0, long p1)
		{
			if (id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J == IntPtr.Zero)
				id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J = JNIEnv.GetMethodID (class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSRecord;J)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_addAnswer_Ljavax_jmdns_impl_DNSRecord_J, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static IntPtr id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_;
		/// <summary>
		/// The name and signature strings must match the Java method exactly, or the ID lookup
		/// fails.
		/// </summary>
		[Register ("addAuthorativeAnswer", "(Ljavax/jmdns/impl/DNSRecord;)V", "")]
		public void AddAuthorativeAnswer (DNSRecord p0)
		{
			if (id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "addAuthorativeAnswer", "(Ljavax/jmdns/impl/DNSRecord;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_addAuthorativeAnswer_Ljavax_jmdns_impl_DNSRecord_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_;
		[Register ("addQuestion", "(Ljavax/jmdns/impl/DNSQuestion;)V", "")]
		public void AddQuestion (DNSQuestion p0)
		{
			if (id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_ == IntPtr.Zero)
				id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_ = JNIEnv.GetMethodID (class_ref, "addQuestion", "(Ljavax/jmdns/impl/DNSQuestion;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_addQuestion_Ljavax_jmdns_impl_DNSQuestion_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_availableSpace;
		/// <summary>
		/// Asks the Java object on each call; the result is not kept between calls.
		/// </summary>
		[Register ("availableSpace", "()I", "")]
		public int AvailableSpace ()
		{
			if (id_availableSpace == IntPtr.Zero)
				id_availableSpace = JNIEnv.GetMethodID (class_ref, "availableSpace", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_availableSpace);
			} finally {
			}
		}

		static IntPtr id_data;
		/// <summary>
		/// The ()[B signature names a Java method that takes no arguments and returns a byte array.
		/// </summary>
		[Register ("data", "()[B", "")]
		public byte[] Data ()
		{
			if (id_data == IntPtr.Zero)
				id_data = JNIEnv.GetMethodID (class_ref, "data", "()[B");
			try {
				// CallObjectMethod yields a local reference to the Java array, and GetArray turns
				// it into a managed byte[] under TransferLocalRef ownership.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_data), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}

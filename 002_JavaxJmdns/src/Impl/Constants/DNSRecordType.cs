/*
 * Exposes the Java enum class DNSRecordType to managed code through JNI, without holding any enum
 * values in .NET. The class handle from class_ref is the anchor for all lookups. Static IntPtr
 * fields cache the JNI field and method IDs; each is resolved the first time its member runs and
 * reused after that. The static properties read or write the Java static fields that hold the enum
 * constants and wrap each returned Java reference in a managed DNSRecordType. The instance and
 * static methods forward to the Java methods of the same names, convert strings and arrays across
 * the boundary, and release the temporary local references they create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Jmdns.Impl.Constants;

[Register("javax/jmdns/impl/constants/DNSRecordType", DoNotGenerateAcw = true)]
public sealed class DNSRecordType : Java.Lang.Enum
{
	/// <summary>
	/// JNI field IDs for the Java static fields behind the properties below, one per property.
	/// IntPtr.Zero means the ID has not been looked up yet. The matching getter or setter fills it
	/// in with GetStaticFieldID on its first run, so later accesses skip the lookup by name and
	/// signature. An ID is meaningful only together with the class reached through class_ref.
	/// </summary>
	private static IntPtr TYPE_A_jfieldId;
	private static IntPtr TYPE_A6_jfieldId;
	private static IntPtr TYPE_AAAA_jfieldId;
	private static IntPtr TYPE_AFSDB_jfieldId;
	private static IntPtr TYPE_ANY_jfieldId;
	private static IntPtr TYPE_APL_jfieldId;
	private static IntPtr TYPE_ATMA_jfieldId;
	private static IntPtr TYPE_AXFR_jfieldId;
	private static IntPtr TYPE_CERT_jfieldId;
	private static IntPtr TYPE_CNAME_jfieldId;
	private static IntPtr TYPE_DNAME_jfieldId;
	private static IntPtr TYPE_DNSKEY_jfieldId;
	private static IntPtr TYPE_DS_jfieldId;
	private static IntPtr TYPE_EID_jfieldId;
	private static IntPtr TYPE_GID_jfieldId;
	private static IntPtr TYPE_GPOS_jfieldId;
	private static IntPtr TYPE_HINFO_jfieldId;
	private static IntPtr TYPE_IGNORE_jfieldId;
	private static IntPtr TYPE_ISDN_jfieldId;
	private static IntPtr TYPE_IXFR_jfieldId;
	private static IntPtr TYPE_KEY_jfieldId;
	private static IntPtr TYPE_KX_jfieldId;
	private static IntPtr TYPE_LOC_jfieldId;
	private static IntPtr TYPE_MAILA_jfieldId;
	private static IntPtr TYPE_MAILB_jfieldId;
	private static IntPtr TYPE_MB_jfieldId;
	private static IntPtr TYPE_MD_jfieldId;
	private static IntPtr TYPE_MF_jfieldId;
	private static IntPtr TYPE_MG_jfieldId;
	private static IntPtr TYPE_MINFO_jfieldId;
	private static IntPtr TYPE_MR_jfieldId;
	private static IntPtr TYPE_MX_jfieldId;
	private static IntPtr TYPE_NAPTR_jfieldId;
	private static IntPtr TYPE_NIMLOC_jfieldId;
	private static IntPtr TYPE_NS_jfieldId;
	private static IntPtr TYPE_NSAP_jfieldId;
	private static IntPtr TYPE_NSAP_PTR_jfieldId;
	private static IntPtr TYPE_NSEC_jfieldId;
	private static IntPtr TYPE_NULL_jfieldId;
	private static IntPtr TYPE_NXT_jfieldId;
	private static IntPtr TYPE_OPT_jfieldId;
	private static IntPtr TYPE_PTR_jfieldId;
	private static IntPtr TYPE_PX_jfieldId;
	private static IntPtr TYPE_RP_jfieldId;
	private static IntPtr TYPE_RRSIG_jfieldId;
	private static IntPtr TYPE_RT_jfieldId;
	private static IntPtr TYPE_SIG_jfieldId;
	private static IntPtr TYPE_SINK_jfieldId;
	private static IntPtr TYPE_SOA_jfieldId;
	private static IntPtr TYPE_SRV_jfieldId;
	private static IntPtr TYPE_SSHFP_jfieldId;
	private static IntPtr TYPE_TKEY_jfieldId;
	private static IntPtr TYPE_TSIG_jfieldId;
	private static IntPtr TYPE_TXT_jfieldId;
	private static IntPtr TYPE_UID_jfieldId;
	private static IntPtr TYPE_UINFO_jfieldId;
	private static IntPtr TYPE_UNSPEC_jfieldId;
	private static IntPtr TYPE_WKS_jfieldId;
	private static IntPtr TYPE_X25_jfieldId;

	/// <summary>
	/// Backing storage for class_ref. It starts at IntPtr.Zero and is passed by ref to
	/// JNIEnv.FindClass, which stores the found class reference here so later accesses get it back
	/// without searching again.
	/// </summary>
	internal static IntPtr java_class_handle;
	/// <summary>
	/// Class handle used as the target of every field lookup, method lookup and static call in this
	/// class. Each member reads this property before anything else, so the class is resolved on
	/// whichever member is touched first.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSRecordType", ref java_class_handle);
		}
	}

	/// <summary>
	/// JNI method IDs for the forwarded Java methods, cached like the field IDs: zero until the
	/// wrapping method first runs, then reused. The instance methods get their IDs from GetMethodID
	/// and the static ones from GetStaticMethodID.
	/// </summary>
	private static IntPtr id_externalName;
	private static IntPtr id_indexValue;
	private static IntPtr id_typeForIndex_I;
	private static IntPtr id_typeForName_Ljava_lang_String_;
	private static IntPtr id_valueOf_Ljava_lang_String_;
	private static IntPtr id_values;
	/// <summary>
	/// Reads and writes the Java static field TYPE_A; the properties after it repeat this same
	/// sequence with their own field name and cached ID. The signature string passed to
	/// GetStaticFieldID declares the field's type as this DNSRecordType class and must match the
	/// Java declaration exactly, or the lookup fails.
	/// </summary>
	[Register ("TYPE_A")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeA {
		get {
			// The field ID is looked up only while the cache is still zero, so after the first
			// access this comparison is the entire cost of finding the field.
			if (TYPE_A_jfieldId == IntPtr.Zero)
				TYPE_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			// Yields a JNI local reference to the object currently stored in the field, or
			// IntPtr.Zero when the field holds null.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_A_jfieldId);
			// TransferLocalRef gives the local reference to the wrapper, which takes care of
			// releasing it, so the getter has no DeleteLocalRef of its own. A zero handle produces
			// null rather than a wrapper.
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		// The setter repeats the lookup because it can run before the getter has ever filled the
		// cached ID.
		set {
			if (TYPE_A_jfieldId == IntPtr.Zero)
				TYPE_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			// Makes a temporary local reference for the managed value, which is the form
			// SetStaticField needs. A null value becomes IntPtr.Zero, so the Java field is set to
			// null.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_A_jfieldId, local_value);
			// After the store, the Java field holds its own reference to the object, so the
			// temporary one is released at once. Without this line, each set would leave an entry
			// in the thread's local reference table.
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Same lazy lookup and ownership handling as TypeA, bound to the Java field TYPE_A6 through
	/// TYPE_A6_jfieldId. The getter and setter share that cached ID, so whichever runs first pays
	/// for the lookup.
	/// </summary>
	[Register ("TYPE_A6")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeA6 {
		get {
			if (TYPE_A6_jfieldId == IntPtr.Zero)
				TYPE_A6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A6", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_A6_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_A6_jfieldId == IntPtr.Zero)
				TYPE_A6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_A6", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_A6_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java static field TYPE_AAAA. The managed name changes capitalisation, but the
	/// string passed to GetStaticFieldID must keep the Java spelling exactly.
	/// </summary>
	[Register ("TYPE_AAAA")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeAaaa {
		get {
			if (TYPE_AAAA_jfieldId == IntPtr.Zero)
				TYPE_AAAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AAAA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_AAAA_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_AAAA_jfieldId == IntPtr.Zero)
				TYPE_AAAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AAAA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_AAAA_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_AFSDB. Its getter returns null if the Java field holds null, and
	/// otherwise a wrapper that owns the local reference it was given.
	/// </summary>
	[Register ("TYPE_AFSDB")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeAfsdb {
		get {
			if (TYPE_AFSDB_jfieldId == IntPtr.Zero)
				TYPE_AFSDB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AFSDB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_AFSDB_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_AFSDB_jfieldId == IntPtr.Zero)
				TYPE_AFSDB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AFSDB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_AFSDB_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_ANY with the same pattern: look up the ID once, then read with
	/// GetStaticObjectField or write with SetStaticField.
	/// </summary>
	[Register ("TYPE_ANY")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeAny {
		get {
			if (TYPE_ANY_jfieldId == IntPtr.Zero)
				TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ANY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_ANY_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_ANY_jfieldId == IntPtr.Zero)
				TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ANY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_ANY_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java field TYPE_APL. Assigning through the setter changes the Java static field
	/// itself, so every Java and managed reader of TYPE_APL sees the new value afterwards.
	/// </summary>
	[Register ("TYPE_APL")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeApl {
		get {
			if (TYPE_APL_jfieldId == IntPtr.Zero)
				TYPE_APL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_APL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_APL_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_APL_jfieldId == IntPtr.Zero)
				TYPE_APL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_APL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_APL_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_ATMA, caching its field ID in TYPE_ATMA_jfieldId on first use by
	/// either the getter or the setter.
	/// </summary>
	[Register ("TYPE_ATMA")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeAtma {
		get {
			if (TYPE_ATMA_jfieldId == IntPtr.Zero)
				TYPE_ATMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ATMA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_ATMA_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_ATMA_jfieldId == IntPtr.Zero)
				TYPE_ATMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ATMA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_ATMA_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_AXFR. As in the other setters, a null assignment passes IntPtr.Zero to
	/// SetStaticField, and DeleteLocalRef then runs on that zero handle.
	/// </summary>
	[Register ("TYPE_AXFR")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeAxfr {
		get {
			if (TYPE_AXFR_jfieldId == IntPtr.Zero)
				TYPE_AXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_AXFR_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_AXFR_jfieldId == IntPtr.Zero)
				TYPE_AXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_AXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_AXFR_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds the Java static field TYPE_CERT. The getter creates no reference that it has to free
	/// itself, because ownership passes to the wrapper through TransferLocalRef.
	/// </summary>
	[Register ("TYPE_CERT")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeCert {
		get {
			if (TYPE_CERT_jfieldId == IntPtr.Zero)
				TYPE_CERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CERT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_CERT_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_CERT_jfieldId == IntPtr.Zero)
				TYPE_CERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CERT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_CERT_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_CNAME, following the same lookup, read, wrap and release order as
	/// TypeA.
	/// </summary>
	[Register ("TYPE_CNAME")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeCname {
		get {
			if (TYPE_CNAME_jfieldId == IntPtr.Zero)
				TYPE_CNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_CNAME_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_CNAME_jfieldId == IntPtr.Zero)
				TYPE_CNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_CNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_CNAME_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_DNAME. If the name in the lookup string did not match a Java field,
	/// GetStaticFieldID would fail on first access and the ID would stay zero.
	/// </summary>
	[Register ("TYPE_DNAME")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeDname {
		get {
			if (TYPE_DNAME_jfieldId == IntPtr.Zero)
				TYPE_DNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_DNAME_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_DNAME_jfieldId == IntPtr.Zero)
				TYPE_DNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNAME", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_DNAME_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_DNSKEY through TYPE_DNSKEY_jfieldId. Reading the property crosses JNI on every
	/// call, so callers that use it in a loop can keep the returned object.
	/// </summary>
	[Register ("TYPE_DNSKEY")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeDnskey {
		get {
			if (TYPE_DNSKEY_jfieldId == IntPtr.Zero)
				TYPE_DNSKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNSKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_DNSKEY_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_DNSKEY_jfieldId == IntPtr.Zero)
				TYPE_DNSKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DNSKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_DNSKEY_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for the Java field TYPE_DS, with the same zero-check caching of its field ID.
	/// </summary>
	[Register ("TYPE_DS")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeDs {
		get {
			if (TYPE_DS_jfieldId == IntPtr.Zero)
				TYPE_DS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_DS_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_DS_jfieldId == IntPtr.Zero)
				TYPE_DS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_DS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_DS_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_EID. The setter's local handle exists only for the duration of SetStaticField and
	/// is deleted right after.
	/// </summary>
	[Register ("TYPE_EID")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeEid {
		get {
			if (TYPE_EID_jfieldId == IntPtr.Zero)
				TYPE_EID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_EID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_EID_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_EID_jfieldId == IntPtr.Zero)
				TYPE_EID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_EID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_EID_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_GID using the shared pattern, reading through class_ref so the class is resolved
	/// before the field ID is requested.
	/// </summary>
	[Register ("TYPE_GID")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeGid {
		get {
			if (TYPE_GID_jfieldId == IntPtr.Zero)
				TYPE_GID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_GID_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_GID_jfieldId == IntPtr.Zero)
				TYPE_GID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_GID_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_GPOS. Its getter returns null when the Java field is null and a
	/// DNSRecordType wrapper otherwise.
	/// </summary>
	[Register ("TYPE_GPOS")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeGpos {
		get {
			if (TYPE_GPOS_jfieldId == IntPtr.Zero)
				TYPE_GPOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GPOS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_GPOS_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_GPOS_jfieldId == IntPtr.Zero)
				TYPE_GPOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_GPOS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_GPOS_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java static field TYPE_HINFO, caching the ID in TYPE_HINFO_jfieldId the first time
	/// the getter or setter runs.
	/// </summary>
	[Register ("TYPE_HINFO")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeHinfo {
		get {
			if (TYPE_HINFO_jfieldId == IntPtr.Zero)
				TYPE_HINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_HINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_HINFO_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_HINFO_jfieldId == IntPtr.Zero)
				TYPE_HINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_HINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_HINFO_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_IGNORE. The value is read fresh from Java on each access, so it reflects any
	/// assignment made through the setter or from Java code.
	/// </summary>
	[Register ("TYPE_IGNORE")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeIgnore {
		get {
			if (TYPE_IGNORE_jfieldId == IntPtr.Zero)
				TYPE_IGNORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IGNORE", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_IGNORE_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_IGNORE_jfieldId == IntPtr.Zero)
				TYPE_IGNORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IGNORE", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_IGNORE_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_ISDN, using the field signature that names this DNSRecordType class
	/// as the field type.
	/// </summary>
	[Register ("TYPE_ISDN")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeIsdn {
		get {
			if (TYPE_ISDN_jfieldId == IntPtr.Zero)
				TYPE_ISDN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ISDN", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_ISDN_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_ISDN_jfieldId == IntPtr.Zero)
				TYPE_ISDN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ISDN", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_ISDN_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_IXFR with the lazy ID lookup shared between its getter and setter.
	/// </summary>
	[Register ("TYPE_IXFR")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeIxfr {
		get {
			if (TYPE_IXFR_jfieldId == IntPtr.Zero)
				TYPE_IXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_IXFR_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_IXFR_jfieldId == IntPtr.Zero)
				TYPE_IXFR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IXFR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_IXFR_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds the Java field TYPE_KEY. The getter's local reference goes to the wrapper, and the
	/// setter's temporary reference is deleted after the store.
	/// </summary>
	[Register ("TYPE_KEY")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeKey {
		get {
			if (TYPE_KEY_jfieldId == IntPtr.Zero)
				TYPE_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_KEY_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_KEY_jfieldId == IntPtr.Zero)
				TYPE_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_KEY_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_KX, cached in TYPE_KX_jfieldId.
	/// </summary>
	[Register ("TYPE_KX")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeKx {
		get {
			if (TYPE_KX_jfieldId == IntPtr.Zero)
				TYPE_KX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_KX_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_KX_jfieldId == IntPtr.Zero)
				TYPE_KX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_KX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_KX_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_LOC. Like its neighbours, it reads through class_ref rather than an instance
	/// Handle, because the field is static on the Java class.
	/// </summary>
	[Register ("TYPE_LOC")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeLoc {
		get {
			if (TYPE_LOC_jfieldId == IntPtr.Zero)
				TYPE_LOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_LOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_LOC_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_LOC_jfieldId == IntPtr.Zero)
				TYPE_LOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_LOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_LOC_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_MAILA, following the same pattern as TypeA.
	/// </summary>
	[Register ("TYPE_MAILA")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMaila {
		get {
			if (TYPE_MAILA_jfieldId == IntPtr.Zero)
				TYPE_MAILA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MAILA_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MAILA_jfieldId == IntPtr.Zero)
				TYPE_MAILA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MAILA_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_MAILB. Its cached ID is separate from TypeMaila's, so each field is
	/// looked up by its own name.
	/// </summary>
	[Register ("TYPE_MAILB")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMailb {
		get {
			if (TYPE_MAILB_jfieldId == IntPtr.Zero)
				TYPE_MAILB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MAILB_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MAILB_jfieldId == IntPtr.Zero)
				TYPE_MAILB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MAILB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MAILB_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java static field TYPE_MB.
	/// </summary>
	[Register ("TYPE_MB")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMb {
		get {
			if (TYPE_MB_jfieldId == IntPtr.Zero)
				TYPE_MB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MB_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MB_jfieldId == IntPtr.Zero)
				TYPE_MB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MB", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MB_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_MD. A null field value comes back as null from the getter.
	/// </summary>
	[Register ("TYPE_MD")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMd {
		get {
			if (TYPE_MD_jfieldId == IntPtr.Zero)
				TYPE_MD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MD", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MD_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MD_jfieldId == IntPtr.Zero)
				TYPE_MD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MD", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MD_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_MF, with the lookup done at most once per successful resolution.
	/// </summary>
	[Register ("TYPE_MF")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMf {
		get {
			if (TYPE_MF_jfieldId == IntPtr.Zero)
				TYPE_MF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MF", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MF_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MF_jfieldId == IntPtr.Zero)
				TYPE_MF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MF", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MF_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_MG through TYPE_MG_jfieldId.
	/// </summary>
	[Register ("TYPE_MG")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMg {
		get {
			if (TYPE_MG_jfieldId == IntPtr.Zero)
				TYPE_MG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MG_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MG_jfieldId == IntPtr.Zero)
				TYPE_MG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MG_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_MINFO. The setter converts the managed wrapper back to a JNI handle before
	/// storing it.
	/// </summary>
	[Register ("TYPE_MINFO")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMinfo {
		get {
			if (TYPE_MINFO_jfieldId == IntPtr.Zero)
				TYPE_MINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MINFO_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MINFO_jfieldId == IntPtr.Zero)
				TYPE_MINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MINFO_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for the Java field TYPE_MR.
	/// </summary>
	[Register ("TYPE_MR")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMr {
		get {
			if (TYPE_MR_jfieldId == IntPtr.Zero)
				TYPE_MR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MR_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MR_jfieldId == IntPtr.Zero)
				TYPE_MR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MR_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_MX using the same read, wrap and release sequence.
	/// </summary>
	[Register ("TYPE_MX")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeMx {
		get {
			if (TYPE_MX_jfieldId == IntPtr.Zero)
				TYPE_MX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_MX_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_MX_jfieldId == IntPtr.Zero)
				TYPE_MX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_MX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_MX_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_NAPTR. The managed property name is not used for lookup; only the string in
	/// GetStaticFieldID decides which Java field is reached.
	/// </summary>
	[Register ("TYPE_NAPTR")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNaptr {
		get {
			if (TYPE_NAPTR_jfieldId == IntPtr.Zero)
				TYPE_NAPTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NAPTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NAPTR_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NAPTR_jfieldId == IntPtr.Zero)
				TYPE_NAPTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NAPTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NAPTR_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_NIMLOC, cached in TYPE_NIMLOC_jfieldId.
	/// </summary>
	[Register ("TYPE_NIMLOC")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNimloc {
		get {
			if (TYPE_NIMLOC_jfieldId == IntPtr.Zero)
				TYPE_NIMLOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NIMLOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NIMLOC_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NIMLOC_jfieldId == IntPtr.Zero)
				TYPE_NIMLOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NIMLOC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NIMLOC_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java static field TYPE_NS.
	/// </summary>
	[Register ("TYPE_NS")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNs {
		get {
			if (TYPE_NS_jfieldId == IntPtr.Zero)
				TYPE_NS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NS_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NS_jfieldId == IntPtr.Zero)
				TYPE_NS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NS_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_NSAP. Its cached ID is distinct from the one TypeNsapPtr uses.
	/// </summary>
	[Register ("TYPE_NSAP")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNsap {
		get {
			if (TYPE_NSAP_jfieldId == IntPtr.Zero)
				TYPE_NSAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NSAP_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NSAP_jfieldId == IntPtr.Zero)
				TYPE_NSAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NSAP_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_NSAP_PTR. The managed name TypeNsapPtr drops the underscore, but the lookup
	/// string must keep it, or no Java field is found.
	/// </summary>
	[Register ("TYPE_NSAP_PTR")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNsapPtr {
		get {
			// The same underscore-bearing name appears again in the setter's lookup, and the two
			// strings must stay identical.
			if (TYPE_NSAP_PTR_jfieldId == IntPtr.Zero)
				TYPE_NSAP_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NSAP_PTR_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NSAP_PTR_jfieldId == IntPtr.Zero)
				TYPE_NSAP_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSAP_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NSAP_PTR_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_NSEC.
	/// </summary>
	[Register ("TYPE_NSEC")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNsec {
		get {
			if (TYPE_NSEC_jfieldId == IntPtr.Zero)
				TYPE_NSEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NSEC_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NSEC_jfieldId == IntPtr.Zero)
				TYPE_NSEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NSEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NSEC_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds the enum constant held in the Java field TYPE_NULL. Despite its name, the getter
	/// returns a real wrapper unless that field itself holds null.
	/// </summary>
	[Register ("TYPE_NULL")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNull {
		get {
			if (TYPE_NULL_jfieldId == IntPtr.Zero)
				TYPE_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NULL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NULL_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NULL_jfieldId == IntPtr.Zero)
				TYPE_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NULL", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NULL_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_NXT through TYPE_NXT_jfieldId.
	/// </summary>
	[Register ("TYPE_NXT")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeNxt {
		get {
			if (TYPE_NXT_jfieldId == IntPtr.Zero)
				TYPE_NXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_NXT_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_NXT_jfieldId == IntPtr.Zero)
				TYPE_NXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_NXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_NXT_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_OPT, using the shared lazy lookup.
	/// </summary>
	[Register ("TYPE_OPT")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeOpt {
		get {
			if (TYPE_OPT_jfieldId == IntPtr.Zero)
				TYPE_OPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_OPT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_OPT_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_OPT_jfieldId == IntPtr.Zero)
				TYPE_OPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_OPT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_OPT_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds the Java static field TYPE_PTR.
	/// </summary>
	[Register ("TYPE_PTR")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypePtr {
		get {
			if (TYPE_PTR_jfieldId == IntPtr.Zero)
				TYPE_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_PTR_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_PTR_jfieldId == IntPtr.Zero)
				TYPE_PTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PTR", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_PTR_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_PX. As elsewhere, the getter needs no cleanup because TransferLocalRef moves
	/// ownership to the wrapper.
	/// </summary>
	[Register ("TYPE_PX")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypePx {
		get {
			if (TYPE_PX_jfieldId == IntPtr.Zero)
				TYPE_PX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_PX_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_PX_jfieldId == IntPtr.Zero)
				TYPE_PX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_PX", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_PX_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_RP.
	/// </summary>
	[Register ("TYPE_RP")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeRp {
		get {
			if (TYPE_RP_jfieldId == IntPtr.Zero)
				TYPE_RP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_RP_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_RP_jfieldId == IntPtr.Zero)
				TYPE_RP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_RP_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_RRSIG, caching its field ID on first access.
	/// </summary>
	[Register ("TYPE_RRSIG")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeRrsig {
		get {
			if (TYPE_RRSIG_jfieldId == IntPtr.Zero)
				TYPE_RRSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RRSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_RRSIG_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_RRSIG_jfieldId == IntPtr.Zero)
				TYPE_RRSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RRSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_RRSIG_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java field TYPE_RT.
	/// </summary>
	[Register ("TYPE_RT")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeRt {
		get {
			if (TYPE_RT_jfieldId == IntPtr.Zero)
				TYPE_RT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_RT_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_RT_jfieldId == IntPtr.Zero)
				TYPE_RT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_RT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_RT_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_SIG. Its ID is independent of TypeRrsig's.
	/// </summary>
	[Register ("TYPE_SIG")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeSig {
		get {
			if (TYPE_SIG_jfieldId == IntPtr.Zero)
				TYPE_SIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SIG_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_SIG_jfieldId == IntPtr.Zero)
				TYPE_SIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_SIG_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_SINK with the same getter and setter steps.
	/// </summary>
	[Register ("TYPE_SINK")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeSink {
		get {
			if (TYPE_SINK_jfieldId == IntPtr.Zero)
				TYPE_SINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SINK", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SINK_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_SINK_jfieldId == IntPtr.Zero)
				TYPE_SINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SINK", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_SINK_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java static field TYPE_SOA.
	/// </summary>
	[Register ("TYPE_SOA")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeSoa {
		get {
			if (TYPE_SOA_jfieldId == IntPtr.Zero)
				TYPE_SOA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SOA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SOA_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_SOA_jfieldId == IntPtr.Zero)
				TYPE_SOA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SOA", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_SOA_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_SRV, cached in TYPE_SRV_jfieldId.
	/// </summary>
	[Register ("TYPE_SRV")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeSrv {
		get {
			if (TYPE_SRV_jfieldId == IntPtr.Zero)
				TYPE_SRV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SRV", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SRV_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_SRV_jfieldId == IntPtr.Zero)
				TYPE_SRV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SRV", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_SRV_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_SSHFP. Assigning to it replaces the Java field's value for all readers.
	/// </summary>
	[Register ("TYPE_SSHFP")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeSshfp {
		get {
			if (TYPE_SSHFP_jfieldId == IntPtr.Zero)
				TYPE_SSHFP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SSHFP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_SSHFP_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_SSHFP_jfieldId == IntPtr.Zero)
				TYPE_SSHFP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_SSHFP", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_SSHFP_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_TKEY.
	/// </summary>
	[Register ("TYPE_TKEY")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeTkey {
		get {
			if (TYPE_TKEY_jfieldId == IntPtr.Zero)
				TYPE_TKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_TKEY_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_TKEY_jfieldId == IntPtr.Zero)
				TYPE_TKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TKEY", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_TKEY_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_TSIG.
	/// </summary>
	[Register ("TYPE_TSIG")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeTsig {
		get {
			if (TYPE_TSIG_jfieldId == IntPtr.Zero)
				TYPE_TSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_TSIG_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_TSIG_jfieldId == IntPtr.Zero)
				TYPE_TSIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TSIG", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_TSIG_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds the Java static field TYPE_TXT, following the same pattern as TypeA.
	/// </summary>
	[Register ("TYPE_TXT")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeTxt {
		get {
			if (TYPE_TXT_jfieldId == IntPtr.Zero)
				TYPE_TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_TXT_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_TXT_jfieldId == IntPtr.Zero)
				TYPE_TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_TXT", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_TXT_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps TYPE_UID through TYPE_UID_jfieldId.
	/// </summary>
	[Register ("TYPE_UID")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeUid {
		get {
			if (TYPE_UID_jfieldId == IntPtr.Zero)
				TYPE_UID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_UID_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_UID_jfieldId == IntPtr.Zero)
				TYPE_UID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UID", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_UID_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_UINFO.
	/// </summary>
	[Register ("TYPE_UINFO")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeUinfo {
		get {
			if (TYPE_UINFO_jfieldId == IntPtr.Zero)
				TYPE_UINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_UINFO_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_UINFO_jfieldId == IntPtr.Zero)
				TYPE_UINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UINFO", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_UINFO_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Binds TYPE_UNSPEC. A null Java field gives a null result.
	/// </summary>
	[Register ("TYPE_UNSPEC")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeUnspec {
		get {
			if (TYPE_UNSPEC_jfieldId == IntPtr.Zero)
				TYPE_UNSPEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UNSPEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_UNSPEC_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_UNSPEC_jfieldId == IntPtr.Zero)
				TYPE_UNSPEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_UNSPEC", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_UNSPEC_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Wraps the Java static field TYPE_WKS.
	/// </summary>
	[Register ("TYPE_WKS")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeWks {
		get {
			if (TYPE_WKS_jfieldId == IntPtr.Zero)
				TYPE_WKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_WKS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_WKS_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_WKS_jfieldId == IntPtr.Zero)
				TYPE_WKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_WKS", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_WKS_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Accessor pair for TYPE_X25, the last of the static field properties. Like the rest, it
	/// resolves its field ID lazily and shares the class handle from class_ref.
	/// </summary>
	[Register ("TYPE_X25")]
	public static Javax.Jmdns.Impl.Constants.DNSRecordType TypeX25 {
		get {
			if (TYPE_X25_jfieldId == IntPtr.Zero)
				TYPE_X25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_X25", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_X25_jfieldId);
			return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TYPE_X25_jfieldId == IntPtr.Zero)
				TYPE_X25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_X25", "Ljavax/jmdns/impl/constants/DNSRecordType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, TYPE_X25_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
		}
	}

	/// <summary>
	/// Sole constructor. It wraps an existing Java reference, and the transfer argument tells the
	/// Java.Lang.Object base whether to take over that reference. GetObject in the getters and
	/// static methods relies on it to build wrappers. Because it is internal, code outside this
	/// assembly cannot create instances and has to obtain them from the properties or static
	/// methods.
	/// </summary>
	internal DNSRecordType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Gives the base class the Java class this wrapper stands for. Returning class_ref reuses the
	/// cached handle instead of doing another class lookup.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	/// <summary>
	/// Gives the base class the matching managed type, paired with the Java class from
	/// ThresholdClass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get {
			return typeof (DNSRecordType);
		}
	}

	/// <summary>
	/// Calls the Java instance method externalName on the object behind Handle and returns its
	/// result as a .NET string. The descriptor ()Ljava/lang/String; declares no arguments and a
	/// String result.
	/// </summary>
	[Register ("externalName", "()Ljava/lang/String;", "")]
	public unsafe string ExternalName ()
	{
		// The method ID is resolved against class_ref once and reused by every instance, because
		// method IDs belong to the class, not to an object.
		if (id_externalName == IntPtr.Zero)
			id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
		// GetString copies the characters and, because of TransferLocalRef, releases the Java
		// string's local reference. The null-forgiving operator adds no runtime check, so a null
		// Java result reaches the caller as null.
		return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_externalName), JniHandleOwnership.TransferLocalRef)!;
	}

	[Register ("indexValue", "()I", "")]
	public unsafe int IndexValue ()
	{
		if (id_indexValue == IntPtr.Zero)
			id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
		return JNIEnv.CallIntMethod (Handle, id_indexValue);
	}

	/// <summary>
	/// Forwards to the static Java method typeForIndex. The int travels by value inside a JValue,
	/// and the returned reference is wrapped with TransferLocalRef, so a null Java result becomes
	/// null. Which constant, if any, matches a given index is decided entirely on the Java side.
	/// </summary>
	[Register ("typeForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
	public static unsafe Javax.Jmdns.Impl.Constants.DNSRecordType TypeForIndex (int p0)
	{
		if (id_typeForIndex_I == IntPtr.Zero)
			id_typeForIndex_I = JNIEnv.GetStaticMethodID (class_ref, "typeForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordType;");
		return Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_typeForIndex_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Forwards to the static Java method typeForName. The result depends only on what that Java
	/// method returns for the given string.
	/// </summary>
	[Register ("typeForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
	public static unsafe Javax.Jmdns.Impl.Constants.DNSRecordType TypeForName (string p0)
	{
		if (id_typeForName_Ljava_lang_String_ == IntPtr.Zero)
			id_typeForName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "typeForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;");
		// Creates a Java local string from p0 (IntPtr.Zero for a null p0). It has to stay alive
		// until the Java call returns.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// The call and the wrapping both finish before the argument string is released, so the
		// Java side never sees a deleted reference.
		Javax.Jmdns.Impl.Constants.DNSRecordType __ret = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_typeForName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		// Releases the temporary argument string. Without this, each call would leave an entry in
		// the thread's local reference table.
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Forwards to the Java enum's valueOf. In standard Java, this matches the constant's declared
	/// name exactly and throws when no constant has that name or when the name is null; that Java
	/// exception surfaces in managed code.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
	public static unsafe Javax.Jmdns.Impl.Constants.DNSRecordType ValueOf (string p0)
	{
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordType;");
		// Same argument handling as TypeForName: the string is created before the call and
		// released only after the result is wrapped.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		Javax.Jmdns.Impl.Constants.DNSRecordType __ret = Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSRecordType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Forwards to the Java enum's values(). In standard Java, this returns a fresh array of all
	/// constants in declaration order on every call.
	/// </summary>
	[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSRecordType;", "")]
	public static unsafe Javax.Jmdns.Impl.Constants.DNSRecordType[] Values ()
	{
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSRecordType;");
		// GetArray builds a managed array of DNSRecordType wrappers from the Java array and,
		// because of TransferLocalRef, releases the array's local reference. Each call crosses JNI
		// and allocates new arrays, so callers that need the list often can keep the result.
		return (Javax.Jmdns.Impl.Constants.DNSRecordType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Javax.Jmdns.Impl.Constants.DNSRecordType));
	}

}

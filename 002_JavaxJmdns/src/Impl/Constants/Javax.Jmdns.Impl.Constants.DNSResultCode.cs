/*
 * Exposes a Java enum of DNS result codes to C# through JNI calls. Each constant property and
 * method looks up its JNI field or method ID on first use, stores it in a static field, and then
 * reads, writes or calls through the Java class that class_ref resolves. Java objects cross the
 * boundary as handles. Returned local references are handed to wrapper objects with
 * TransferLocalRef, and local references that this code creates for arguments are deleted once the
 * call returns. The cached IDs are plain static fields with no locking, so two threads making a
 * first call at the same time may both do the lookup.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSResultCode", DoNotGenerateAcw=true)]
	public sealed class DNSResultCode : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the Java class reference once it has been found, so later class lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class goes through this property. Passing
		/// java_class_handle by ref lets FindClass fill the cache on the first call and return the
		/// cached value after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSResultCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base class which Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Tells the base class which C# type pairs with that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSResultCode); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer says who owns it. The
		/// constructor is internal, so C# code gets instances from the properties and methods below
		/// through GetObject rather than building its own.
		/// </summary>
		internal DNSResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI field ID for FormErr; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr FormErr_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("FormErr")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode FormErr {
			get {
				// The lookup runs only while the ID is still zero. The type signature must match
				// the field's declared Java type, or no ID is found.
				if (FormErr_jfieldId == IntPtr.Zero)
					FormErr_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FormErr", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// GetStaticObjectField returns a local reference to the enum object stored in the
				// Java field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FormErr_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, so nothing here has
				// to delete it.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the getter's lazy ID lookup, because either accessor may run
			// first.
			set {
				if (FormErr_jfieldId == IntPtr.Zero)
					FormErr_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FormErr", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// A local reference is made for the C# value so that it can be passed to JNI.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FormErr_jfieldId, native_value);
				// The Java field keeps its own reference after the write, so the temporary local
				// reference is released here to avoid piling up local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NXDomain uses the same lazy-ID getter and setter as FormErr, with its own cache field.
		/// </summary>
		static IntPtr NXDomain_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NXDomain")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NXDomain {
			get {
				if (NXDomain_jfieldId == IntPtr.Zero)
					NXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Each read goes back to the Java field and does not keep the object on the C#
				// side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NXDomain_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NXDomain_jfieldId == IntPtr.Zero)
					NXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// The setter releases its temporary local reference right after the write, as in
				// FormErr.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NXDomain_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NXRRSet keeps its own cached field ID; IDs are never shared between constants.
		/// </summary>
		static IntPtr NXRRSet_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NXRRSet")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NXRRSet {
			get {
				if (NXRRSet_jfieldId == IntPtr.Zero)
					NXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Reads the current Java value of the field, wrapped as a DNSResultCode.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NXRRSet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NXRRSet_jfieldId == IntPtr.Zero)
					NXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// The handle is made just for this write and deleted straight after it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NXRRSet_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NoError follows the same pattern; the field name and type signature are the only inputs
		/// to the lookup.
		/// </summary>
		static IntPtr NoError_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NoError")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NoError {
			get {
				if (NoError_jfieldId == IntPtr.Zero)
					NoError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoError", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// A fresh local reference is fetched on each read and passed to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NoError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NoError_jfieldId == IntPtr.Zero)
					NoError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoError", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NoError_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NotAuth: its cached ID, lookup, read and write work like the properties above.
		/// </summary>
		static IntPtr NotAuth_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NotAuth")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NotAuth {
			get {
				if (NotAuth_jfieldId == IntPtr.Zero)
					NotAuth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotAuth", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// The wrapper takes over the returned local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotAuth_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotAuth_jfieldId == IntPtr.Zero)
					NotAuth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotAuth", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotAuth_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NotImp: the same lazy lookup, keyed by field name and enum type signature.
		/// </summary>
		static IntPtr NotImp_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NotImp")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NotImp {
			get {
				if (NotImp_jfieldId == IntPtr.Zero)
					NotImp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotImp", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Reads the Java static field through the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotImp_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotImp_jfieldId == IntPtr.Zero)
					NotImp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotImp", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotImp_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NotZone: the cached field ID stays zero until the first get or set.
		/// </summary>
		static IntPtr NotZone_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("NotZone")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode NotZone {
			get {
				if (NotZone_jfieldId == IntPtr.Zero)
					NotZone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotZone", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Wraps the returned reference with TransferLocalRef, as the other getters do.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NotZone_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NotZone_jfieldId == IntPtr.Zero)
					NotZone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotZone", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NotZone_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Refused: a separate cache field, filled on first access.
		/// </summary>
		static IntPtr Refused_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Refused")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode Refused {
			get {
				if (Refused_jfieldId == IntPtr.Zero)
					Refused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Refused", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Reads the Java static field and wraps the result.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Refused_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Refused_jfieldId == IntPtr.Zero)
					Refused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Refused", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Refused_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ServFail: the same get/set pattern, with its own cached ID.
		/// </summary>
		static IntPtr ServFail_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("ServFail")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode ServFail {
			get {
				if (ServFail_jfieldId == IntPtr.Zero)
					ServFail_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServFail", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Each call fetches the Java value again rather than reading a C# copy.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ServFail_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ServFail_jfieldId == IntPtr.Zero)
					ServFail_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServFail", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ServFail_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Unknown: a lazily cached field ID, like the other constants.
		/// </summary>
		static IntPtr Unknown_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("Unknown")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode Unknown {
			get {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Returns the object currently stored in the Java field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Unknown_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// YXDomain: the same pattern; the name string must match the Java field exactly.
		/// </summary>
		static IntPtr YXDomain_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("YXDomain")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode YXDomain {
			get {
				if (YXDomain_jfieldId == IntPtr.Zero)
					YXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// Wraps the local reference from the static field read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YXDomain_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (YXDomain_jfieldId == IntPtr.Zero)
					YXDomain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXDomain", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, YXDomain_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// YXRRSet: the last constant property, with the same lookup, read and write steps.
		/// </summary>
		static IntPtr YXRRSet_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("YXRRSet")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode YXRRSet {
			get {
				if (YXRRSet_jfieldId == IntPtr.Zero)
					YXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YXRRSet_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (YXRRSet_jfieldId == IntPtr.Zero)
					YXRRSet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YXRRSet", "Ljavax/jmdns/impl/constants/DNSResultCode;");
				// The temporary handle for the new value is deleted once SetStaticField returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, YXRRSet_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached method ID for externalName; the ID is shared by all instances because JNI method
		/// IDs belong to the class, not to an object.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='externalName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("externalName", "()Ljava/lang/String;", "")]
		public string ExternalName ()
		{
			// The method is looked up on class_ref, but the call below runs on this instance's
			// Handle, so the wrapper must still hold a live Java reference.
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// GetString turns the returned Java string into a C# string and, with
			// TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached method ID for indexValue.
		/// </summary>
		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='indexValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("indexValue", "()I", "")]
		public int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// A primitive int comes back directly, so there is no reference to release.
			return JNIEnv.CallIntMethod (Handle, id_indexValue);
		}

		/// <summary>
		/// Cached ID for the one-int overload. The two overloads differ only by signature, (I)
		/// versus (II), so each keeps its own cache field and passing the wrong signature would
		/// pick the other method or none.
		/// </summary>
		static IntPtr id_resultCodeForFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='resultCodeForFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode ResultCodeForFlags (int p0)
		{
			if (id_resultCodeForFlags_I == IntPtr.Zero)
				id_resultCodeForFlags_I = JNIEnv.GetStaticMethodID (class_ref, "resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSResultCode;");
			// p0 is passed as an int JValue; the Java method decides which constant to return and
			// wraps it as a DNSResultCode.
			global::Javax.Jmdns.Impl.Constants.DNSResultCode __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_resultCodeForFlags_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the two-int overload, kept apart from the one-int cache.
		/// </summary>
		static IntPtr id_resultCodeForFlags_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='resultCodeForFlags' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("resultCodeForFlags", "(II)Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode ResultCodeForFlags (int p0, int p1)
		{
			if (id_resultCodeForFlags_II == IntPtr.Zero)
				id_resultCodeForFlags_II = JNIEnv.GetStaticMethodID (class_ref, "resultCodeForFlags", "(II)Ljavax/jmdns/impl/constants/DNSResultCode;");
			// The arguments go across in the order p0, p1 to match the (II) signature.
			global::Javax.Jmdns.Impl.Constants.DNSResultCode __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_resultCodeForFlags_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static valueOf(String) method that looks up a constant by name.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSResultCode;");
			// NewString makes a local Java string from p0; it must stay alive until the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.Impl.Constants.DNSResultCode __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSResultCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is deleted only after the result has been wrapped, so the call
			// never sees a freed reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static values() method.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSResultCode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Ljavax/jmdns/impl/constants/DNSResultCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSResultCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSResultCode;");
			// GetArray copies the returned Java array into a C# array of DNSResultCode wrappers,
			// one per element, and TransferLocalRef releases the array's local reference.
			return (global::Javax.Jmdns.Impl.Constants.DNSResultCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSResultCode));
		}

	}
}

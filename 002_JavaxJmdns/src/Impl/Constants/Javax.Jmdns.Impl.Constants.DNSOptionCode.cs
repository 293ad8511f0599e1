/*
 * Exposes the Java enum javax.jmdns.impl.constants.DNSOptionCode to C# as a sealed Java.Lang.Enum
 * wrapper. Five static properties get or set the enum's static fields: LLQ, NSID, Owner, UL and
 * Unknown. The methods forward to the Java methods they are registered for. Field and method IDs
 * are resolved lazily and kept in static IntPtr fields, and every lookup goes through class_ref,
 * so the class handle is found once and reused.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSOptionCode", DoNotGenerateAcw=true)]
	public sealed class DNSOptionCode : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID for the Java field LLQ, shared by the getter and setter of Llq and filled by
		/// whichever runs first.
		/// </summary>
		static IntPtr LLQ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='LLQ']"
		[Register ("LLQ")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Llq {
			get {
				// Resolved only when still zero; the descriptor must name DNSOptionCode exactly as
				// the Java field is typed.
				if (LLQ_jfieldId == IntPtr.Zero)
					LLQ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LLQ", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				// Reads the current constant from the Java static field as a new local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LLQ_jfieldId);
				// The wrapper takes ownership of that local reference, so no DeleteLocalRef
				// follows.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOptionCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LLQ_jfieldId == IntPtr.Zero)
					LLQ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LLQ", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				// A temporary local reference for the value being stored.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LLQ_jfieldId, __ret);
				// Freed once SetStaticField has copied it into the Java field; keeping it would
				// leak a local reference on every assignment.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for NSID; the Nsid accessors repeat the Llq pattern with their own cache.
		/// </summary>
		static IntPtr NSID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='NSID']"
		[Register ("NSID")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Nsid {
			get {
				if (NSID_jfieldId == IntPtr.Zero)
					NSID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NSID", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NSID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOptionCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NSID_jfieldId == IntPtr.Zero)
					NSID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NSID", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NSID_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for Owner, resolved on first use.
		/// </summary>
		static IntPtr Owner_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='Owner']"
		[Register ("Owner")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Owner {
			get {
				if (Owner_jfieldId == IntPtr.Zero)
					Owner_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Owner", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Owner_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOptionCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Owner_jfieldId == IntPtr.Zero)
					Owner_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Owner", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Owner_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for the Java field UL, used by the Ul property.
		/// </summary>
		static IntPtr UL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='UL']"
		[Register ("UL")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Ul {
			get {
				if (UL_jfieldId == IntPtr.Zero)
					UL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UL", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOptionCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UL_jfieldId == IntPtr.Zero)
					UL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UL", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UL_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Field ID for Unknown, the last of the five constant properties.
		/// </summary>
		static IntPtr Unknown_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode Unknown {
			get {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOptionCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSOptionCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Unknown_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		/// <summary>
		/// Hides the base member with new so this class caches the handle of DNSOptionCode's own
		/// Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The ref argument lets FindClass store the class handle on the first call and
				// reuse it on later ones.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSOptionCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference according to transfer; internal, so values come only
		/// from the static properties and methods.
		/// </summary>
		internal DNSOptionCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives the base class the Java class bound here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base class the managed type bound to that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSOptionCode); }
		}

		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public string ExternalName ()
		{
			// Method ID resolved against the class and then invoked on this instance's Handle.
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// The Java string result is turned into a managed string and its local reference freed
			// under TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// A primitive int result, so nothing needs releasing.
			int __ret =  JNIEnv.CallIntMethod (Handle, id_indexValue);
			return __ret;
		}

		static IntPtr id_resultCodeForFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='resultCodeForFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOptionCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode ResultCodeForFlags (int p0)
		{
			// Static method ID for resultCodeForFlags with one int parameter.
			if (id_resultCodeForFlags_I == IntPtr.Zero)
				id_resultCodeForFlags_I = JNIEnv.GetStaticMethodID (class_ref, "resultCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOptionCode;");
			// Forwards p0 as an int JValue and wraps the returned constant, taking over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOptionCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_resultCodeForFlags_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOptionCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOptionCode;");
			// A Java copy of p0, owned by this method until deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.Impl.Constants.DNSOptionCode __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOptionCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Released after the call, since Java needs the string while valueOf runs.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOptionCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSOptionCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOptionCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSOptionCode;");
			// Converts the returned Java array into a managed DNSOptionCode array and releases the
			// array's local reference.
			return (global::Javax.Jmdns.Impl.Constants.DNSOptionCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSOptionCode));
		}

	}
}

/*
 * Exposes the Java enum javax.jmdns.impl.constants.DNSOperationCode to C# as a sealed wrapper over
 * Java.Lang.Enum, and every member forwards to Java through JNI. Six static properties read or
 * replace the enum's static fields. The instance methods and static methods call the Java methods
 * they are registered for. Each property and method wrapper looks up its JNI field or method ID on
 * first use and keeps it in a static IntPtr, and reaches the Java class through class_ref, which
 * keeps the class handle in java_class_handle. Each local reference made here is either passed on
 * with TransferLocalRef or deleted right after the call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Javax.Jmdns.Impl.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSOperationCode", DoNotGenerateAcw=true)]
	public sealed class DNSOperationCode : global::Java.Lang.Enum {


		/// <summary>
		/// JNI field ID for the Java static field IQuery; it stays IntPtr.Zero until the first get
		/// or set, and both accessors share it, so the lookup runs once per process.
		/// </summary>
		static IntPtr IQuery_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='IQuery']"
		[Register ("IQuery")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode IQuery {
			get {
				// The lookup is lazy, and the type descriptor must match the Java field's declared
				// type exactly or the field cannot be resolved.
				if (IQuery_jfieldId == IntPtr.Zero)
					IQuery_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IQuery", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				// GetStaticObjectField returns a fresh local reference to the enum constant
				// currently stored in the Java field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IQuery_jfieldId);
				// TransferLocalRef hands that local reference to the returned wrapper, which is
				// why it is not deleted here; deleting it as well would release it twice.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IQuery_jfieldId == IntPtr.Zero)
					IQuery_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IQuery", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				// ToLocalJniHandle makes a local reference for the managed value's Java object so
				// it can be passed to SetStaticField.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IQuery_jfieldId, __ret);
				// The Java field now holds its own reference, so the local one is released;
				// without this each set would use up one more slot of the thread's local reference
				// table.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached field ID for Notify, kept separate from the other constants' IDs; the accessors
		/// below repeat the IQuery pattern.
		/// </summary>
		static IntPtr Notify_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Notify']"
		[Register ("Notify")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Notify {
			get {
				if (Notify_jfieldId == IntPtr.Zero)
					Notify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notify", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Notify_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Notify_jfieldId == IntPtr.Zero)
					Notify_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notify", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Notify_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached field ID for Query, filled on first access by either accessor.
		/// </summary>
		static IntPtr Query_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Query']"
		[Register ("Query")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Query {
			get {
				if (Query_jfieldId == IntPtr.Zero)
					Query_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Query", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Query_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Query_jfieldId == IntPtr.Zero)
					Query_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Query", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Query_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached field ID for Status; as with the others, get and set both check it before use.
		/// </summary>
		static IntPtr Status_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Status']"
		[Register ("Status")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Status {
			get {
				if (Status_jfieldId == IntPtr.Zero)
					Status_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Status", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Status_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Status_jfieldId == IntPtr.Zero)
					Status_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Status", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Status_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached field ID for Unassigned.
		/// </summary>
		static IntPtr Unassigned_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Unassigned']"
		[Register ("Unassigned")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Unassigned {
			get {
				if (Unassigned_jfieldId == IntPtr.Zero)
					Unassigned_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unassigned", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unassigned_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unassigned_jfieldId == IntPtr.Zero)
					Unassigned_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unassigned", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Unassigned_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached field ID for Update, the last of the six constant properties.
		/// </summary>
		static IntPtr Update_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/field[@name='Update']"
		[Register ("Update")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode Update {
			get {
				if (Update_jfieldId == IntPtr.Zero)
					Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Update_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Update_jfieldId == IntPtr.Zero)
					Update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Update", "Ljavax/jmdns/impl/constants/DNSOperationCode;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Update_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		/// <summary>
		/// Declared with new so this class keeps its own cached handle for its own Java class,
		/// instead of sharing the same-named member of the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on first call and
				// returns the stored handle afterwards; every field and method lookup in this
				// class depends on this property.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSOperationCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped; transfer says whether the wrapper
		/// takes over javaReference. Being internal, it lets no outside C# code create new values,
		/// so instances come from the static properties and methods.
		/// </summary>
		internal DNSOperationCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, for use by the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type paired with that Java class, for use by the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSOperationCode); }
		}

		/// <summary>
		/// Instance method ID for externalName, looked up against class_ref and then used with this
		/// object's Handle.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public string ExternalName ()
		{
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// The call runs on Handle, the Java object this wrapper holds; GetString converts the
			// returned Java string to a managed string and, under TransferLocalRef, frees the
			// returned reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// The int comes back by value, so there is no JNI reference to release.
			int __ret =  JNIEnv.CallIntMethod (Handle, id_indexValue);
			return __ret;
		}

		/// <summary>
		/// Static method ID for operationCodeForFlags taking one int.
		/// </summary>
		static IntPtr id_operationCodeForFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='operationCodeForFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("operationCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOperationCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode OperationCodeForFlags (int p0)
		{
			if (id_operationCodeForFlags_I == IntPtr.Zero)
				id_operationCodeForFlags_I = JNIEnv.GetStaticMethodID (class_ref, "operationCodeForFlags", "(I)Ljavax/jmdns/impl/constants/DNSOperationCode;");
			// p0 is passed to Java unchanged as an int JValue, and the returned constant is
			// wrapped with ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_operationCodeForFlags_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOperationCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSOperationCode;");
			// NewString creates a Java copy of p0 as a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.Impl.Constants.DNSOperationCode __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSOperationCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, because the Java method reads the string during
			// the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSOperationCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSOperationCode;", "")]
		public static global::Javax.Jmdns.Impl.Constants.DNSOperationCode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSOperationCode;");
			// GetArray copies the Java array into a managed DNSOperationCode array of wrappers
			// and, under TransferLocalRef, releases the array reference.
			return (global::Javax.Jmdns.Impl.Constants.DNSOperationCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSOperationCode));
		}

	}
}

/*
 * Binds the Java enum javax.jmdns.impl.constants.DNSLabel to managed code. Its enum constants
 * appear as static properties that read or write the Java static fields, and its methods forward
 * their calls through JNI. Every member follows the same pattern: on first use it looks up a field
 * or method ID against class_ref, keeps it in a static field, then makes the JNI call and wraps
 * any returned object. Returned references are wrapped with TransferLocalRef, so the wrapper takes
 * over the local reference each call produces.
 */
using System;
using Android.Runtime;
using Javax.Jmdns.Impl.Constants;
using Java.Interop;
using Java.Lang;

namespace Javax.Jmdns.Impl.Constants
{
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSLabel", DoNotGenerateAcw=true)]
	public sealed class DNSLabel : global::Java.Lang.Enum {
		/// <summary>
		/// Method ID cached after the first lookup. It is static, so every DNSLabel wrapper shares
		/// it.
		/// </summary>
		static IntPtr id_externalName;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='externalName' and count(parameter)=0]"
		[Register ("externalName", "()Ljava/lang/String;", "")]
		public string ExternalName ()
		{
			if (id_externalName == IntPtr.Zero)
				id_externalName = JNIEnv.GetMethodID (class_ref, "externalName", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference to a Java string. GetString turns it into
			// a managed string and, because of TransferLocalRef, also takes over that reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr Compressed_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/field[@name='Compressed']"
		[Register ("Compressed")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Compressed {
			get {
				if (Compressed_jfieldId == IntPtr.Zero)
					Compressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Compressed", "Ljavax/jmdns/impl/constants/DNSLabel;");
				// Each read fetches the field again rather than keeping the enum constant. The
				// local reference from the fetch is handed to the managed wrapper that GetObject
				// returns.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Compressed_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Compressed_jfieldId == IntPtr.Zero)
					Compressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Compressed", "Ljavax/jmdns/impl/constants/DNSLabel;");
				// The setter makes a temporary local reference for the value and stores it in the
				// Java static field. It then deletes only that local reference, since the field
				// now refers to the object on its own.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Compressed_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Extended_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/field[@name='Extended']"
		[Register ("Extended")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Extended {
			get {
				if (Extended_jfieldId == IntPtr.Zero)
					Extended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Extended", "Ljavax/jmdns/impl/constants/DNSLabel;");
				// Same lookup, fetch and wrap sequence as Compressed, against the Extended field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Extended_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Extended_jfieldId == IntPtr.Zero)
					Extended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Extended", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Extended_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_indexValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='indexValue' and count(parameter)=0]"
		[Register ("indexValue", "()I", "")]
		public int IndexValue ()
		{
			if (id_indexValue == IntPtr.Zero)
				id_indexValue = JNIEnv.GetMethodID (class_ref, "indexValue", "()I");
			// Returns the int that the Java indexValue gives, with no conversion on the managed
			// side.
			return JNIEnv.CallIntMethod  (Handle, id_indexValue);
		}

		static IntPtr id_labelForByte_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='labelForByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("labelForByte", "(I)Ljavax/jmdns/impl/constants/DNSLabel;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSLabel LabelForByte (int p0)
		{
			if (id_labelForByte_I == IntPtr.Zero)
				id_labelForByte_I = JNIEnv.GetStaticMethodID (class_ref, "labelForByte", "(I)Ljavax/jmdns/impl/constants/DNSLabel;");
			// The int argument goes through JValue unchanged. The returned enum reference is
			// wrapped the same way as the static field reads.
			return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_labelForByte_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_labelValue_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='labelValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("labelValue", "(I)I", "")]
		public static unsafe int LabelValue (int p0)
		{
			if (id_labelValue_I == IntPtr.Zero)
				id_labelValue_I = JNIEnv.GetStaticMethodID (class_ref, "labelValue", "(I)I");
			// A static call that takes and returns a Java int. The argument and the result both
			// pass through unchanged.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_labelValue_I, new JValue (p0));
		}

		static IntPtr Standard_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/field[@name='Standard']"
		[Register ("Standard")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Standard {
			get {
				if (Standard_jfieldId == IntPtr.Zero)
					Standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Standard", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Standard_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Standard_jfieldId == IntPtr.Zero)
					Standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Standard", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Standard_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Unknown_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Javax.Jmdns.Impl.Constants.DNSLabel Unknown {
			get {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSLabel;");
				// Same lookup, fetch and wrap sequence as Compressed, against the Unknown field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Unknown_jfieldId == IntPtr.Zero)
					Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Ljavax/jmdns/impl/constants/DNSLabel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Unknown_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with the ref field resolves the class on the first access and returns
				// the stored handle on every later one.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSLabel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DNSLabel); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSLabel;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSLabel ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSLabel;");
			// The string argument needs its own Java string. It is made here and deleted once the
			// call has returned and its result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.Impl.Constants.DNSLabel __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSLabel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSLabel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSLabel;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSLabel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSLabel;");
			// GetArray turns the returned Java array into a managed DNSLabel array and takes over
			// the array's local reference.
			return (global::Javax.Jmdns.Impl.Constants.DNSLabel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSLabel));
		}

		/// <summary>
		/// Used to wrap an existing Java DNSLabel handle, such as those returned by the members
		/// above. The transfer argument states who owns that handle.
		/// </summary>
		internal DNSLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Exposes a Java enum class to C# through JNI, so managed code can read and write its static
 * constant fields and call its static and instance methods. Every member follows one pattern: look
 * up a JNI field or method ID once, store it in a private static IntPtr, then call through JNIEnv
 * using class_ref, which caches the class handle itself. Returned object references are wrapped
 * with GetObject or GetString and TransferLocalRef, so the wrapper takes over the local reference.
 * String arguments become Java strings that are deleted after the call.
 */
using System;

using Android.Runtime;

using Java.Lang;

namespace Javax.Jmdns.Impl.Constants
{
    /// <summary>
    /// The attribute binds this managed type to the Java class path, and DoNotGenerateAcw means no
    /// Android callable wrapper is built for it, so Java never calls into this type.
    /// </summary>
    [Register("javax/jmdns/impl/constants/DNSRecordClass", DoNotGenerateAcw = true)]
    public sealed class DNSRecordClass : Java.Lang.Enum
    {
        /// <summary>
        /// 32767 sets the low fifteen bits, while ClassUnique below is the single next bit (32768),
        /// so the two values never overlap.
        /// </summary>
        [Register("CLASS_MASK")]
        public const int ClassMask = 32767;
        [Register("CLASS_UNIQUE")]
        public const int ClassUnique = 32768;
        /// <summary>
        /// These bool constants are C# const, so their values are copied into calling code when it
        /// is built.
        /// </summary>
        [Register("NOT_UNIQUE")]
        public const bool NotUnique = false;
        [Register("UNIQUE")]
        public const bool Unique = true;

        /// <summary>
        /// Starts as IntPtr.Zero; the first read of class_ref fills it through the ref argument and
        /// later reads reuse the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every field and method lookup below goes through this property, so the class handle is
        /// resolved on first use of any member.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("javax/jmdns/impl/constants/DNSRecordClass", ref java_class_handle); }
        }

        /// <summary>
        /// Both threshold overrides report this exact Java class and managed type to the base
        /// wrapper, which is how the base class knows which class this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (DNSRecordClass); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
        /// that reference, and GetObject relies on this constructor when it builds wrappers for
        /// returned values.
        /// </summary>
        internal DNSRecordClass(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Zero until the first get or set of ClassAny; both accessors share this cached ID.
        /// </summary>
        private static IntPtr CLASS_ANY_jfieldId;

        [Register("CLASS_ANY")]
        public static DNSRecordClass ClassAny
        {
            get
            {
                // The field name and JNI type signature must match the Java class exactly, or the
                // lookup fails at run time on first access.
                if (CLASS_ANY_jfieldId == IntPtr.Zero)
                    CLASS_ANY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_ANY", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                // The static field read yields a local reference, and TransferLocalRef hands it to
                // the wrapper, so it is not deleted again here.
                var __ret = JNIEnv.GetStaticObjectField(class_ref, CLASS_ANY_jfieldId);
                return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CLASS_ANY_jfieldId == IntPtr.Zero)
                    CLASS_ANY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_ANY", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                // The setter turns the managed wrapper into a fresh local handle, writes it, and
                // deletes it right away so repeated sets do not pile up local references.
                var __v = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CLASS_ANY_jfieldId, __v);
                JNIEnv.DeleteLocalRef(__v);
            }
        }
        
        /// <summary>
        /// The same cache-then-access pattern as ClassAny, with a separate ID for the CLASS_CH
        /// field.
        /// </summary>
        private static IntPtr CLASS_CH_jfieldId;

        [Register("CLASS_CH")]
        public static DNSRecordClass ClassCh
        {
            get
            {
                if (CLASS_CH_jfieldId == IntPtr.Zero)
                    CLASS_CH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_CH", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __ret = JNIEnv.GetStaticObjectField(class_ref, CLASS_CH_jfieldId);
                return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CLASS_CH_jfieldId == IntPtr.Zero)
                    CLASS_CH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_CH", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                // The local handle is created and deleted within this setter, so the managed
                // object passed in keeps its own reference.
                var __v = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CLASS_CH_jfieldId, __v);
                JNIEnv.DeleteLocalRef(__v);
            }
        }
        
        /// <summary>
        /// Cached ID for CLASS_CS, filled on first get or set.
        /// </summary>
        private static IntPtr CLASS_CS_jfieldId;

        [Register("CLASS_CS")]
        public static DNSRecordClass ClassCs
        {
            get
            {
                if (CLASS_CS_jfieldId == IntPtr.Zero)
                    CLASS_CS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_CS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __ret = JNIEnv.GetStaticObjectField(class_ref, CLASS_CS_jfieldId);
                return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CLASS_CS_jfieldId == IntPtr.Zero)
                    CLASS_CS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_CS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __v = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CLASS_CS_jfieldId, __v);
                JNIEnv.DeleteLocalRef(__v);
            }
        }
        
        /// <summary>
        /// Cached ID for CLASS_HS, filled on first get or set.
        /// </summary>
        private static IntPtr CLASS_HS_jfieldId;

        [Register("CLASS_HS")]
        public static DNSRecordClass ClassHs
        {
            get
            {
                if (CLASS_HS_jfieldId == IntPtr.Zero)
                    CLASS_HS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_HS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __ret = JNIEnv.GetStaticObjectField(class_ref, CLASS_HS_jfieldId);
                return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CLASS_HS_jfieldId == IntPtr.Zero)
                    CLASS_HS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_HS", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __v = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CLASS_HS_jfieldId, __v);
                JNIEnv.DeleteLocalRef(__v);
            }
        }
        
        /// <summary>
        /// Cached ID for CLASS_IN, filled on first get or set.
        /// </summary>
        private static IntPtr CLASS_IN_jfieldId;

        [Register("CLASS_IN")]
        public static DNSRecordClass ClassIn
        {
            get
            {
                if (CLASS_IN_jfieldId == IntPtr.Zero)
                    CLASS_IN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_IN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __ret = JNIEnv.GetStaticObjectField(class_ref, CLASS_IN_jfieldId);
                return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CLASS_IN_jfieldId == IntPtr.Zero)
                    CLASS_IN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_IN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __v = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CLASS_IN_jfieldId, __v);
                JNIEnv.DeleteLocalRef(__v);
            }
        }
        
        /// <summary>
        /// Cached ID for CLASS_NONE, filled on first get or set.
        /// </summary>
        private static IntPtr CLASS_NONE_jfieldId;

        [Register("CLASS_NONE")]
        public static DNSRecordClass ClassNone
        {
            get
            {
                if (CLASS_NONE_jfieldId == IntPtr.Zero)
                    CLASS_NONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_NONE", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __ret = JNIEnv.GetStaticObjectField(class_ref, CLASS_NONE_jfieldId);
                return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CLASS_NONE_jfieldId == IntPtr.Zero)
                    CLASS_NONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_NONE", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __v = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CLASS_NONE_jfieldId, __v);
                JNIEnv.DeleteLocalRef(__v);
            }
        }
        
        /// <summary>
        /// Cached ID for CLASS_UNKNOWN, filled on first get or set.
        /// </summary>
        private static IntPtr CLASS_UNKNOWN_jfieldId;

        [Register("CLASS_UNKNOWN")]
        public static DNSRecordClass ClassUnknown
        {
            get
            {
                if (CLASS_UNKNOWN_jfieldId == IntPtr.Zero)
                    CLASS_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_UNKNOWN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __ret = JNIEnv.GetStaticObjectField(class_ref, CLASS_UNKNOWN_jfieldId);
                return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CLASS_UNKNOWN_jfieldId == IntPtr.Zero)
                    CLASS_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLASS_UNKNOWN", "Ljavax/jmdns/impl/constants/DNSRecordClass;");
                var __v = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CLASS_UNKNOWN_jfieldId, __v);
                JNIEnv.DeleteLocalRef(__v);
            }
        }
        
        /// <summary>
        /// Method IDs are cached per signature; the field name encodes the single int parameter, so
        /// an overload with another signature would need its own ID.
        /// </summary>
        private static IntPtr id_classForIndex_I;
        [Register("classForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
        public static unsafe DNSRecordClass ClassForIndex(int p0)
        {
            if (id_classForIndex_I == IntPtr.Zero)
                id_classForIndex_I = JNIEnv.GetStaticMethodID(class_ref, "classForIndex", "(I)Ljavax/jmdns/impl/constants/DNSRecordClass;");
            // The int is passed by value in a JValue, so no reference needs cleanup; only the
            // returned object reference is handed to GetObject.
            var __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_classForIndex_I, new JValue(p0));
            return GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
        }

        private static IntPtr id_classForName_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='classForName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("classForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
        public static unsafe DNSRecordClass ClassForName(string p0)
        {
            if (id_classForName_Ljava_lang_String_ == IntPtr.Zero)
                id_classForName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "classForName", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;");
            // NewString creates a Java copy of the managed string, which this method owns and must
            // release.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            var __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_classForName_Ljava_lang_String_, new JValue(native_p0));
            // The result is wrapped before the argument string is deleted; both local references
            // are released by the time the method returns.
            DNSRecordClass __rsval = GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return __rsval;
        }

        private static IntPtr id_externalName;

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='externalName' and count(parameter)=0]"
        [Register("externalName", "()Ljava/lang/String;", "")]
        public unsafe string ExternalName()
        {
            // GetMethodID is used because this is an instance method, but the ID belongs to the
            // class, so one static cache serves every instance.
            if (id_externalName == IntPtr.Zero)
                id_externalName = JNIEnv.GetMethodID(class_ref, "externalName", "()Ljava/lang/String;");
            // Handle is this instance's Java reference; the returned Java string is converted to a
            // managed string, and its local reference is taken over by GetString.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_externalName), JniHandleOwnership.TransferLocalRef);
        }

        private static IntPtr id_indexValue;

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='indexValue' and count(parameter)=0]"
        [Register("indexValue", "()I", "")]
        public unsafe int IndexValue()
        {
            // Cached once per class like the static method IDs, even though the call runs on a
            // specific instance.
            if (id_indexValue == IntPtr.Zero)
                id_indexValue = JNIEnv.GetMethodID(class_ref, "indexValue", "()I");
            // The int comes back as a primitive, so nothing needs wrapping or release.
            return JNIEnv.CallIntMethod(Handle, id_indexValue);
        }

        private static IntPtr id_isUnique_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='isUnique' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isUnique", "(I)Z", "")]
        public unsafe bool IsUnique(int p0)
        {
            // The int argument is passed unchanged to the Java method, and the Java boolean comes
            // back as a C# bool.
            if (id_isUnique_I == IntPtr.Zero)
                id_isUnique_I = JNIEnv.GetMethodID(class_ref, "isUnique", "(I)Z");
            return JNIEnv.CallBooleanMethod(Handle, id_isUnique_I, new JValue(p0));
        }

        private static IntPtr id_valueOf_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
        public static unsafe DNSRecordClass ValueOf(string p0)
        {
            // This lookup by string follows the same steps as ClassForName, only calling the Java
            // static valueOf method instead.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSRecordClass;");
            // As in ClassForName, the Java string made from p0 is deleted only after the returned
            // reference has been wrapped.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            var __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(native_p0));
            DNSRecordClass __rsval = GetObject<DNSRecordClass>(__ret, JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return __rsval;
        }

        /// <summary>
        /// Cached ID for the static values method, filled on the first call to Values.
        /// </summary>
        private static IntPtr id_values;

        // Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSRecordClass']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Ljavax/jmdns/impl/constants/DNSRecordClass;", "")]
        public static unsafe DNSRecordClass[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSRecordClass;");
            // GetArray reads the Java array into a managed array of DNSRecordClass wrappers and
            // takes over the array's local reference, and the cast gives the typed array back to
            // the caller.
            return (DNSRecordClass[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (DNSRecordClass));
        }
    }
}

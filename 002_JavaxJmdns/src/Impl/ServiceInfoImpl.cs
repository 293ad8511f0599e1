/*
 * Binds the Java class javax/jmdns/impl/ServiceInfoImpl to C# through JNI, so C# code can create,
 * query and drive a service description together with its state and task machinery. Each wrapper
 * member finds the matching Java method ID on first use, keeps it in a static field, converts
 * arguments to Java references, makes the call and turns the result back into a managed value.
 * Calls go virtually when the object is exactly ServiceInfoImpl and non-virtually on the Java
 * class when it is a managed subclass, so base calls from an override reach the Java code. The
 * paired Get…Handler and n_… statics carry calls the other way, from Java into managed overrides.
 * The nested IDelegateInvoker wraps any Java object that implements the Delegate callback
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Javax.Jmdns.Impl.Constants;
using Javax.Jmdns.Impl.Tasks;
using Java.Net;
using Java.Util;

namespace Javax.Jmdns.Impl
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this type,
    /// because the Java class named here already exists in the bound library and the managed type
    /// only mirrors it.
    /// </summary>
    [Register("javax/jmdns/impl/ServiceInfoImpl", DoNotGenerateAcw = true)]
    public class ServiceInfoImpl : ServiceInfo, IDNSStatefulObject
    {
	    #region Delegates

	    /// <summary>
	    /// The third Register argument names IDelegateInvoker as the managed type that wraps any
	    /// Java object implementing this interface when it crosses into C#.
	    /// </summary>
	    [Register("javax/jmdns/impl/ServiceInfoImpl$Delegate", "", "Javax.Jmdns.Impl.ServiceInfoImpl/IDelegateInvoker")]
	    public interface IDelegate : IJavaObject
	    {
		    /// <summary>
		    /// The connector string points at the handler factory on IDelegateInvoker in the
		    /// dnsbinding assembly; the runtime calls it to get the delegate that routes Java calls
		    /// of textValueUpdated into a managed implementation.
		    /// </summary>
		    [Register("textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V", "GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler:Javax.Jmdns.Impl.ServiceInfoImpl/IDelegateInvoker, dnsbinding")]
		    void TextValueUpdated(ServiceInfo p0, byte[] p1);
	    }

	    #endregion
	    
	    #region Constructors
	    
        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected ServiceInfoImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the JNI method ID of the matching Java constructor; IntPtr.Zero means it has not
        /// yet been looked up, and once set it is reused by every later construction.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_;

        /// <summary>
        /// Builds a new Java ServiceInfoImpl from three strings, three ints, a bool and a text
        /// string. The base call passes IntPtr.Zero, so no Java object exists yet when the body
        /// starts, and the body must create one and bind it with SetHandle.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)V", "")]
        public ServiceInfoImpl (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, string p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this instance, for example
            // when the runtime activates the managed peer of an object created on the Java side,
            // so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The four strings become Java string local references; the ints and bool go straight
            // into JValue slots, since JNI passes primitives by value.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p7 = JNIEnv.NewString (p7);
            // When this is a managed subclass, the object must be created through the subclass's
            // own Java peer type, so that Java calls to overridden methods come back to the
            // managed overrides instead of landing in plain ServiceInfoImpl.
            if (GetType () != typeof (ServiceInfoImpl)) {
                // CreateInstance resolves the constructor with this signature on the subclass's
                // Java class; TransferLocalRef hands the returned local reference to this wrapper,
                // which takes ownership of it.
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)V", 
                        new JValue [] {
                            new JValue (native_p0),
                            new JValue (native_p1),
                            new JValue (native_p2),
                            new JValue (p3),
                            new JValue (p4),
                            new JValue (p5),
                            new JValue (p6),
                            new JValue (native_p7),
                        }), JniHandleOwnership.TransferLocalRef);
                // The string arguments were only needed for the constructor call; their local
                // references are released here because JNI keeps a bounded local reference table
                // per native frame.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p7);
                // The early return keeps the subclass path from falling through and building a
                // second Java object through NewObject below.
                return;
            }

            // The ID lookup runs only on the first exact-type construction; class_ref resolves and
            // caches the Java class handle itself.
            if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ == IntPtr.Zero)
                id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)V");
            // NewObject runs the Java constructor on the exact ServiceInfoImpl class, and
            // SetHandle takes over the returned local reference as this wrapper's handle.
            SetHandle (
                    JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_, 
                    new JValue [] {
                        new JValue (native_p0),
                        new JValue (native_p1),
                        new JValue (native_p2),
                        new JValue (p3),
                        new JValue (p4),
                        new JValue (p5),
                        new JValue (p6),
                        new JValue (native_p7),
                    }), JniHandleOwnership.TransferLocalRef);
            // Releasing the temporary string references comes after SetHandle, because the Java
            // constructor reads them during NewObject.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p7);
        }

        /// <summary>
        /// Cached method ID for the constructor whose last argument is a byte array instead of a
        /// string.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB;

        /// <summary>
        /// Same construction as the string overload, except the last argument is raw bytes that are
        /// handed to Java as a new byte array.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)V", "")]
        public ServiceInfoImpl (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, byte[] p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // NewArray copies the managed bytes into a fresh Java byte array; the Java constructor
            // sees that copy, not the managed array itself.
            IntPtr native_p7 = JNIEnv.NewArray (p7);
            if (GetType () != typeof (ServiceInfoImpl)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)V", 
                        new JValue [] {
                            new JValue (native_p0),
                            new JValue (native_p1),
                            new JValue (native_p2),
                            new JValue (p3),
                            new JValue (p4),
                            new JValue (p5),
                            new JValue (p6),
                            new JValue (native_p7),
                        }), JniHandleOwnership.TransferLocalRef);
                // The string references are released unconditionally, while the byte array
                // reference is handled separately below because it is also read back.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                // After the Java constructor returns, the Java array is copied back into p7, so
                // any bytes the constructor changed in place show up in the caller's array; the
                // copy-back and release run only for a non-null p7.
                if (p7 != null) {
                    JNIEnv.CopyArray (native_p7, p7);
                    JNIEnv.DeleteLocalRef (native_p7);
                }
                return;
            }

            // First exact-type construction with a byte array looks up the constructor ID once and
            // keeps it for later calls.
            if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB == IntPtr.Zero)
                id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)V");
            // Exact-type path: the Java class itself is instantiated with the converted arguments
            // and this wrapper takes ownership of the new reference.
            SetHandle (
                    JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB, 
                    new JValue [] {
                        new JValue (native_p0),
                        new JValue (native_p1),
                        new JValue (native_p2),
                        new JValue (p3),
                        new JValue (p4),
                        new JValue (p5),
                        new JValue (p6),
                        new JValue (native_p7),
                    }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            // As in the subclass branch, bytes are read back into p7 before the Java array
            // reference is released, and only when p7 was non-null.
            if (p7 != null) {
                JNIEnv.CopyArray (native_p7, p7);
                JNIEnv.DeleteLocalRef (native_p7);
            }
        }

        /// <summary>
        /// Cached method ID for the constructor that takes a java.util.Map as its last argument.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_;

        /// <summary>
        /// Variant whose last argument is a dictionary from string to object, which is turned into
        /// a Java Map before the constructor runs.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)V", "")]
        public ServiceInfoImpl (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, IDictionary<string, object> p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // ToLocalJniHandle produces a Java Map local reference for p7; it is released after
            // the constructor like the string references, with no copy-back step.
            IntPtr native_p7 = Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p7);
            if (GetType () != typeof (ServiceInfoImpl)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)V", 
                        new JValue [] {
                            new JValue (native_p0),
                            new JValue (native_p1),
                            new JValue (native_p2),
                            new JValue (p3),
                            new JValue (p4),
                            new JValue (p5),
                            new JValue (p6),
                            new JValue (native_p7),
                        }), JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                // All four temporary references, the Map included, are released before the early
                // return on the subclass path.
                JNIEnv.DeleteLocalRef (native_p7);
                return;
            }

            if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ == IntPtr.Zero)
                id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)V");
            SetHandle (
                    JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_, 
                    new JValue [] {
                        new JValue (native_p0),
                        new JValue (native_p1),
                        new JValue (native_p2),
                        new JValue (p3),
                        new JValue (p4),
                        new JValue (p5),
                        new JValue (p6),
                        new JValue (native_p7),
                    }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            // The Map reference is released once the Java constructor has returned, since the Java
            // object no longer needs this local reference to it.
            JNIEnv.DeleteLocalRef (native_p7);
        }

        /// <summary>
        /// Cached method ID for the constructor that starts from a map of Fields to strings.
        /// </summary>
        static IntPtr id_ctor_Ljava_util_Map_IIIZLjava_util_Map_;

        /// <summary>
        /// Builds the object from a map keyed by ServiceInfo.Fields instead of separate strings,
        /// followed by three ints, a bool and a string-to-object map.
        /// </summary>
        [Register (".ctor", "(Ljava/util/Map;IIIZLjava/util/Map;)V", "")]
        public ServiceInfoImpl (IDictionary<ServiceInfo.Fields, string> p0, int p1, int p2, int p3, bool p4, IDictionary<string, object> p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Both dictionaries become Java Map local references; they are the only arguments that
            // need releasing afterwards, since the ints and bool travel by value.
            IntPtr native_p0 = Android.Runtime.JavaDictionary<ServiceInfo.Fields, string>.ToLocalJniHandle (p0);
            IntPtr native_p5 = Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p5);
            // Same choice as the other constructors: a managed subclass is created through its own
            // Java peer type, the exact type through NewObject on class_ref.
            if (GetType () != typeof (ServiceInfoImpl)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Ljava/util/Map;IIIZLjava/util/Map;)V", 
                        new JValue [] {
                            new JValue (native_p0),
                            new JValue (p1),
                            new JValue (p2),
                            new JValue (p3),
                            new JValue (p4),
                            new JValue (native_p5),
                        }), JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p5);
                return;
            }

            // On the exact-type path the constructor ID is looked up on the first call and reused
            // after that.
            if (id_ctor_Ljava_util_Map_IIIZLjava_util_Map_ == IntPtr.Zero)
                id_ctor_Ljava_util_Map_IIIZLjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;IIIZLjava/util/Map;)V");
            SetHandle (
                    JNIEnv.NewObject (class_ref, id_ctor_Ljava_util_Map_IIIZLjava_util_Map_, 
                    new JValue [] {
                        new JValue (native_p0),
                        new JValue (p1),
                        new JValue (p2),
                        new JValue (p3),
                        new JValue (p4),
                        new JValue (native_p5),
                    }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            // Both temporary Map references are released only after the Java object exists, so the
            // Java constructor can still read them while it runs.
            JNIEnv.DeleteLocalRef (native_p5);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Backing store for the Java class handle; it starts as IntPtr.Zero and is filled by the
        /// first access to class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass with a ref argument looks up the class on the first access, stores it in
        /// java_class_handle, and returns the stored handle on later accesses without repeating the
        /// lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("javax/jmdns/impl/ServiceInfoImpl", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass is the Java class used for the non-virtual calls made when the runtime
        /// type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// ThresholdType is compared with GetType() in every instance member: equal means call
        /// virtually, different means call non-virtually on ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ServiceInfoImpl); }
        }

        /// <summary>
        /// Marked obsolete in the binding; the getter still forwards to getAddress and wraps the
        /// returned Java InetAddress.
        /// </summary>
        [Obsolete ("deprecated")]
		public override InetAddress Address {
            // The Register attribute ties this getter to getAddress and to GetGetAddressHandler,
            // which the runtime asks for when Java must call a managed override of this property.
            [Register ("getAddress", "()Ljava/net/InetAddress;", "GetGetAddressHandler")]
            get {
                // Method IDs are looked up lazily: a zero field triggers GetMethodID once, and
                // every later call reuses the stored ID.
                if (id_getAddress == IntPtr.Zero)
                    id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/net/InetAddress;");
				// Example: a subclass overrides Address and its override reads base.Address. A
				// virtual JNI call would dispatch to the subclass's Java peer, back into
				// n_GetAddress, into the override, and recurse; the non-virtual call on
				// ThresholdClass runs the Java ServiceInfoImpl code directly instead.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAddress), JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Cached delegate for the Java-to-managed route of getAddress; it stays null until the
        /// runtime first asks for it.
        /// </summary>
        static Delegate cb_getAddress;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and returns the same instance on every later request, so a
        /// single wrapper serves all Java calls.
        /// </summary>
        static Delegate GetGetAddressHandler ()
        {
            if (cb_getAddress == null)
                cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
            return cb_getAddress;
        }

        /// <summary>
        /// Entry point for Java calling getAddress on an object whose managed class overrides
        /// Address; jnienv is the JNI environment pointer and native__this the calling Java object.
        /// </summary>
        static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer wraps native__this without taking ownership, since the reference
            // belongs to the JNI call that is in progress.
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local reference, which Java receives as the
            // method's return value.
            return JNIEnv.ToLocalJniHandle (__this.Address);
        }
#pragma warning restore 0169

        static IntPtr id_getAddress;

		/// <summary>
		/// Reads the service's application string from the Java object; the returned Java string is
		/// converted to a managed string and its local reference is consumed.
		/// </summary>
		public override string Application {
            [Register ("getApplication", "()Ljava/lang/String;", "GetGetApplicationHandler")]
            get {
                if (id_getApplication == IntPtr.Zero)
                    id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the characters and then frees the local
				// reference the call returned, so nothing has to be released by hand.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getApplication), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getApplication;
#pragma warning disable 0169
        static Delegate GetGetApplicationHandler ()
        {
            if (cb_getApplication == null)
                cb_getApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplication);
            return cb_getApplication;
        }

		/// <summary>
		/// Java-to-managed route for getApplication: wraps the Java caller, reads the managed
		/// property and hands back a new Java string.
		/// </summary>
		static IntPtr n_GetApplication(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates the Java string that becomes the return value; its reference goes
			// to the Java caller.
			return JNIEnv.NewString (__this.Application);
		}
#pragma warning restore 0169

		static IntPtr id_getApplication;

		/// <summary>
		/// Reads and writes the JmDNSImpl instance associated with this service; unlike the
		/// overridden properties above, this one is declared virtual in this type.
		/// </summary>
		public virtual unsafe JmDNSImpl Dns {
            [Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler")]
            get {
                if (id_getDns == IntPtr.Zero)
                    id_getDns = JNIEnv.GetMethodID (class_ref, "getDns", "()Ljavax/jmdns/impl/JmDNSImpl;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallObjectMethod (Handle, id_getDns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDns), JniHandleOwnership.TransferLocalRef);
            }
            // The setter forwards to Java setDns with the wrapper's Java handle as its argument.
            [Register ("setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V", "GetSetDns_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
            set {
                if (id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
                    id_setDns_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "setDns", "(Ljavax/jmdns/impl/JmDNSImpl;)V");
				// The same exact-type test as the getters decides between a virtual call and a
				// non-virtual call on ThresholdClass.
				if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setDns_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDns_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (value));
            }
        }


        static Delegate cb_getDns;
#pragma warning disable 0169
        static Delegate GetGetDnsHandler ()
        {
            if (cb_getDns == null)
                cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
            return cb_getDns;
        }

        /// <summary>
        /// Java-to-managed route for getDns: reads the managed Dns property and returns it as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Dns);
        }
#pragma warning restore 0169

        static IntPtr id_getDns;
        static Delegate cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
        static Delegate GetSetDns_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
        {
            if (cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_ == null)
                cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDns_Ljavax_jmdns_impl_JmDNSImpl_);
            return cb_setDns_Ljavax_jmdns_impl_JmDNSImpl_;
        }

        /// <summary>
        /// Java-to-managed route for setDns: both the receiver and the argument are wrapped without
        /// taking ownership of their references.
        /// </summary>
        static void n_SetDns_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // The JmDNSImpl argument is wrapped as a managed peer so the managed setter receives a
            // typed object and not a raw handle.
            global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning the property runs the managed setter, which is where an override in a
            // managed subclass takes effect.
            __this.Dns = p0;
        }
#pragma warning restore 0169

        static IntPtr id_setDns_Ljavax_jmdns_impl_JmDNSImpl_;

		/// <summary>
		/// Reads the service's domain string through the Java getDomain method, following the same
		/// lookup, dispatch and string conversion as Application.
		/// </summary>
		public override string Domain {
            [Register ("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
            get {
                if (id_getDomain == IntPtr.Zero)
                    id_getDomain = JNIEnv.GetMethodID (class_ref, "getDomain", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDomain), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDomain), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getDomain;
#pragma warning disable 0169
        static Delegate GetGetDomainHandler ()
        {
            if (cb_getDomain == null)
                cb_getDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomain);
            return cb_getDomain;
        }

		static IntPtr n_GetDomain(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Domain);
		}
#pragma warning restore 0169

		static IntPtr id_getDomain;

		/// <summary>
		/// Forwards to Java hasData; booleans come back directly from JNI, so there is no reference
		/// to release.
		/// </summary>
		public override bool HasData {
            [Register ("hasData", "()Z", "GetHasDataHandler")]
            get {
                if (id_hasData == IntPtr.Zero)
                    id_hasData = JNIEnv.GetMethodID (class_ref, "hasData", "()Z");
				// Exact type calls virtually; a managed subclass gets the non-virtual Java
				// implementation of hasData.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasData);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_hasData);
            }
        }


        static Delegate cb_hasData;
#pragma warning disable 0169
        static Delegate GetHasDataHandler ()
        {
            if (cb_hasData == null)
                cb_hasData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasData);
            return cb_hasData;
        }

		/// <summary>
		/// Java-to-managed route for hasData; the bool result is returned to Java as is.
		/// </summary>
		static bool n_HasData(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasData;
		}
#pragma warning restore 0169

		static IntPtr id_hasData;

        /// <summary>
        /// Obsolete accessor for a single host address as a string; GetHostAddresses below returns
        /// the whole set as a string array.
        /// </summary>
        [Obsolete ("deprecated")]
		public override string HostAddress {
            [Register ("getHostAddress", "()Ljava/lang/String;", "GetGetHostAddressHandler")]
            get {
                if (id_getHostAddress == IntPtr.Zero)
                    id_getHostAddress = JNIEnv.GetMethodID (class_ref, "getHostAddress", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getHostAddress), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getHostAddress;
#pragma warning disable 0169
        static Delegate GetGetHostAddressHandler ()
        {
            if (cb_getHostAddress == null)
                cb_getHostAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostAddress);
            return cb_getHostAddress;
        }

        static IntPtr n_GetHostAddress (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // Result string is returned to Java as a new local reference created from the managed
            // property value.
            return JNIEnv.NewString (__this.HostAddress);
        }
#pragma warning restore 0169

        static IntPtr id_getHostAddress;

        /// <summary>
        /// Obsolete accessor for one IPv4 address; GetInet4Addresses returns all of them as an
        /// array.
        /// </summary>
        [Obsolete ("deprecated")]
		public override Inet4Address Inet4Address {
            [Register ("getInet4Address", "()Ljava/net/Inet4Address;", "GetGetInet4AddressHandler")]
            get {
                if (id_getInet4Address == IntPtr.Zero)
                    id_getInet4Address = JNIEnv.GetMethodID (class_ref, "getInet4Address", "()Ljava/net/Inet4Address;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Net.Inet4Address> (JNIEnv.CallObjectMethod (Handle, id_getInet4Address), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Net.Inet4Address> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInet4Address), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getInet4Address;
#pragma warning disable 0169
        static Delegate GetGetInet4AddressHandler ()
        {
            if (cb_getInet4Address == null)
                cb_getInet4Address = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet4Address);
            return cb_getInet4Address;
        }

        static IntPtr n_GetInet4Address (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Inet4Address);
        }
#pragma warning restore 0169

        static IntPtr id_getInet4Address;

        /// <summary>
        /// Obsolete accessor for one IPv6 address; GetInet6Addresses returns all of them as an
        /// array.
        /// </summary>
        [Obsolete ("deprecated")]
		public override Inet6Address Inet6Address {
            [Register ("getInet6Address", "()Ljava/net/Inet6Address;", "GetGetInet6AddressHandler")]
            get {
                if (id_getInet6Address == IntPtr.Zero)
                    id_getInet6Address = JNIEnv.GetMethodID (class_ref, "getInet6Address", "()Ljava/net/Inet6Address;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Net.Inet6Address> (JNIEnv.CallObjectMethod (Handle, id_getInet6Address), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Net.Inet6Address> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInet6Address), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getInet6Address;
#pragma warning disable 0169
        static Delegate GetGetInet6AddressHandler ()
        {
            if (cb_getInet6Address == null)
                cb_getInet6Address = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet6Address);
            return cb_getInet6Address;
        }

        static IntPtr n_GetInet6Address (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Inet6Address);
        }
#pragma warning restore 0169

        static IntPtr id_getInet6Address;

        /// <summary>
        /// Obsolete accessor for one InetAddress; GetInetAddresses returns every address of the
        /// service as an array.
        /// </summary>
        [Obsolete ("deprecated")]
		public override InetAddress InetAddress {
            [Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")]
            get {
                if (id_getInetAddress == IntPtr.Zero)
                    id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getInetAddress;
#pragma warning disable 0169
        static Delegate GetGetInetAddressHandler ()
        {
            if (cb_getInetAddress == null)
                cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddress);
            return cb_getInetAddress;
        }

        static IntPtr n_GetInetAddress (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InetAddress);
        }
#pragma warning restore 0169

        static IntPtr id_getInetAddress;

		/// <summary>
		/// Reads the Java object's announced flag; together with the other Is… properties it
		/// exposes the state behind the IDNSStatefulObject interface this class implements.
		/// </summary>
		public virtual unsafe bool IsAnnounced {
            [Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
            get {
                if (id_isAnnounced == IntPtr.Zero)
                    id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnounced);
            }
        }


        static Delegate cb_isAnnounced;
#pragma warning disable 0169
        static Delegate GetIsAnnouncedHandler ()
        {
            if (cb_isAnnounced == null)
                cb_isAnnounced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnounced);
            return cb_isAnnounced;
        }

        static bool n_IsAnnounced (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAnnounced;
        }
#pragma warning restore 0169

        static IntPtr id_isAnnounced;

		/// <summary>
		/// Reports whether the Java object is currently in its announcing state, read through
		/// isAnnouncing with the usual exact-type dispatch.
		/// </summary>
		public virtual unsafe bool IsAnnouncing {
            [Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
            get {
                if (id_isAnnouncing == IntPtr.Zero)
                    id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAnnouncing);
            }
        }


        static Delegate cb_isAnnouncing;
#pragma warning disable 0169
        static Delegate GetIsAnnouncingHandler ()
        {
            if (cb_isAnnouncing == null)
                cb_isAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnnouncing);
            return cb_isAnnouncing;
        }

        static bool n_IsAnnouncing (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAnnouncing;
        }
#pragma warning restore 0169

        static IntPtr id_isAnnouncing;

		/// <summary>
		/// Reports whether the Java object has reached the canceled state; WaitForCanceled can
		/// block for that state.
		/// </summary>
		public virtual unsafe bool IsCanceled {
            [Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
            get {
                if (id_isCanceled == IntPtr.Zero)
                    id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceled);
            }
        }


        static Delegate cb_isCanceled;
#pragma warning disable 0169
        static Delegate GetIsCanceledHandler ()
        {
            if (cb_isCanceled == null)
                cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
            return cb_isCanceled;
        }

        static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCanceled;
        }
#pragma warning restore 0169

        static IntPtr id_isCanceled;

		/// <summary>
		/// Reports whether the Java object is in the middle of canceling, read through isCanceling.
		/// </summary>
		public virtual unsafe bool IsCanceling {
            [Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
            get {
                if (id_isCanceling == IntPtr.Zero)
                    id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isCanceling);
            }
        }


        static Delegate cb_isCanceling;
#pragma warning disable 0169
        static Delegate GetIsCancelingHandler ()
        {
            if (cb_isCanceling == null)
                cb_isCanceling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceling);
            return cb_isCanceling;
        }

        static bool n_IsCanceling (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCanceling;
        }
#pragma warning restore 0169

        static IntPtr id_isCanceling;

		/// <summary>
		/// Reports whether the Java object is closed, read through isClosed with the same dispatch
		/// rule.
		/// </summary>
		public virtual unsafe bool IsClosed {
            [Register ("isClosed", "()Z", "GetIsClosedHandler")]
            get {
                if (id_isClosed == IntPtr.Zero)
                    id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosed);
            }
        }


        static Delegate cb_isClosed;
#pragma warning disable 0169
        static Delegate GetIsClosedHandler ()
        {
            if (cb_isClosed == null)
                cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
            return cb_isClosed;
        }

        static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsClosed;
        }
#pragma warning restore 0169

        static IntPtr id_isClosed;

		/// <summary>
		/// Reports whether the Java object is in the closing state, read through isClosing.
		/// </summary>
		public virtual unsafe bool IsClosing {
            [Register ("isClosing", "()Z", "GetIsClosingHandler")]
            get {
                if (id_isClosing == IntPtr.Zero)
                    id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isClosing);
            }
        }


        static Delegate cb_isClosing;
#pragma warning disable 0169
        static Delegate GetIsClosingHandler ()
        {
            if (cb_isClosing == null)
                cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
            return cb_isClosing;
        }

        static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsClosing;
        }
#pragma warning restore 0169

        static IntPtr id_isClosing;

        /// <summary>
        /// Forwards to Java isPersistent; this property overrides a member of the ServiceInfo base
        /// wrapper rather than being new here.
        /// </summary>
        public override bool IsPersistent {
            [Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
            get {
                if (id_isPersistent == IntPtr.Zero)
                    id_isPersistent = JNIEnv.GetMethodID (class_ref, "isPersistent", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPersistent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isPersistent);
            }
        }


        static Delegate cb_isPersistent;
#pragma warning disable 0169
        static Delegate GetIsPersistentHandler ()
        {
            if (cb_isPersistent == null)
                cb_isPersistent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPersistent);
            return cb_isPersistent;
        }

        static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPersistent;
        }
#pragma warning restore 0169

        static IntPtr id_isPersistent;

		/// <summary>
		/// Reports whether the Java object is in its probing state, read through isProbing.
		/// </summary>
		public virtual unsafe bool IsProbing {
            [Register ("isProbing", "()Z", "GetIsProbingHandler")]
            get {
                if (id_isProbing == IntPtr.Zero)
                    id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isProbing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isProbing);
            }
        }


        static Delegate cb_isProbing;
#pragma warning disable 0169
        static Delegate GetIsProbingHandler ()
        {
            if (cb_isProbing == null)
                cb_isProbing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProbing);
            return cb_isProbing;
        }

        static bool n_IsProbing (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsProbing;
        }
#pragma warning restore 0169

        static IntPtr id_isProbing;

		/// <summary>
		/// Reads the service key string from Java getKey; the local reference is consumed by the
		/// string conversion.
		/// </summary>
		public override string Key {
            [Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
            get {
                if (id_getKey == IntPtr.Zero)
                    id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getKey), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getKey;
#pragma warning disable 0169
        static Delegate GetGetKeyHandler ()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
            return cb_getKey;
        }

		static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		static IntPtr id_getKey;

		/// <summary>
		/// Reads the service name from Java getName; a null Java string becomes a null managed
		/// string through GetString.
		/// </summary>
		public override string Name {
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
            return cb_getName;
        }

		static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;

		/// <summary>
		/// Reads the text record rendered as a readable string through Java getNiceTextString.
		/// </summary>
		public override string NiceTextString {
            [Register ("getNiceTextString", "()Ljava/lang/String;", "GetGetNiceTextStringHandler")]
            get {
                if (id_getNiceTextString == IntPtr.Zero)
                    id_getNiceTextString = JNIEnv.GetMethodID (class_ref, "getNiceTextString", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNiceTextString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNiceTextString), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getNiceTextString;
#pragma warning disable 0169
        static Delegate GetGetNiceTextStringHandler ()
        {
            if (cb_getNiceTextString == null)
                cb_getNiceTextString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNiceTextString);
            return cb_getNiceTextString;
        }

		static IntPtr n_GetNiceTextString(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NiceTextString);
		}
#pragma warning restore 0169

		static IntPtr id_getNiceTextString;

		/// <summary>
		/// Forwards to Java getPort; the int result needs no conversion or release.
		/// </summary>
		public override int Port {
            [Register ("getPort", "()I", "GetGetPortHandler")]
            get {
                if (id_getPort == IntPtr.Zero)
                    id_getPort = JNIEnv.GetMethodID (class_ref, "getPort", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPort);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPort);
            }
        }


        static Delegate cb_getPort;
#pragma warning disable 0169
        static Delegate GetGetPortHandler ()
        {
            if (cb_getPort == null)
                cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
            return cb_getPort;
        }

		/// <summary>
		/// Java-to-managed route for getPort: the managed override's int is returned to Java
		/// directly.
		/// </summary>
		static int n_GetPort(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Port;
		}
#pragma warning restore 0169

		static IntPtr id_getPort;

		/// <summary>
		/// Forwards to Java getPriority with the same exact-type dispatch as Port.
		/// </summary>
		public override int Priority {
            [Register ("getPriority", "()I", "GetGetPriorityHandler")]
            get {
                if (id_getPriority == IntPtr.Zero)
                    id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPriority);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPriority);
            }
        }


        static Delegate cb_getPriority;
#pragma warning disable 0169
        static Delegate GetGetPriorityHandler ()
        {
            if (cb_getPriority == null)
                cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
            return cb_getPriority;
        }

		static int n_GetPriority(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}
#pragma warning restore 0169

		static IntPtr id_getPriority;

		/// <summary>
		/// Returns the property names as a Java Enumeration wrapped as IEnumeration; the caller
		/// walks it through the Java enumeration interface.
		/// </summary>
		public override IEnumeration PropertyNames {
            [Register ("getPropertyNames", "()Ljava/util/Enumeration;", "GetGetPropertyNamesHandler")]
            get {
                if (id_getPropertyNames == IntPtr.Zero)
                    id_getPropertyNames = JNIEnv.GetMethodID (class_ref, "getPropertyNames", "()Ljava/util/Enumeration;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getPropertyNames), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Util.IEnumeration> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPropertyNames), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getPropertyNames;
#pragma warning disable 0169
        static Delegate GetGetPropertyNamesHandler ()
        {
            if (cb_getPropertyNames == null)
                cb_getPropertyNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyNames);
            return cb_getPropertyNames;
        }

        static IntPtr n_GetPropertyNames (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // The managed enumeration is handed back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.PropertyNames);
        }
#pragma warning restore 0169

        static IntPtr id_getPropertyNames;

		/// <summary>
		/// Reads the protocol string through Java getProtocol.
		/// </summary>
		public override string Protocol {
            [Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
            get {
                if (id_getProtocol == IntPtr.Zero)
                    id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProtocol), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getProtocol), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getProtocol;
#pragma warning disable 0169
        static Delegate GetGetProtocolHandler ()
        {
            if (cb_getProtocol == null)
                cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocol);
            return cb_getProtocol;
        }

		static IntPtr n_GetProtocol(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Protocol);
		}
#pragma warning restore 0169

		static IntPtr id_getProtocol;

		/// <summary>
		/// Reads the fully qualified name string through Java getQualifiedName.
		/// </summary>
		public override string QualifiedName {
            [Register ("getQualifiedName", "()Ljava/lang/String;", "GetGetQualifiedNameHandler")]
            get {
                if (id_getQualifiedName == IntPtr.Zero)
                    id_getQualifiedName = JNIEnv.GetMethodID (class_ref, "getQualifiedName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getQualifiedName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getQualifiedName), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getQualifiedName;
#pragma warning disable 0169
        static Delegate GetGetQualifiedNameHandler ()
        {
            if (cb_getQualifiedName == null)
                cb_getQualifiedName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedName);
            return cb_getQualifiedName;
        }

		static IntPtr n_GetQualifiedName(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.QualifiedName);
		}
#pragma warning restore 0169

		static IntPtr id_getQualifiedName;

		/// <summary>
		/// Returns the qualified name split into parts as a dictionary keyed by ServiceInfo.Fields,
		/// built from the Java Map that getQualifiedNameMap returns.
		/// </summary>
		public override IDictionary<ServiceInfo.Fields, string> QualifiedNameMap {
            [Register ("getQualifiedNameMap", "()Ljava/util/Map;", "GetGetQualifiedNameMapHandler")]
            get {
                if (id_getQualifiedNameMap == IntPtr.Zero)
                    id_getQualifiedNameMap = JNIEnv.GetMethodID (class_ref, "getQualifiedNameMap", "()Ljava/util/Map;");
				// FromJniHandle wraps the returned Java Map and takes over its local reference;
				// reads and writes on the result go through to that Java Map.
				if (GetType () == ThresholdType)
					return Android.Runtime.JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getQualifiedNameMap;
#pragma warning disable 0169
        static Delegate GetGetQualifiedNameMapHandler ()
        {
            if (cb_getQualifiedNameMap == null)
                cb_getQualifiedNameMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedNameMap);
            return cb_getQualifiedNameMap;
        }

        static IntPtr n_GetQualifiedNameMap (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // The managed dictionary is converted to a Java Map local reference, which Java
            // receives as the return value.
            return Android.Runtime.JavaDictionary<ServiceInfo.Fields, string>.ToLocalJniHandle (__this.QualifiedNameMap);
        }
#pragma warning restore 0169

        static IntPtr id_getQualifiedNameMap;

		/// <summary>
		/// Reads the server host name string through Java getServer.
		/// </summary>
		public override string Server {
            [Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
            get {
                if (id_getServer == IntPtr.Zero)
                    id_getServer = JNIEnv.GetMethodID (class_ref, "getServer", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServer), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getServer;
#pragma warning disable 0169
        static Delegate GetGetServerHandler ()
        {
            if (cb_getServer == null)
                cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
            return cb_getServer;
        }

		static IntPtr n_GetServer(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Server);
		}
#pragma warning restore 0169

		static IntPtr id_getServer;

		/// <summary>
		/// Reads the subtype string through Java getSubtype; TypeWithSubtype returns the type
		/// combined with it.
		/// </summary>
		public override string Subtype {
            [Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler")]
            get {
                if (id_getSubtype == IntPtr.Zero)
                    id_getSubtype = JNIEnv.GetMethodID (class_ref, "getSubtype", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSubtype), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSubtype), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getSubtype;
#pragma warning disable 0169
        static Delegate GetGetSubtypeHandler ()
        {
            if (cb_getSubtype == null)
                cb_getSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubtype);
            return cb_getSubtype;
        }

		static IntPtr n_GetSubtype(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Subtype);
		}
#pragma warning restore 0169

		static IntPtr id_getSubtype;

        /// <summary>
        /// Obsolete accessor for the text record as a string; GetTextBytes returns the raw bytes.
        /// </summary>
        [Obsolete ("deprecated")]
		public override string TextString {
            [Register ("getTextString", "()Ljava/lang/String;", "GetGetTextStringHandler")]
            get {
                if (id_getTextString == IntPtr.Zero)
                    id_getTextString = JNIEnv.GetMethodID (class_ref, "getTextString", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTextString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTextString), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getTextString;
#pragma warning disable 0169
        static Delegate GetGetTextStringHandler ()
        {
            if (cb_getTextString == null)
                cb_getTextString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextString);
            return cb_getTextString;
        }

        static IntPtr n_GetTextString (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.TextString);
        }
#pragma warning restore 0169

        static IntPtr id_getTextString;

		/// <summary>
		/// Reads the service type string through Java getType; Java's getType is unrelated to the
		/// C# GetType() used for dispatch here.
		/// </summary>
		public override string Type {
            [Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
            return cb_getType;
        }

		/// <summary>
		/// Java-to-managed route for getType, which reads the managed Type property; the C#
		/// GetType() is not involved.
		/// </summary>
		static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;

		/// <summary>
		/// Reads the type string that includes the subtype, through Java getTypeWithSubtype.
		/// </summary>
		public override string TypeWithSubtype {
            [Register ("getTypeWithSubtype", "()Ljava/lang/String;", "GetGetTypeWithSubtypeHandler")]
            get {
                if (id_getTypeWithSubtype == IntPtr.Zero)
                    id_getTypeWithSubtype = JNIEnv.GetMethodID (class_ref, "getTypeWithSubtype", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeWithSubtype), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTypeWithSubtype), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getTypeWithSubtype;
#pragma warning disable 0169
        static Delegate GetGetTypeWithSubtypeHandler ()
        {
            if (cb_getTypeWithSubtype == null)
                cb_getTypeWithSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeWithSubtype);
            return cb_getTypeWithSubtype;
        }

		static IntPtr n_GetTypeWithSubtype(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeWithSubtype);
		}
#pragma warning restore 0169

		static IntPtr id_getTypeWithSubtype;

        /// <summary>
        /// Obsolete accessor for one URL string; GetURL and GetURLs below take a protocol argument
        /// or return several URLs.
        /// </summary>
        [Obsolete ("deprecated")]
		public override string URL {
            [Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
            get {
                if (id_getURL == IntPtr.Zero)
                    id_getURL = JNIEnv.GetMethodID (class_ref, "getURL", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getURL), JniHandleOwnership.TransferLocalRef);
            }
        }


        static Delegate cb_getURL;
#pragma warning disable 0169
        static Delegate GetGetURLHandler ()
        {
            if (cb_getURL == null)
                cb_getURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURL);
            return cb_getURL;
        }

        static IntPtr n_GetURL (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.URL);
        }
#pragma warning restore 0169

        static IntPtr id_getURL;

		/// <summary>
		/// Forwards to Java getWeight with the same dispatch as Port and Priority.
		/// </summary>
		public override int Weight {
            [Register ("getWeight", "()I", "GetGetWeightHandler")]
            get {
                if (id_getWeight == IntPtr.Zero)
                    id_getWeight = JNIEnv.GetMethodID (class_ref, "getWeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getWeight);
            }
        }


        static Delegate cb_getWeight;
#pragma warning disable 0169
        static Delegate GetGetWeightHandler ()
        {
            if (cb_getWeight == null)
                cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeight);
            return cb_getWeight;
        }

		static int n_GetWeight(IntPtr jnienv, IntPtr native__this)
		{
			ServiceInfoImpl __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Weight;
		}
#pragma warning restore 0169

		static IntPtr id_getWeight;

        /// <summary>
        /// Asks the Java object to move its state forward for the given DNSTask; the bool result
        /// comes straight from the Java method.
        /// </summary>
        [Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
        public virtual unsafe bool AdvanceState (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
        {
            if (id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
                id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z");
            // The result is kept in a local so both dispatch branches share one return.
            bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
            return __ret;
        }
        static Delegate cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
        static Delegate GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
        {
            if (cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
                cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_);
            return cb_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;
        }

        /// <summary>
        /// Java-to-managed route for advanceState: wraps the receiver and the task argument, then
        /// calls the managed AdvanceState.
        /// </summary>
        static bool n_AdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // The DNSTask handle is wrapped without taking ownership, since the Java caller still
            // owns the reference.
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.AdvanceState (p0);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_advanceState_Ljavax_jmdns_impl_tasks_DNSTask_;

        /// <summary>
        /// Asks the Java object for the DNS records answering a query, given a bool, an int and a
        /// HostInfo, and returns them as a managed collection of DNSRecord.
        /// </summary>
        [Register ("answers", "(ZILjavax/jmdns/impl/HostInfo;)Ljava/util/Collection;", "GetAnswers_ZILjavax_jmdns_impl_HostInfo_Handler")]
        public virtual unsafe global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> Answers (bool p0, int p1, global::Javax.Jmdns.Impl.HostInfo p2)
        {
            if (id_answers_ZILjavax_jmdns_impl_HostInfo_ == IntPtr.Zero)
                id_answers_ZILjavax_jmdns_impl_HostInfo_ = JNIEnv.GetMethodID (class_ref, "answers", "(ZILjavax/jmdns/impl/HostInfo;)Ljava/util/Collection;");
            global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> __ret;
			// FromJniHandle wraps the returned Java Collection and takes over its local reference,
			// so reads on the result go to the Java collection.
			if (GetType () == ThresholdType)
				__ret = Android.Runtime.JavaCollection<Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_answers_ZILjavax_jmdns_impl_HostInfo_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Android.Runtime.JavaCollection<Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_answers_ZILjavax_jmdns_impl_HostInfo_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }
        static Delegate cb_answers_ZILjavax_jmdns_impl_HostInfo_;
#pragma warning disable 0169
        static Delegate GetAnswers_ZILjavax_jmdns_impl_HostInfo_Handler ()
        {
            if (cb_answers_ZILjavax_jmdns_impl_HostInfo_ == null)
                cb_answers_ZILjavax_jmdns_impl_HostInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr, IntPtr>) n_Answers_ZILjavax_jmdns_impl_HostInfo_);
            return cb_answers_ZILjavax_jmdns_impl_HostInfo_;
        }

        /// <summary>
        /// Java-to-managed route for answers: the bool and int arrive as plain values, and only the
        /// HostInfo needs wrapping.
        /// </summary>
        static IntPtr n_Answers_ZILjavax_jmdns_impl_HostInfo_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.HostInfo p2 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.HostInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
            // The managed collection is converted to a Java Collection local reference for the
            // Java caller.
            IntPtr __ret = Android.Runtime.JavaCollection<Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (__this.Answers (p0, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_answers_ZILjavax_jmdns_impl_HostInfo_;

        /// <summary>
        /// Links a DNSTask with a DNSState on the Java object; both are passed by their Java
        /// handles.
        /// </summary>
        [Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
        public virtual unsafe void AssociateWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
        {
            if (id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
                id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
        }
        static Delegate cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
        static Delegate GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
        {
            if (cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
                cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
            return cb_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        }

        /// <summary>
        /// Java-to-managed route for associateWithTask: wraps both arguments, then calls the
        /// managed method, which has no return value.
        /// </summary>
        static void n_AssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AssociateWithTask (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_associateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;

        /// <summary>
        /// Forwards to Java cancelState and returns its bool.
        /// </summary>
        [Register ("cancelState", "()Z", "GetCancelStateHandler")]
        public virtual unsafe bool CancelState ()
        {
            if (id_cancelState == IntPtr.Zero)
                id_cancelState = JNIEnv.GetMethodID (class_ref, "cancelState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_cancelState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_cancelState);
        }
        static Delegate cb_cancelState;
#pragma warning disable 0169
        static Delegate GetCancelStateHandler ()
        {
            if (cb_cancelState == null)
                cb_cancelState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CancelState);
            return cb_cancelState;
        }

        /// <summary>
        /// Java-to-managed route for cancelState, returning the managed override's bool.
        /// </summary>
        static bool n_CancelState (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CancelState ();
        }
#pragma warning restore 0169

        static IntPtr id_cancelState;

        /// <summary>
        /// Cached static method ID for checkQualifiedNameMap; static methods are looked up with
        /// GetStaticMethodID.
        /// </summary>
        static IntPtr id_checkQualifiedNameMap_Ljava_util_Map_;

        /// <summary>
        /// Protected static helper that passes a Fields-to-string map to Java checkQualifiedNameMap
        /// and returns the map it produces; as a static there is no instance, so no exact-type
        /// dispatch.
        /// </summary>
        [Register ("checkQualifiedNameMap", "(Ljava/util/Map;)Ljava/util/Map;", "")]
        protected static unsafe global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> CheckQualifiedNameMap (global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> p0)
        {
            if (id_checkQualifiedNameMap_Ljava_util_Map_ == IntPtr.Zero)
                id_checkQualifiedNameMap_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "checkQualifiedNameMap", "(Ljava/util/Map;)Ljava/util/Map;");
            // The input dictionary becomes a Java Map local reference for the duration of the
            // call.
            IntPtr native_p0 = Android.Runtime.JavaDictionary<Javax.Jmdns.ServiceInfo.Fields, string>.ToLocalJniHandle (p0);
            // The result map is wrapped and takes over the returned local reference.
            global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> __ret = Android.Runtime.JavaDictionary<Javax.Jmdns.ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_checkQualifiedNameMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            // The input Map reference is released after the call returns, since the Java method
            // reads it while it runs.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed route of closeState; the forwarding method
        /// itself appears further down.
        /// </summary>
        static Delegate cb_closeState;
#pragma warning disable 0169
        static Delegate GetCloseStateHandler ()
        {
            if (cb_closeState == null)
                cb_closeState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CloseState);
            return cb_closeState;
        }

        /// <summary>
        /// Java-to-managed route for closeState, returning the managed override's bool.
        /// </summary>
        static bool n_CloseState (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CloseState ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for closeState, shared by the CloseState wrapper below.
        /// </summary>
        static IntPtr id_closeState;
        /// <summary>
        /// Forwards to Java closeState and returns its bool, with the same exact-type dispatch as
        /// CancelState.
        /// </summary>
        [Register ("closeState", "()Z", "GetCloseStateHandler")]
        public virtual unsafe bool CloseState ()
        {
            if (id_closeState == IntPtr.Zero)
                id_closeState = JNIEnv.GetMethodID (class_ref, "closeState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_closeState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_closeState);
        }

        /// <summary>
        /// Cached static method ID for decodeQualifiedNameMap.
        /// </summary>
        static IntPtr id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Static helper that hands three strings to Java decodeQualifiedNameMap and returns the
        /// resulting Fields-to-string map.
        /// </summary>
        [Register ("decodeQualifiedNameMap", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "")]
        public static unsafe global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> DecodeQualifiedNameMap (string p0, string p1, string p2)
        {
            if (id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "decodeQualifiedNameMap", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // The three strings are converted before the call and the returned Java Map is
            // wrapped, its reference taken over by the wrapper.
            global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> __ret = Android.Runtime.JavaDictionary<Javax.Jmdns.ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_decodeQualifiedNameMap_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
            // The three temporary string references are released only after the call, because the
            // Java method reads them.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            return __ret;
        }

        /// <summary>
        /// Cached static method ID for decodeQualifiedNameMapForType.
        /// </summary>
        static IntPtr id_decodeQualifiedNameMapForType_Ljava_lang_String_;

        /// <summary>
        /// Static helper that decodes a single type string through Java into a Fields-to-string
        /// map.
        /// </summary>
        [Register ("decodeQualifiedNameMapForType", "(Ljava/lang/String;)Ljava/util/Map;", "")]
        public static unsafe global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> DecodeQualifiedNameMapForType (string p0)
        {
            if (id_decodeQualifiedNameMapForType_Ljava_lang_String_ == IntPtr.Zero)
                id_decodeQualifiedNameMapForType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "decodeQualifiedNameMapForType", "(Ljava/lang/String;)Ljava/util/Map;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The result map takes over the returned reference; the input string reference is
            // released on the next line.
            global::System.Collections.Generic.IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> __ret = Android.Runtime.JavaDictionary<Javax.Jmdns.ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_decodeQualifiedNameMapForType_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Returns all host addresses as strings; GetArray builds a managed string array from the
        /// returned Java array and consumes its reference.
        /// </summary>
        [Register ("getHostAddresses", "()[Ljava/lang/String;", "GetGetHostAddressesHandler")]
        public override unsafe string[] GetHostAddresses ()
        {
            if (id_getHostAddresses == IntPtr.Zero)
                id_getHostAddresses = JNIEnv.GetMethodID (class_ref, "getHostAddresses", "()[Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getHostAddresses), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getHostAddresses), JniHandleOwnership.TransferLocalRef, typeof (string));
        }


        static Delegate cb_getHostAddresses;
#pragma warning disable 0169
        static Delegate GetGetHostAddressesHandler ()
        {
            if (cb_getHostAddresses == null)
                cb_getHostAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostAddresses);
            return cb_getHostAddresses;
        }

        static IntPtr n_GetHostAddresses (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed strings into a new Java String array that becomes the
            // return value.
            return JNIEnv.NewArray (__this.GetHostAddresses ());
        }
#pragma warning restore 0169

        static IntPtr id_getHostAddresses;

        /// <summary>
        /// Returns every IPv4 address as a managed array of Inet4Address wrappers built from the
        /// Java array.
        /// </summary>
        [Register ("getInet4Addresses", "()[Ljava/net/Inet4Address;", "GetGetInet4AddressesHandler")]
        public override unsafe global::Java.Net.Inet4Address[] GetInet4Addresses ()
        {
            if (id_getInet4Addresses == IntPtr.Zero)
                id_getInet4Addresses = JNIEnv.GetMethodID (class_ref, "getInet4Addresses", "()[Ljava/net/Inet4Address;");
			if (GetType () == ThresholdType)
				return (global::Java.Net.Inet4Address[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInet4Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet4Address));
			else
				return (global::Java.Net.Inet4Address[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInet4Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet4Address));
        }


        static Delegate cb_getInet4Addresses;
#pragma warning disable 0169
        static Delegate GetGetInet4AddressesHandler ()
        {
            if (cb_getInet4Addresses == null)
                cb_getInet4Addresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet4Addresses);
            return cb_getInet4Addresses;
        }

        static IntPtr n_GetInet4Addresses (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetInet4Addresses ());
        }
#pragma warning restore 0169

        static IntPtr id_getInet4Addresses;

        /// <summary>
        /// Returns every IPv6 address as a managed array of Inet6Address wrappers.
        /// </summary>
        [Register ("getInet6Addresses", "()[Ljava/net/Inet6Address;", "GetGetInet6AddressesHandler")]
        public override unsafe global::Java.Net.Inet6Address[] GetInet6Addresses ()
        {
            if (id_getInet6Addresses == IntPtr.Zero)
                id_getInet6Addresses = JNIEnv.GetMethodID (class_ref, "getInet6Addresses", "()[Ljava/net/Inet6Address;");
			if (GetType () == ThresholdType)
				return (global::Java.Net.Inet6Address[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInet6Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet6Address));
			else
				return (global::Java.Net.Inet6Address[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInet6Addresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.Inet6Address));
        }


        static Delegate cb_getInet6Addresses;
#pragma warning disable 0169
        static Delegate GetGetInet6AddressesHandler ()
        {
            if (cb_getInet6Addresses == null)
                cb_getInet6Addresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInet6Addresses);
            return cb_getInet6Addresses;
        }

        static IntPtr n_GetInet6Addresses (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetInet6Addresses ());
        }
#pragma warning restore 0169

        static IntPtr id_getInet6Addresses;

        /// <summary>
        /// Returns all addresses, IPv4 and IPv6 alike, as InetAddress wrappers.
        /// </summary>
        [Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler")]
        public override unsafe global::Java.Net.InetAddress[] GetInetAddresses ()
        {
            if (id_getInetAddresses == IntPtr.Zero)
                id_getInetAddresses = JNIEnv.GetMethodID (class_ref, "getInetAddresses", "()[Ljava/net/InetAddress;");
			if (GetType () == ThresholdType)
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
			else
				return (global::Java.Net.InetAddress[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getInetAddresses), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Net.InetAddress));
        }


        static Delegate cb_getInetAddresses;
#pragma warning disable 0169
        static Delegate GetGetInetAddressesHandler ()
        {
            if (cb_getInetAddresses == null)
                cb_getInetAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInetAddresses);
            return cb_getInetAddresses;
        }

        static IntPtr n_GetInetAddresses (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetInetAddresses ());
        }
#pragma warning restore 0169

        static IntPtr id_getInetAddresses;

		/// <summary>
		/// Looks up one text property by name and returns its raw bytes; the name goes to Java as a
		/// temporary string.
		/// </summary>
		[Register ("getPropertyBytes", "(Ljava/lang/String;)[B", "GetGetPropertyBytes_Ljava_lang_String_Handler")]
		public override unsafe byte[] GetPropertyBytes (string p0)
		{
			if (id_getPropertyBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyBytes_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyBytes", "(Ljava/lang/String;)[B");
			// The name string reference is created before dispatch and released after it, because
			// the Java method reads it during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			byte[] __ret;
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPropertyBytes_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPropertyBytes_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Only the argument reference is released by hand; the result reference was consumed
			// by GetArray.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}


		static Delegate cb_getPropertyBytes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPropertyBytes_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyBytes_Ljava_lang_String_ == null)
				cb_getPropertyBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyBytes_Ljava_lang_String_);
			return cb_getPropertyBytes_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed route for getPropertyBytes: converts the Java name to a managed string,
		/// calls the managed method and returns a new Java byte array.
		/// </summary>
		static IntPtr n_GetPropertyBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the characters but leaves the argument reference
			// with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed bytes are copied into a fresh Java array; later changes to the managed
			// array do not reach it.
			IntPtr __ret = JNIEnv.NewArray (__this.GetPropertyBytes (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPropertyBytes_Ljava_lang_String_;

        /// <summary>
        /// Looks up one text property by name and returns it as a string, converted with the same
        /// lifetimes as GetPropertyBytes.
        /// </summary>
        [Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPropertyString_Ljava_lang_String_Handler")]
        public override unsafe string GetPropertyString (string p0)
        {
            if (id_getPropertyString_Ljava_lang_String_ == IntPtr.Zero)
                id_getPropertyString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPropertyString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPropertyString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            // The temporary name reference is released after the result has been read.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }


        static Delegate cb_getPropertyString_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetPropertyString_Ljava_lang_String_Handler ()
        {
            if (cb_getPropertyString_Ljava_lang_String_ == null)
                cb_getPropertyString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyString_Ljava_lang_String_);
            return cb_getPropertyString_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed route for getPropertyString; the managed result is returned as a new
        /// Java string.
        /// </summary>
        static IntPtr n_GetPropertyString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.GetPropertyString (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getPropertyString_Ljava_lang_String_;

        /// <summary>
        /// Returns the whole text record as raw bytes copied out of the Java array.
        /// </summary>
        [Register ("getTextBytes", "()[B", "GetGetTextBytesHandler")]
        public override unsafe byte[] GetTextBytes ()
        {
            if (id_getTextBytes == IntPtr.Zero)
                id_getTextBytes = JNIEnv.GetMethodID (class_ref, "getTextBytes", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getTextBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getTextBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }


        static Delegate cb_getTextBytes;
#pragma warning disable 0169
        static Delegate GetGetTextBytesHandler ()
        {
            if (cb_getTextBytes == null)
                cb_getTextBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextBytes);
            return cb_getTextBytes;
        }

        /// <summary>
        /// Java-to-managed route for getTextBytes; the managed bytes go back to Java as a new
        /// array.
        /// </summary>
        static IntPtr n_GetTextBytes (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetTextBytes ());
        }
#pragma warning restore 0169

        static IntPtr id_getTextBytes;

        /// <summary>
        /// Returns a URL string built by Java getURL for the given argument, which is passed as a
        /// temporary Java string.
        /// </summary>
        [Register ("getURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetURL_Ljava_lang_String_Handler")]
        public override unsafe string GetURL (string p0)
        {
            if (id_getURL_Ljava_lang_String_ == IntPtr.Zero)
                id_getURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getURL", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getURL_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getURL_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }


        static Delegate cb_getURL_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetURL_Ljava_lang_String_Handler ()
        {
            if (cb_getURL_Ljava_lang_String_ == null)
                cb_getURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURL_Ljava_lang_String_);
            return cb_getURL_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed route for the one-argument getURL; the Java argument is read without
        /// taking its reference.
        /// </summary>
        static IntPtr n_GetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.GetURL (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getURL_Ljava_lang_String_;

        /// <summary>
        /// Returns all URLs as a managed string array copied from Java getURLs.
        /// </summary>
        [Register ("getURLs", "()[Ljava/lang/String;", "GetGetURLsHandler")]
        public override unsafe string[] GetURLs ()
        {
            if (id_getURLs == IntPtr.Zero)
                id_getURLs = JNIEnv.GetMethodID (class_ref, "getURLs", "()[Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getURLs), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getURLs), JniHandleOwnership.TransferLocalRef, typeof (string));
        }


        static Delegate cb_getURLs;
#pragma warning disable 0169
        static Delegate GetGetURLsHandler ()
        {
            if (cb_getURLs == null)
                cb_getURLs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURLs);
            return cb_getURLs;
        }

        static IntPtr n_GetURLs (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetURLs ());
        }
#pragma warning restore 0169

        static IntPtr id_getURLs;

        /// <summary>
        /// Variant of GetURLs that passes one string to Java and returns the resulting URL array.
        /// </summary>
        [Register ("getURLs", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetURLs_Ljava_lang_String_Handler")]
        public override unsafe string[] GetURLs (string p0)
        {
            if (id_getURLs_Ljava_lang_String_ == IntPtr.Zero)
                id_getURLs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getURLs", "(Ljava/lang/String;)[Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string[] __ret;
			if (GetType () == ThresholdType)
				__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getURLs_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getURLs_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }


        static Delegate cb_getURLs_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetURLs_Ljava_lang_String_Handler ()
        {
            if (cb_getURLs_Ljava_lang_String_ == null)
                cb_getURLs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURLs_Ljava_lang_String_);
            return cb_getURLs_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed route for the one-argument getURLs; the managed array is copied into a
        /// new Java array for the return.
        /// </summary>
        static IntPtr n_GetURLs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.GetURLs (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getURLs_Ljava_lang_String_;

        /// <summary>
        /// Asks Java whether the given DNSTask is linked with the given DNSState; it queries what
        /// AssociateWithTask sets.
        /// </summary>
        [Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
        public virtual unsafe bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0, global::Javax.Jmdns.Impl.Constants.DNSState p1)
        {
            if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
                id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
            bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
            return __ret;
        }
        static Delegate cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
#pragma warning disable 0169
        static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
        {
            if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
                cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
            return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
        }

        /// <summary>
        /// Java-to-managed route for isAssociatedWithTask: wraps both arguments and returns the
        /// managed result.
        /// </summary>
        static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Constants.DNSState p1 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsAssociatedWithTask (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;

        /// <summary>
        /// Forwards to Java needTextAnnouncing and returns the flag; SetNeedTextAnnouncing writes
        /// it.
        /// </summary>
        [Register ("needTextAnnouncing", "()Z", "GetNeedTextAnnouncingHandler")]
        public virtual unsafe bool NeedTextAnnouncing ()
        {
            if (id_needTextAnnouncing == IntPtr.Zero)
                id_needTextAnnouncing = JNIEnv.GetMethodID (class_ref, "needTextAnnouncing", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_needTextAnnouncing);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_needTextAnnouncing);
        }
        static Delegate cb_needTextAnnouncing;
#pragma warning disable 0169
        static Delegate GetNeedTextAnnouncingHandler ()
        {
            if (cb_needTextAnnouncing == null)
                cb_needTextAnnouncing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedTextAnnouncing);
            return cb_needTextAnnouncing;
        }

        static bool n_NeedTextAnnouncing (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NeedTextAnnouncing ();
        }
#pragma warning restore 0169

        static IntPtr id_needTextAnnouncing;

        /// <summary>
        /// Forwards to Java recoverState and returns its bool.
        /// </summary>
        [Register ("recoverState", "()Z", "GetRecoverStateHandler")]
        public virtual unsafe bool RecoverState ()
        {
            if (id_recoverState == IntPtr.Zero)
                id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_recoverState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_recoverState);
        }
        static Delegate cb_recoverState;
#pragma warning disable 0169
        static Delegate GetRecoverStateHandler ()
        {
            if (cb_recoverState == null)
                cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
            return cb_recoverState;
        }

        static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RecoverState ();
        }
#pragma warning restore 0169

        static IntPtr id_recoverState;

        /// <summary>
        /// Undoes the link between this object and the given DNSTask made through
        /// AssociateWithTask.
        /// </summary>
        [Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
        public virtual unsafe void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
        {
            if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
                id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, new JValue (p0));
        }
        static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
        static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
        {
            if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
                cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
            return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
        }

        /// <summary>
        /// Java-to-managed route for removeAssociationWithTask: the task is wrapped without taking
        /// ownership and passed on.
        /// </summary>
        static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAssociationWithTask (p0);
        }
#pragma warning restore 0169

        static IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;

        /// <summary>
        /// Forwards to Java revertState and returns its bool.
        /// </summary>
        [Register ("revertState", "()Z", "GetRevertStateHandler")]
        public virtual unsafe bool RevertState ()
        {
            if (id_revertState == IntPtr.Zero)
                id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_revertState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_revertState);
        }
        static Delegate cb_revertState;
#pragma warning disable 0169
        static Delegate GetRevertStateHandler ()
        {
            if (cb_revertState == null)
                cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
            return cb_revertState;
        }

        static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RevertState ();
        }
#pragma warning restore 0169

        static IntPtr id_revertState;

        /// <summary>
        /// Writes the flag that NeedTextAnnouncing reads; the bool goes to Java by value.
        /// </summary>
        [Register ("setNeedTextAnnouncing", "(Z)V", "GetSetNeedTextAnnouncing_ZHandler")]
        public virtual unsafe void SetNeedTextAnnouncing (bool p0)
        {
            if (id_setNeedTextAnnouncing_Z == IntPtr.Zero)
                id_setNeedTextAnnouncing_Z = JNIEnv.GetMethodID (class_ref, "setNeedTextAnnouncing", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setNeedTextAnnouncing_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setNeedTextAnnouncing_Z, new JValue (p0));
        }
        static Delegate cb_setNeedTextAnnouncing_Z;
#pragma warning disable 0169
        static Delegate GetSetNeedTextAnnouncing_ZHandler ()
        {
            if (cb_setNeedTextAnnouncing_Z == null)
                cb_setNeedTextAnnouncing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNeedTextAnnouncing_Z);
            return cb_setNeedTextAnnouncing_Z;
        }

        /// <summary>
        /// Java-to-managed route for setNeedTextAnnouncing, passing the bool straight to the
        /// managed method.
        /// </summary>
        static void n_SetNeedTextAnnouncing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetNeedTextAnnouncing (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setNeedTextAnnouncing_Z;

        /// <summary>
        /// Replaces the text record with the given bytes, passed to Java as a freshly copied byte
        /// array.
        /// </summary>
        [Register ("setText", "([B)V", "GetSetText_arrayBHandler")]
        public override unsafe void SetText (byte[] p0)
        {
            if (id_setText_arrayB == IntPtr.Zero)
                id_setText_arrayB = JNIEnv.GetMethodID (class_ref, "setText", "([B)V");
            // NewArray copies p0 into a new Java array before the call, so the Java method works
            // on that copy.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setText_arrayB, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setText_arrayB, new JValue (native_p0));
            // After the call the Java array is copied back into p0, so bytes changed in place by
            // Java appear in the caller's array; this runs only for a non-null p0.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        static Delegate cb_setText_arrayB;
#pragma warning disable 0169
        static Delegate GetSetText_arrayBHandler ()
        {
            if (cb_setText_arrayB == null)
                cb_setText_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_arrayB);
            return cb_setText_arrayB;
        }

        /// <summary>
        /// Java-to-managed route for setText with bytes: the Java array is copied into a managed
        /// array, the managed method runs, and the bytes are written back.
        /// </summary>
        static void n_SetText_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with DoNotTransfer makes a managed copy and leaves the array reference
            // owned by the Java caller.
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetText (p0);
            // Copying the managed bytes back into the Java array lets the Java caller see any
            // changes made by the managed override.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        static IntPtr id_setText_arrayB;

        /// <summary>
        /// Replaces the text record from a string-to-object dictionary, which Java receives as a
        /// Map.
        /// </summary>
        [Register ("setText", "(Ljava/util/Map;)V", "GetSetText_Ljava_util_Map_Handler")]
        public override unsafe void SetText (global::System.Collections.Generic.IDictionary<string, object> p0)
        {
            if (id_setText_Ljava_util_Map_ == IntPtr.Zero)
                id_setText_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/util/Map;)V");
            // The dictionary becomes a Java Map local reference; no copy-back follows, unlike the
            // byte array overload.
            IntPtr native_p0 = Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setText_Ljava_util_Map_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setText_Ljava_util_Map_, new JValue (native_p0));
            // The Map reference is released after the call, unconditionally.
            JNIEnv.DeleteLocalRef (native_p0);
        }
        static Delegate cb_setText_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetSetText_Ljava_util_Map_Handler ()
        {
            if (cb_setText_Ljava_util_Map_ == null)
                cb_setText_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_util_Map_);
            return cb_setText_Ljava_util_Map_;
        }

        /// <summary>
        /// Java-to-managed route for setText with a Map: wraps the Java Map as a dictionary and
        /// calls the managed overload.
        /// </summary>
        static void n_SetText_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            // The dictionary wraps the Java Map without taking its reference, so it reads the
            // caller's Map directly.
            global::System.Collections.Generic.IDictionary<string, object> p0 = Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetText (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setText_Ljava_util_Map_;

        /// <summary>
        /// Forwards to Java waitForAnnounced with the long argument and returns the Java result;
        /// the call runs for as long as the Java method does.
        /// </summary>
        [Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler")]
        public virtual unsafe bool WaitForAnnounced (long p0)
        {
            if (id_waitForAnnounced_J == IntPtr.Zero)
                id_waitForAnnounced_J = JNIEnv.GetMethodID (class_ref, "waitForAnnounced", "(J)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_waitForAnnounced_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForAnnounced_J, new JValue (p0));
        }
        static Delegate cb_waitForAnnounced_J;
#pragma warning disable 0169
        static Delegate GetWaitForAnnounced_JHandler ()
        {
            if (cb_waitForAnnounced_J == null)
                cb_waitForAnnounced_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForAnnounced_J);
            return cb_waitForAnnounced_J;
        }

        static bool n_WaitForAnnounced_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WaitForAnnounced (p0);
        }
#pragma warning restore 0169

        static IntPtr id_waitForAnnounced_J;

        /// <summary>
        /// Forwards to Java waitForCanceled with the long argument, the counterpart of
        /// WaitForAnnounced for the canceled state.
        /// </summary>
        [Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler")]
        public virtual unsafe bool WaitForCanceled (long p0)
        {
            if (id_waitForCanceled_J == IntPtr.Zero)
                id_waitForCanceled_J = JNIEnv.GetMethodID (class_ref, "waitForCanceled", "(J)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_waitForCanceled_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_waitForCanceled_J, new JValue (p0));
        }
        static Delegate cb_waitForCanceled_J;
#pragma warning disable 0169
        static Delegate GetWaitForCanceled_JHandler ()
        {
            if (cb_waitForCanceled_J == null)
                cb_waitForCanceled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForCanceled_J);
            return cb_waitForCanceled_J;
        }

        /// <summary>
        /// Java-to-managed route for waitForCanceled; the long arrives by value and the bool goes
        /// back unchanged.
        /// </summary>
        static bool n_WaitForCanceled_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            ServiceInfoImpl  __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.ServiceInfoImpl> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WaitForCanceled (p0);
        }
#pragma warning restore 0169

        static IntPtr id_waitForCanceled_J;

		/// <summary>
		/// Managed wrapper for any Java object implementing ServiceInfoImpl$Delegate; the
		/// interface's Register attribute names this type, so Java objects of that interface are
		/// wrapped through it.
		/// </summary>
		[Register ("javax/jmdns/impl/ServiceInfoImpl$Delegate", DoNotGenerateAcw = true)]
		internal class IDelegateInvoker : global::Java.Lang.Object, IDelegate
		{
			/// <summary>
			/// The Delegate interface class is looked up once, when the type is first used, and
			/// serves only the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("javax/jmdns/impl/ServiceInfoImpl$Delegate");
			/// <summary>
			/// The Java class of the wrapped object, held as a global reference so it stays valid
			/// across calls and threads until Dispose releases it.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Factory that returns the managed peer of a Java Delegate object; transfer decides
			/// whether the wrapper takes over the handle.
			/// </summary>
			public static IDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor so a handle that does not implement the Delegate
			/// interface is rejected before any wrapper is bound to it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// A mismatch throws InvalidCastException naming the object's actual Java class and
				// the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "javax.jmdns.impl.ServiceInfoImpl.Delegate"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal, then zeroes the field
			/// so a second Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

	
			/// <summary>
			/// For the invoker, ThresholdClass is the wrapped object's own Java class, not a fixed
			/// bound class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDelegateInvoker); }
			}

			/// <summary>
			/// Validate runs inside the base call, so construction fails fast on a wrong handle.
			/// </summary>
			public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global reference
				// and the local one released, since a local reference stops being valid once the
				// native frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of textValueUpdated that must reach a managed
			/// Delegate implementation.
			/// </summary>
			static Delegate cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
#pragma warning disable 0169
			static Delegate GetTextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayBHandler ()
			{
				if (cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == null)
					cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB);
				return cb_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;
			}

			/// <summary>
			/// Runs when Java calls textValueUpdated on a Java peer of a managed Delegate
			/// implementation; it wraps the receiver and both arguments and calls the managed
			/// method.
			/// </summary>
			static void n_TextValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// The receiver is resolved to its managed IDelegate implementation without taking
				// the reference.
				ServiceInfoImpl.IDelegate __this = global::Java.Lang.Object.GetObject<ServiceInfoImpl.IDelegate> (native__this, JniHandleOwnership.DoNotTransfer);
				Javax.Jmdns.ServiceInfo p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Java byte array is copied into a managed array for the managed method.
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.TextValueUpdated (p0, p1);
				// The managed bytes are written back to the Java array so changes made by the
				// managed implementation reach the Java caller; a null array skips this.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the method ID, looked up against this object's own class_ref
			/// rather than a shared class.
			/// </summary>
			IntPtr id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB;

			/// <summary>
			/// Calls textValueUpdated on the wrapped Java object, passing the ServiceInfo by its
			/// handle and the bytes as a new Java array.
			/// </summary>
			public unsafe void TextValueUpdated (Javax.Jmdns.ServiceInfo p0, byte[] p1)
			{
				if (id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB == IntPtr.Zero)
					id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB = JNIEnv.GetMethodID (class_ref, "textValueUpdated", "(Ljavax/jmdns/ServiceInfo;[B)V");
				// NewArray copies p1 into a fresh Java array, which is the array the Java method
				// receives.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				// The call is always virtual, since the invoker only forwards to whatever Java
				// object implements the interface.
				JNIEnv.CallVoidMethod (Handle, id_textValueUpdated_Ljavax_jmdns_ServiceInfo_arrayB, new JValue (p0), new JValue (native_p1));
				// The Java array is read back into p1 and then released, so in-place edits by the
				// Java implementation become visible to the caller; null input skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

	    #endregion
    }

}

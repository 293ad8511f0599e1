/*
 * Lets managed code call the methods of a Java DNS question object, and lets Java call managed
 * overrides of those methods. Each instance method looks up its JNI method ID on first use and
 * caches it. It then converts its arguments to JNI values and calls Java either virtually or
 * nonvirtually, depending on whether the runtime type is exactly DNSQuestion. For each overridable
 * method, a static handler getter builds and caches a delegate whose n_ function turns the
 * incoming handles back into wrappers and calls the virtual method. Set arguments become local
 * Java Set references that are deleted after the call, and the nested classes add only a
 * handle-wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion", DoNotGenerateAcw=true)]
	public class DNSQuestion : global::Javax.Jmdns.Impl.DNSEntry {
		/// <summary>
		/// Cached JNI class reference, zero until class_ref is first read; all instances share it,
		/// and so do the nested types, because none of them overrides ThresholdClass.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass receives java_class_handle by ref, so the class is resolved on the first read
		/// and the stored value is reused after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSQuestion", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides dispatch: when GetType() equals ThresholdType
		/// the call goes through Java virtually so Java overrides apply; otherwise the call is made
		/// nonvirtually against this class, so it reaches the Java implementation instead of
		/// looping back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Exactly DNSQuestion, so an instance whose type is a managed subclass, including any
		/// nested class below, compares unequal and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSQuestion); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells whether this wrapper takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected DNSQuestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']/method[@name='addAnswers' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl'] and parameter[2][@type='java.util.Set&lt;javax.jmdns.impl.DNSRecord&gt;']]"
		[global::Android.Runtime.Register ("addAnswers", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;)V", "GetAddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Handler")]
		public virtual unsafe void AddAnswers (global::Javax.Jmdns.Impl.JmDNSImpl p0, global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> p1)
		{
			// A zero ID means it is not resolved yet; the signature string must match the Java
			// declaration (JmDNSImpl and java.util.Set in, void out) or the lookup fails.
			if (id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ == IntPtr.Zero)
				id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "addAnswers", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;)V");
			// The managed collection becomes a local Java Set reference that this method owns,
			// which is why it is deleted at the end.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (p1);
			// Virtual call for a plain DNSQuestion, nonvirtual call for a managed subclass, as set
			// out at ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_, new JValue (p0), new JValue (native_p1));
			// Releases the local reference to the Set; otherwise, repeated calls on a thread that
			// stays in native code would pile up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of addAnswers; null until the handler getter first
		/// runs, then reused.
		/// </summary>
		static Delegate cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddAnswers names this getter; it builds the native callback
		/// once and returns the cached delegate on later calls.
		/// </summary>
		static Delegate GetAddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Handler ()
		{
			if (cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ == null)
				cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_);
			return cb_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_;
		}

		/// <summary>
		/// Runs when Java calls addAnswers on an object with a managed peer; the Java caller keeps
		/// the references, hence DoNotTransfer, and the virtual call lets a managed override take
		/// effect.
		/// </summary>
		static void n_AddAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.DNSQuestion __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Set handle is wrapped as a JavaSet, so the managed method works on the set Java
			// passed in.
			global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> p1 = global::Android.Runtime.JavaSet<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddAnswers (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for addAnswers, filled on the first call.
		/// </summary>
		static IntPtr id_addAnswers_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_;

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']/method[@name='addAnswersForServiceInfo' and count(parameter)=3 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl'] and parameter[2][@type='java.util.Set&lt;javax.jmdns.impl.DNSRecord&gt;'] and parameter[3][@type='javax.jmdns.impl.ServiceInfoImpl']]"
		[global::Android.Runtime.Register ("addAnswersForServiceInfo", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;Ljavax/jmdns/impl/ServiceInfoImpl;)V", "GetAddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_Handler")]
		protected virtual unsafe void AddAnswersForServiceInfo (global::Javax.Jmdns.Impl.JmDNSImpl p0, global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> p1, global::Javax.Jmdns.Impl.ServiceInfoImpl p2)
		{
			// Resolved once per process; this signature takes three object arguments, the last a
			// ServiceInfoImpl, and returns void.
			if (id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ == IntPtr.Zero)
				id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNIEnv.GetMethodID (class_ref, "addAnswersForServiceInfo", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/util/Set;Ljavax/jmdns/impl/ServiceInfoImpl;)V");
			// Only the Set needs converting; p0 and p2 are already Java wrappers and go through
			// JValue as their handles.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<Javax.Jmdns.Impl.DNSRecord>.ToLocalJniHandle (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Same cleanup as in AddAnswers: the Set reference created above is released after
			// either call path.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Callback cache for addAnswersForServiceInfo; null until first requested.
		/// </summary>
		static Delegate cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has five IntPtr parameters: the JNI environment, the target object and
		/// the three arguments.
		/// </summary>
		static Delegate GetAddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_Handler ()
		{
			if (cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ == null)
				cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_);
			return cb_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_;
		}

		/// <summary>
		/// Rebuilds all three arguments without taking ownership, then calls the protected virtual
		/// method so a subclass override runs.
		/// </summary>
		static void n_AddAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Javax.Jmdns.Impl.DNSQuestion __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Javax.Jmdns.Impl.DNSRecord> p1 = global::Android.Runtime.JavaSet<global::Javax.Jmdns.Impl.DNSRecord>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.ServiceInfoImpl p2 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.ServiceInfoImpl> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddAnswersForServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for addAnswersForServiceInfo.
		/// </summary>
		static IntPtr id_addAnswersForServiceInfo_Ljavax_jmdns_impl_JmDNSImpl_Ljava_util_Set_Ljavax_jmdns_impl_ServiceInfoImpl_;

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']/method[@name='iAmTheOnlyOne' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[global::Android.Runtime.Register ("iAmTheOnlyOne", "(Ljavax/jmdns/impl/JmDNSImpl;)Z", "GetIAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
		public virtual unsafe bool IAmTheOnlyOne (global::Javax.Jmdns.Impl.JmDNSImpl p0)
		{
			// The signature ends in Z, so the Java method returns a boolean; the ID is cached
			// after the first lookup.
			if (id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
				id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "iAmTheOnlyOne", "(Ljavax/jmdns/impl/JmDNSImpl;)Z");
			bool __ret;
			// No arguments need converting or freeing here, because p0 goes through as the handle
			// of its wrapper.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Callback cache for iAmTheOnlyOne.
		/// </summary>
		static Delegate cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is a Func that returns bool, so the managed result goes back to Java as a
		/// boolean.
		/// </summary>
		static Delegate GetIAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
		{
			if (cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ == null)
				cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_);
			return cb_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_;
		}

		/// <summary>
		/// Runs when Java calls iAmTheOnlyOne on an object with a managed peer; it wraps the
		/// handles without taking ownership and calls the virtual method.
		/// </summary>
		static bool n_IAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSQuestion __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IAmTheOnlyOne (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for iAmTheOnlyOne.
		/// </summary>
		static IntPtr id_iAmTheOnlyOne_Ljavax_jmdns_impl_JmDNSImpl_;

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']/method[@name='isExpired' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("isExpired", "(J)Z", "GetIsExpired_JHandler")]
		public override unsafe bool IsExpired (long p0)
		{
			// The signature (J)Z means a Java long in and a boolean out; p0 goes through unchanged
			// as a 64-bit value.
			if (id_isExpired_J == IntPtr.Zero)
				id_isExpired_J = JNIEnv.GetMethodID (class_ref, "isExpired", "(J)Z");
			// The argument is primitive, so no local reference is created and none needs releasing
			// after the call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isExpired_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isExpired_J, new JValue (p0));
		}

		/// <summary>
		/// Callback cache for isExpired; this method overrides the base entry's version, so it has
		/// its own handler.
		/// </summary>
		static Delegate cb_isExpired_J;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type takes the long directly, with no handle conversion for the argument.
		/// </summary>
		static Delegate GetIsExpired_JHandler ()
		{
			if (cb_isExpired_J == null)
				cb_isExpired_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsExpired_J);
			return cb_isExpired_J;
		}

		/// <summary>
		/// Only the target needs wrapping; the long passes straight into the managed override.
		/// </summary>
		static bool n_IsExpired_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSQuestion __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExpired (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isExpired.
		/// </summary>
		static IntPtr id_isExpired_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']/method[@name='isStale' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("isStale", "(J)Z", "GetIsStale_JHandler")]
		public override unsafe bool IsStale (long p0)
		{
			// Same shape as isExpired: a Java long in, a boolean out, looked up once.
			if (id_isStale_J == IntPtr.Zero)
				id_isStale_J = JNIEnv.GetMethodID (class_ref, "isStale", "(J)Z");
			// No cleanup is needed, because the only argument is a primitive.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isStale_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isStale_J, new JValue (p0));
		}

		/// <summary>
		/// Callback cache for isStale.
		/// </summary>
		static Delegate cb_isStale_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isStale callback on first request and returns the stored delegate on later
		/// calls.
		/// </summary>
		static Delegate GetIsStale_JHandler ()
		{
			if (cb_isStale_J == null)
				cb_isStale_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsStale_J);
			return cb_isStale_J;
		}

		/// <summary>
		/// Wraps the target without taking ownership and forwards the long to the virtual IsStale.
		/// </summary>
		static bool n_IsStale_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSQuestion __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStale (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isStale.
		/// </summary>
		static IntPtr id_isStale_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']/method[@name='newQuestion' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordType'] and parameter[3][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("newQuestion", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;Z)Ljavax/jmdns/impl/DNSQuestion;", "")]
		public static unsafe global::Javax.Jmdns.Impl.DNSQuestion NewQuestion (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordType p1, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2, bool p3)
		{
			// The method is static, so it uses GetStaticMethodID and makes no choice between
			// virtual and nonvirtual calls.
			if (id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z == IntPtr.Zero)
				id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z = JNIEnv.GetStaticMethodID (class_ref, "newQuestion", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;Z)Ljavax/jmdns/impl/DNSQuestion;");
			// Creates a local Java string for the name; it must stay alive until the call below
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef hands the returned local reference to the wrapper, so this method
			// does not delete it; p1 and p2 go through as their handles, and p3 goes as a Java
			// boolean.
			global::Javax.Jmdns.Impl.DNSQuestion __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// The name string is released only after the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/StringBuilder;)V", "GetToString_Ljava_lang_StringBuilder_Handler")]
		public virtual unsafe void ToString (global::Java.Lang.StringBuilder p0)
		{
			// Overloads ToString with a Java StringBuilder argument, so this is a separate Java
			// method with a void return, not the parameterless one.
			if (id_toString_Ljava_lang_StringBuilder_ == IntPtr.Zero)
				id_toString_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/StringBuilder;)V");
			// Passes the builder's handle, so Java works on the same builder object the caller
			// holds.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toString_Ljava_lang_StringBuilder_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_toString_Ljava_lang_StringBuilder_, new JValue (p0));
		}

		/// <summary>
		/// Callback cache for the StringBuilder overload of toString.
		/// </summary>
		static Delegate cb_toString_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for this overload once and reuses it afterwards.
		/// </summary>
		static Delegate GetToString_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_toString_Ljava_lang_StringBuilder_ == null)
				cb_toString_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_StringBuilder_);
			return cb_toString_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and calls the virtual overload, so a managed
		/// override gets the caller's builder.
		/// </summary>
		static void n_ToString_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSQuestion __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSQuestion> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ToString (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the StringBuilder overload of toString.
		/// </summary>
		static IntPtr id_toString_Ljava_lang_StringBuilder_;
		/// <summary>
		/// Method ID cache for the static newQuestion; there is no callback field, because a static
		/// method cannot be overridden.
		/// </summary>
		static IntPtr id_newQuestion_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_Z;

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion.AllRecords']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion$AllRecords", DoNotGenerateAcw=true)]
		public class AllRecords : global::Javax.Jmdns.Impl.DNSQuestion {
			/// <summary>
			/// Wraps a Java DNSQuestion$AllRecords handle; it adds no members, so calls go through
			/// the DNSQuestion methods above, and the type check sends them down the nonvirtual
			/// path.
			/// </summary>
			protected AllRecords (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion.DNS4Address']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion$DNS4Address", DoNotGenerateAcw=true)]
		public class DNS4Address : global::Javax.Jmdns.Impl.DNSQuestion {
			/// <summary>
			/// Wraps a Java DNSQuestion$DNS4Address handle; it inherits every call path from
			/// DNSQuestion, including the cached method IDs.
			/// </summary>
			protected DNS4Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion.DNS6Address']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion$DNS6Address", DoNotGenerateAcw=true)]
		public class DNS6Address : global::Javax.Jmdns.Impl.DNSQuestion {
			/// <summary>
			/// Wraps a Java DNSQuestion$DNS6Address handle; like its siblings, it only passes the
			/// reference and ownership mode to the base constructor.
			/// </summary>
			protected DNS6Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion.HostInformation']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion$HostInformation", DoNotGenerateAcw=true)]
		public class HostInformation : global::Javax.Jmdns.Impl.DNSQuestion {
			/// <summary>
			/// Wraps a Java DNSQuestion$HostInformation handle; it declares no methods of its own.
			/// </summary>
			protected HostInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion.Pointer']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion$Pointer", DoNotGenerateAcw=true)]
		public class Pointer : global::Javax.Jmdns.Impl.DNSQuestion {
			/// <summary>
			/// Wraps a Java DNSQuestion$Pointer handle; its type differs from ThresholdType, so
			/// inherited instance calls are nonvirtual against DNSQuestion.
			/// </summary>
			protected Pointer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion.Service']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion$Service", DoNotGenerateAcw=true)]
		public class Service : global::Javax.Jmdns.Impl.DNSQuestion {
			/// <summary>
			/// Wraps a Java DNSQuestion$Service handle; it adds nothing beyond the handle
			/// constructor.
			/// </summary>
			protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSQuestion.Text']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSQuestion$Text", DoNotGenerateAcw=true)]
		public class Text : global::Javax.Jmdns.Impl.DNSQuestion {
			/// <summary>
			/// Wraps a Java DNSQuestion$Text handle; all behaviour comes from the DNSQuestion
			/// methods above.
			/// </summary>
			protected Text (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

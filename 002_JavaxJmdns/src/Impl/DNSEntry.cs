/*
 * Exposes the Java class javax/jmdns/impl/DNSEntry to managed code as an abstract wrapper whose
 * members forward to the Java methods of the same name through JNI. Each managed property or
 * method looks up a JNI method ID once, caches it, and then calls the Java method on Handle,
 * either virtually or non-virtually depending on ThresholdType. Calls from Java into managed code
 * take the opposite path. They arrive at a static n_ function, reached through a lazily built
 * delegate named in the member's Register attribute, which finds the managed peer and calls the
 * managed member, so managed overrides also answer Java callers. Every cache is a static field
 * filled on first use and shared by all instances.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Javax.Jmdns.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSEntry", DoNotGenerateAcw=true)]
	public abstract class DNSEntry : global::Java.Lang.Object {

		/// <summary>
		/// Cached handle to the Java class. It starts as IntPtr.Zero and is filled by
		/// JNIEnv.FindClass through the ref argument the first time class_ref is read; later reads
		/// reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class resolves names against this property, so the class
		/// is looked up only once. The new modifier hides the base class member of the same name,
		/// so base code keeps resolving its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSEntry", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for the non-virtual calls below. When the managed object is a subclass,
		/// members call the DNSEntry implementation of the Java method through this class instead
		/// of dispatching on the object's runtime Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares the object's managed runtime type against this value. Only an
		/// exact match selects an ordinary virtual JNI call; any other type takes the non-virtual
		/// path through ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSEntry); }
		}

		/// <summary>
		/// Wraps an existing Java object reference and creates no Java object. The transfer
		/// argument tells the base class whether this wrapper takes over javaReference or leaves
		/// ownership with the caller.
		/// </summary>
		protected DNSEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isDomainDiscoveryQuery' and count(parameter)=0]"
		static Delegate cb_isDomainDiscoveryQuery;
		/// <summary>
		/// Returns the delegate that Java invokes for isDomainDiscoveryQuery. The Register
		/// attribute on IsDomainDiscoveryQuery names this method, which is how the runtime finds it
		/// when it binds the native method.
		/// </summary>
		static Delegate GetIsDomainDiscoveryQueryHandler ()
		{
			// The delegate is built on the first request and stored in a static field, and every
			// later request returns that stored instance. JNINativeWrapper.CreateDelegate wraps
			// n_IsDomainDiscoveryQuery so it can be handed to native code.
			if (cb_isDomainDiscoveryQuery == null)
				cb_isDomainDiscoveryQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDomainDiscoveryQuery);
			return cb_isDomainDiscoveryQuery;
		}

		/// <summary>
		/// Entry point for a Java call to isDomainDiscoveryQuery on an object that has a managed
		/// peer. jnienv is not used here; native__this is the Java object's reference.
		/// </summary>
		static bool n_IsDomainDiscoveryQuery (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the caller, so this lookup does not
			// release it. The next line reads the virtual property, so a managed override supplies
			// the value Java receives.
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDomainDiscoveryQuery;
		}

#pragma warning disable 0169
		static IntPtr id_isDomainDiscoveryQuery;
		/// <summary>
		/// Reads the Java boolean returned by isDomainDiscoveryQuery. The JNI signature ()Z means
		/// the method takes no arguments and returns a boolean.
		/// </summary>
		public virtual unsafe bool IsDomainDiscoveryQuery {
			[global::Android.Runtime.Register ("isDomainDiscoveryQuery", "()Z", "GetIsDomainDiscoveryQueryHandler")]
			get {
				const string __id = "isDomainDiscoveryQuery.()Z";
			
				try {
					// The method ID is looked up only on the first read. GetMethodID resolves the
					// name and signature against class_ref, and every later read reuses the stored
					// ID.
					if (id_isDomainDiscoveryQuery == IntPtr.Zero)
						id_isDomainDiscoveryQuery = JNIEnv.GetMethodID (class_ref, "isDomainDiscoveryQuery", "()Z");
					// Chooses how to dispatch. An exact ThresholdType match calls the Java method
					// virtually on Handle. A managed subclass instead calls DNSEntry's own Java
					// implementation non-virtually, so an override that reads this base property
					// does not loop back into itself through Java dispatch.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isDomainDiscoveryQuery);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isDomainDiscoveryQuery);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isReverseLookup' and count(parameter)=0]"
		static Delegate cb_isReverseLookup;
		/// <summary>
		/// Builds and caches the delegate for isReverseLookup once, the same way the
		/// isDomainDiscoveryQuery handler does.
		/// </summary>
		static Delegate GetIsReverseLookupHandler ()
		{
			if (cb_isReverseLookup == null)
				cb_isReverseLookup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReverseLookup);
			return cb_isReverseLookup;
		}

		/// <summary>
		/// Java-to-managed entry for isReverseLookup. It finds the peer without taking ownership of
		/// the reference and returns the managed property, so a subclass override applies.
		/// </summary>
		static bool n_IsReverseLookup (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReverseLookup;
		}

#pragma warning disable 0169
		static IntPtr id_isReverseLookup;
		/// <summary>
		/// Java boolean from isReverseLookup, signature ()Z; what counts as a reverse lookup is
		/// decided by the Java implementation, not by this wrapper.
		/// </summary>
		public virtual unsafe bool IsReverseLookup {
			[global::Android.Runtime.Register ("isReverseLookup", "()Z", "GetIsReverseLookupHandler")]
			get {
				const string __id = "isReverseLookup.()Z";
			
				try {
					if (id_isReverseLookup == IntPtr.Zero)
						id_isReverseLookup = JNIEnv.GetMethodID (class_ref, "isReverseLookup", "()Z");
					// Same rule as the other getters: an exact type match calls virtually, while
					// any subclass calls the DNSEntry implementation non-virtually to avoid
					// recursing into its own override.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isReverseLookup);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReverseLookup);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isServicesDiscoveryMetaQuery' and count(parameter)=0]"
		static Delegate cb_isServicesDiscoveryMetaQuery;
		/// <summary>
		/// Cached delegate factory for isServicesDiscoveryMetaQuery. The first call creates the
		/// wrapper delegate and later calls return it unchanged.
		/// </summary>
		static Delegate GetIsServicesDiscoveryMetaQueryHandler ()
		{
			if (cb_isServicesDiscoveryMetaQuery == null)
				cb_isServicesDiscoveryMetaQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsServicesDiscoveryMetaQuery);
			return cb_isServicesDiscoveryMetaQuery;
		}

		/// <summary>
		/// Routes Java's isServicesDiscoveryMetaQuery call to the managed property of the peer,
		/// leaving the native__this reference owned by the caller.
		/// </summary>
		static bool n_IsServicesDiscoveryMetaQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsServicesDiscoveryMetaQuery;
		}

#pragma warning disable 0169
		static IntPtr id_isServicesDiscoveryMetaQuery;
		/// <summary>
		/// Boolean read from the Java method isServicesDiscoveryMetaQuery, signature ()Z.
		/// </summary>
		public virtual unsafe bool IsServicesDiscoveryMetaQuery {
			[global::Android.Runtime.Register ("isServicesDiscoveryMetaQuery", "()Z", "GetIsServicesDiscoveryMetaQueryHandler")]
			get {
				const string __id = "isServicesDiscoveryMetaQuery.()Z";
			
				try {
					// The lookup runs once; a zero ID is the only sign that it has not happened
					// yet.
					if (id_isServicesDiscoveryMetaQuery == IntPtr.Zero)
						id_isServicesDiscoveryMetaQuery = JNIEnv.GetMethodID (class_ref, "isServicesDiscoveryMetaQuery", "()Z");
					// Chooses a virtual or non-virtual call by comparing the exact managed type
					// with ThresholdType, as in IsDomainDiscoveryQuery.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isServicesDiscoveryMetaQuery);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isServicesDiscoveryMetaQuery);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isUnique' and count(parameter)=0]"
		static Delegate cb_isUnique;
		/// <summary>
		/// Lazily creates and stores the delegate for isUnique, so each call after the first reuses
		/// the same delegate.
		/// </summary>
		static Delegate GetIsUniqueHandler ()
		{
			if (cb_isUnique == null)
				cb_isUnique = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnique);
			return cb_isUnique;
		}

		/// <summary>
		/// Java-side calls to isUnique end here and are answered by the managed IsUnique, so they
		/// include any override.
		/// </summary>
		static bool n_IsUnique (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUnique;
		}

#pragma warning disable 0169
		static IntPtr id_isUnique;
		/// <summary>
		/// Boolean from the Java isUnique method, signature ()Z. The rule that decides uniqueness
		/// lives in the Java implementation.
		/// </summary>
		public virtual unsafe bool IsUnique {
			[global::Android.Runtime.Register ("isUnique", "()Z", "GetIsUniqueHandler")]
			get {
				const string __id = "isUnique.()Z";
			
				try {
					if (id_isUnique == IntPtr.Zero)
						id_isUnique = JNIEnv.GetMethodID (class_ref, "isUnique", "()Z");
					// For an exact DNSEntry type the call is a normal virtual call; for a subclass
					// it is pinned to DNSEntry's Java method.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isUnique);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isUnique);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isV4ReverseLookup' and count(parameter)=0]"
		static Delegate cb_isV4ReverseLookup;
		/// <summary>
		/// Delegate factory for isV4ReverseLookup, cached in cb_isV4ReverseLookup after the first
		/// call.
		/// </summary>
		static Delegate GetIsV4ReverseLookupHandler ()
		{
			if (cb_isV4ReverseLookup == null)
				cb_isV4ReverseLookup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsV4ReverseLookup);
			return cb_isV4ReverseLookup;
		}

		/// <summary>
		/// Finds the managed peer of native__this without taking over the reference and returns its
		/// IsV4ReverseLookup value to Java.
		/// </summary>
		static bool n_IsV4ReverseLookup (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsV4ReverseLookup;
		}

#pragma warning disable 0169
		static IntPtr id_isV4ReverseLookup;
		/// <summary>
		/// Boolean from the Java isV4ReverseLookup method, signature ()Z.
		/// </summary>
		public virtual unsafe bool IsV4ReverseLookup {
			[global::Android.Runtime.Register ("isV4ReverseLookup", "()Z", "GetIsV4ReverseLookupHandler")]
			get {
				const string __id = "isV4ReverseLookup.()Z";
			
				try {
					if (id_isV4ReverseLookup == IntPtr.Zero)
						id_isV4ReverseLookup = JNIEnv.GetMethodID (class_ref, "isV4ReverseLookup", "()Z");
					// Same type test as the other getters; the non-virtual branch keeps a subclass
					// override from calling itself through Java.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isV4ReverseLookup);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isV4ReverseLookup);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isV6ReverseLookup' and count(parameter)=0]"
		static Delegate cb_isV6ReverseLookup;
		/// <summary>
		/// Delegate factory for isV6ReverseLookup, built once and cached.
		/// </summary>
		static Delegate GetIsV6ReverseLookupHandler ()
		{
			if (cb_isV6ReverseLookup == null)
				cb_isV6ReverseLookup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsV6ReverseLookup);
			return cb_isV6ReverseLookup;
		}

		/// <summary>
		/// Java-to-managed bridge for isV6ReverseLookup; a managed override's result is what Java
		/// receives.
		/// </summary>
		static bool n_IsV6ReverseLookup (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsV6ReverseLookup;
		}

#pragma warning disable 0169
		static IntPtr id_isV6ReverseLookup;
		/// <summary>
		/// Boolean from the Java isV6ReverseLookup method, signature ()Z.
		/// </summary>
		public virtual unsafe bool IsV6ReverseLookup {
			[global::Android.Runtime.Register ("isV6ReverseLookup", "()Z", "GetIsV6ReverseLookupHandler")]
			get {
				const string __id = "isV6ReverseLookup.()Z";
			
				try {
					if (id_isV6ReverseLookup == IntPtr.Zero)
						id_isV6ReverseLookup = JNIEnv.GetMethodID (class_ref, "isV6ReverseLookup", "()Z");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isV6ReverseLookup);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isV6ReverseLookup);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getKey' and count(parameter)=0]"
		static Delegate cb_getKey;
		/// <summary>
		/// Handler for getKey. Its delegate type returns an IntPtr rather than a value, because the
		/// result crosses back to Java as a reference to a Java string.
		/// </summary>
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// Returns the managed Key to Java by creating a new Java string with JNIEnv.NewString,
		/// since a managed string cannot be handed to Java directly.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Key);
		}

#pragma warning disable 0169
		static IntPtr id_getKey;
		/// <summary>
		/// Reads getKey, whose signature ()Ljava/lang/String; means no arguments and a
		/// java.lang.String result.
		/// </summary>
		public virtual unsafe string Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
			
				try {
					if (id_getKey == IntPtr.Zero)
						id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
					// GetString converts the returned Java string into a managed string.
					// TransferLocalRef hands the local reference to that call, which releases it
					// after conversion so references do not pile up in the JNI local reference
					// table.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getName' and count(parameter)=0]"
		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Answers Java's getName with the managed Name of the peer, converted to a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

#pragma warning disable 0169
		static IntPtr id_getName;
		/// <summary>
		/// Java string from getName, read with the same method ID cache and dispatch rule as Key.
		/// </summary>
		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
			
				try {
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					// The Java string is converted to a managed string, and the local reference is
					// released through TransferLocalRef, as for Key.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getQualifiedNameMap' and count(parameter)=0]"
		static Delegate cb_getQualifiedNameMap;
		static Delegate GetGetQualifiedNameMapHandler ()
		{
			if (cb_getQualifiedNameMap == null)
				cb_getQualifiedNameMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedNameMap);
			return cb_getQualifiedNameMap;
		}

		/// <summary>
		/// Java-to-managed entry for getQualifiedNameMap; the managed dictionary has to be turned
		/// back into a Java map before it can be returned.
		/// </summary>
		static IntPtr n_GetQualifiedNameMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a local JNI reference to a Java map that holds the managed
			// dictionary's contents, with ServiceInfo.Fields keys and string values.
			return JavaDictionary<ServiceInfo.Fields, string>.ToLocalJniHandle (__this.QualifiedNameMap);
		}

#pragma warning disable 0169
		static IntPtr id_getQualifiedNameMap;
		/// <summary>
		/// The Java Map returned by getQualifiedNameMap, exposed as an IDictionary keyed by
		/// ServiceInfo.Fields. The signature ()Ljava/util/Map; carries no type parameters, so the
		/// key and value types come from this declaration.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<ServiceInfo.Fields, string> QualifiedNameMap {
			[global::Android.Runtime.Register ("getQualifiedNameMap", "()Ljava/util/Map;", "GetGetQualifiedNameMapHandler")]
			get {
				const string __id = "getQualifiedNameMap.()Ljava/util/Map;";
			
				try {
					if (id_getQualifiedNameMap == IntPtr.Zero)
						id_getQualifiedNameMap = JNIEnv.GetMethodID (class_ref, "getQualifiedNameMap", "()Ljava/util/Map;");
					// FromJniHandle turns the returned Java map into an
					// IDictionary<ServiceInfo.Fields, string> and takes over the local reference
					// through TransferLocalRef.
					if (((object) this).GetType () == ThresholdType)
						return  JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
					else
						return  JavaDictionary<ServiceInfo.Fields, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getQualifiedNameMap), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getRecordClass' and count(parameter)=0]"
		static Delegate cb_getRecordClass;
		static Delegate GetGetRecordClassHandler ()
		{
			if (cb_getRecordClass == null)
				cb_getRecordClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordClass);
			return cb_getRecordClass;
		}

		/// <summary>
		/// Sends the managed RecordClass back to Java as a reference to its underlying Java object.
		/// </summary>
		static IntPtr n_GetRecordClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// DNSRecordClass value.
			return JNIEnv.ToLocalJniHandle (__this.RecordClass);
		}

#pragma warning disable 0169
		static IntPtr id_getRecordClass;
		/// <summary>
		/// Record class returned as a bound Java object of type
		/// javax/jmdns/impl/constants/DNSRecordClass, not as a managed enum.
		/// </summary>
		public virtual unsafe global::Javax.Jmdns.Impl.Constants.DNSRecordClass RecordClass {
			[global::Android.Runtime.Register ("getRecordClass", "()Ljavax/jmdns/impl/constants/DNSRecordClass;", "GetGetRecordClassHandler")]
			get {
				const string __id = "getRecordClass.()Ljavax/jmdns/impl/constants/DNSRecordClass;";
			
				try {
					if (id_getRecordClass == IntPtr.Zero)
						id_getRecordClass = JNIEnv.GetMethodID (class_ref, "getRecordClass", "()Ljavax/jmdns/impl/constants/DNSRecordClass;");
					// GetObject returns the managed wrapper for the returned Java object and takes
					// over the local reference through TransferLocalRef.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordClass> (JNIEnv.CallObjectMethod (Handle, id_getRecordClass), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordClass> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRecordClass), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getRecordType' and count(parameter)=0]"
		static Delegate cb_getRecordType;
		static Delegate GetGetRecordTypeHandler ()
		{
			if (cb_getRecordType == null)
				cb_getRecordType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordType);
			return cb_getRecordType;
		}

		/// <summary>
		/// Sends the managed RecordType back to Java as a local reference, in the same way as
		/// RecordClass.
		/// </summary>
		static IntPtr n_GetRecordType (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordType);
		}

#pragma warning disable 0169
		static IntPtr id_getRecordType;
		/// <summary>
		/// Record type returned as a bound Java object of javax/jmdns/impl/constants/DNSRecordType.
		/// </summary>
		public virtual unsafe global::Javax.Jmdns.Impl.Constants.DNSRecordType RecordType {
			[global::Android.Runtime.Register ("getRecordType", "()Ljavax/jmdns/impl/constants/DNSRecordType;", "GetGetRecordTypeHandler")]
			get {
				const string __id = "getRecordType.()Ljavax/jmdns/impl/constants/DNSRecordType;";
			
				try {
					if (id_getRecordType == IntPtr.Zero)
						id_getRecordType = JNIEnv.GetMethodID (class_ref, "getRecordType", "()Ljavax/jmdns/impl/constants/DNSRecordType;");
					// Wraps the returned Java object in its managed DNSRecordType peer, with the
					// local reference handed over to GetObject.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordType> (JNIEnv.CallObjectMethod (Handle, id_getRecordType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSRecordType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRecordType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getSubtype' and count(parameter)=0]"
		static Delegate cb_getSubtype;
		static Delegate GetGetSubtypeHandler ()
		{
			if (cb_getSubtype == null)
				cb_getSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubtype);
			return cb_getSubtype;
		}

		/// <summary>
		/// Converts the managed Subtype into a new Java string for a Java caller of getSubtype.
		/// </summary>
		static IntPtr n_GetSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Subtype);
		}

#pragma warning disable 0169
		static IntPtr id_getSubtype;
		/// <summary>
		/// Java string from getSubtype. It is read in the same way as Key and Name, through a
		/// cached ID and the exact-type dispatch test.
		/// </summary>
		public virtual unsafe string Subtype {
			[global::Android.Runtime.Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler")]
			get {
				const string __id = "getSubtype.()Ljava/lang/String;";
			
				try {
					if (id_getSubtype == IntPtr.Zero)
						id_getSubtype = JNIEnv.GetMethodID (class_ref, "getSubtype", "()Ljava/lang/String;");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSubtype), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSubtype), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='getType' and count(parameter)=0]"
		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Converts the managed Type property into a new Java string for a Java caller of getType.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

#pragma warning disable 0169
		static IntPtr id_getType;
		/// <summary>
		/// Java string from getType. This property hides no member, and it is unrelated to
		/// object.GetType(), which the dispatch test below calls on this.
		/// </summary>
		public virtual unsafe string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
			
				try {
					if (id_getType == IntPtr.Zero)
						id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
					// The cast to object before GetType() makes the call the runtime type query,
					// keeping it distinct from this class's Type property.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		static Delegate cb_compareTo_Ljavax_jmdns_impl_DNSEntry_;
		/// <summary>
		/// Delegate factory for compareTo(DNSEntry). Func&lt;IntPtr, IntPtr, IntPtr, int&gt; adds a
		/// third IntPtr for the argument's Java reference and returns an int.
		/// </summary>
		static Delegate GetCompareTo_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_compareTo_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_compareTo_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljavax_jmdns_impl_DNSEntry_);
			return cb_compareTo_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Both the receiver and the argument are resolved to managed peers without taking over
		/// their references. The managed CompareTo then runs, so an override decides the ordering
		/// Java sees.
		/// </summary>
		static int n_CompareTo_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (p0);
			return __ret;
		}

#pragma warning disable 0169
		static IntPtr id_compareTo_Ljavax_jmdns_impl_DNSEntry_;
		/// <summary>
		/// Calls Java compareTo(DNSEntry) and returns its int unchanged; the sign follows Java's
		/// compareTo convention of negative, zero or positive.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo", "(Ljavax/jmdns/impl/DNSEntry;)I", "GetCompareTo_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe int CompareTo (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			const string __id = "compareTo.(Ljavax/jmdns/impl/DNSEntry;)I";
		
			try {
				// The single argument goes into a one-element JValue array on the stack, matching
				// the one parameter in the signature. The array only has to live until the JNI
				// call returns.
				JValue* __args = stackalloc JValue [1];
				// JValue(p0) stores the Java reference behind the wrapper p0, so the Java method
				// receives that same Java object.
				__args [0] = new JValue (p0);
				if (id_compareTo_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
					id_compareTo_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljavax/jmdns/impl/DNSEntry;)I");
				// Same exact-type test as the getters; the argument array is passed to whichever
				// JNI call is chosen.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_compareTo_Ljavax_jmdns_impl_DNSEntry_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_compareTo_Ljavax_jmdns_impl_DNSEntry_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isExpired' and count(parameter)=1 and parameter[1][@type='long']]"
		static Delegate cb_isExpired_J;
		/// <summary>
		/// Delegate factory for isExpired. The (J)Z signature passes a Java long and returns a
		/// boolean, so the delegate takes a long argument.
		/// </summary>
		static Delegate GetIsExpired_JHandler ()
		{
			if (cb_isExpired_J == null)
				cb_isExpired_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsExpired_J);
			return cb_isExpired_J;
		}

		/// <summary>
		/// Java calls on a managed subclass arrive here and go straight to the managed IsExpired.
		/// Since the method is abstract, that is the subclass's own implementation.
		/// </summary>
		static bool n_IsExpired_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExpired (p0);
		}

		/// <summary>
		/// Abstract and without any JNI call of its own, so every managed subclass must implement
		/// it. Java callers reach that implementation through GetIsExpired_JHandler. This wrapper
		/// does not define what p0 means.
		/// </summary>
		[global::Android.Runtime.Register ("isExpired", "(J)Z", "GetIsExpired_JHandler")]
		public abstract bool IsExpired (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isSameEntry' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		static Delegate cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_;
		static Delegate GetIsSameEntry_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSameEntry_Ljavax_jmdns_impl_DNSEntry_);
			return cb_isSameEntry_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Resolves both entries to managed peers without taking over their references, so the
		/// managed IsSameEntry, including any override, answers Java.
		/// </summary>
		static bool n_IsSameEntry_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSameEntry (p0);
			return __ret;
		}

#pragma warning disable 0169
		static IntPtr id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_;
		/// <summary>
		/// Asks the Java implementation whether p0 is the same entry as this one; the comparison
		/// rule lives on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("isSameEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetIsSameEntry_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe bool IsSameEntry (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			const string __id = "isSameEntry.(Ljavax/jmdns/impl/DNSEntry;)Z";
		
			try {
				// One-element argument array for the single DNSEntry parameter, filled from p0's
				// Java reference on the next line.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
					id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "isSameEntry", "(Ljavax/jmdns/impl/DNSEntry;)Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSameEntry_Ljavax_jmdns_impl_DNSEntry_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isSameRecordClass' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		static Delegate cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_;
		static Delegate GetIsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_);
			return cb_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Java-to-managed entry for isSameRecordClass; the argument is wrapped as a DNSEntry peer
		/// before the managed method runs.
		/// </summary>
		static bool n_IsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSameRecordClass (p0);
			return __ret;
		}

#pragma warning disable 0169
		static IntPtr id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_;
		/// <summary>
		/// Calls Java isSameRecordClass(DNSEntry). A managed override replaces it for both managed
		/// and Java callers, because both directions go through the virtual method.
		/// </summary>
		[global::Android.Runtime.Register ("isSameRecordClass", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetIsSameRecordClass_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe bool IsSameRecordClass (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			const string __id = "isSameRecordClass.(Ljavax/jmdns/impl/DNSEntry;)Z";
		
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
					id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "isSameRecordClass", "(Ljavax/jmdns/impl/DNSEntry;)Z");
				// The non-virtual branch reaches DNSEntry's Java implementation even when a
				// subclass overrides the method, so an override can call it as the base behaviour.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSameRecordClass_Ljavax_jmdns_impl_DNSEntry_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isSameType' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		static Delegate cb_isSameType_Ljavax_jmdns_impl_DNSEntry_;
		static Delegate GetIsSameType_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_isSameType_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_isSameType_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSameType_Ljavax_jmdns_impl_DNSEntry_);
			return cb_isSameType_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Wraps the receiver and argument without taking their references and returns the managed
		/// IsSameType result to Java.
		/// </summary>
		static bool n_IsSameType_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSameType (p0);
			return __ret;
		}

#pragma warning disable 0169
		static IntPtr id_isSameType_Ljavax_jmdns_impl_DNSEntry_;
		/// <summary>
		/// Calls Java isSameType(DNSEntry) with p0's Java reference as the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("isSameType", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetIsSameType_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe bool IsSameType (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			const string __id = "isSameType.(Ljavax/jmdns/impl/DNSEntry;)Z";
		
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (id_isSameType_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
					id_isSameType_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "isSameType", "(Ljavax/jmdns/impl/DNSEntry;)Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSameType_Ljavax_jmdns_impl_DNSEntry_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSameType_Ljavax_jmdns_impl_DNSEntry_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='isStale' and count(parameter)=1 and parameter[1][@type='long']]"
		static Delegate cb_isStale_J;
		/// <summary>
		/// Delegate factory for isStale, which takes a long like isExpired and is cached the same
		/// way.
		/// </summary>
		static Delegate GetIsStale_JHandler ()
		{
			if (cb_isStale_J == null)
				cb_isStale_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsStale_J);
			return cb_isStale_J;
		}

		/// <summary>
		/// Passes the Java long through unchanged to the managed IsStale of the peer.
		/// </summary>
		static bool n_IsStale_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStale (p0);
		}

		/// <summary>
		/// Abstract like IsExpired: there is no Java-backed base implementation here, and each
		/// managed subclass supplies the answer for both managed and Java callers.
		/// </summary>
		[global::Android.Runtime.Register ("isStale", "(J)Z", "GetIsStale_JHandler")]
		public abstract bool IsStale (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='sameSubtype' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.DNSEntry']]"
		static Delegate cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_;
		static Delegate GetSameSubtype_Ljavax_jmdns_impl_DNSEntry_Handler ()
		{
			if (cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ == null)
				cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SameSubtype_Ljavax_jmdns_impl_DNSEntry_);
			return cb_sameSubtype_Ljavax_jmdns_impl_DNSEntry_;
		}

		/// <summary>
		/// Java-to-managed entry for sameSubtype; both objects are looked up as DNSEntry peers
		/// before the managed SameSubtype runs.
		/// </summary>
		static bool n_SameSubtype_Ljavax_jmdns_impl_DNSEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSEntry p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SameSubtype (p0);
			return __ret;
		}

#pragma warning disable 0169
		static IntPtr id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_;
		/// <summary>
		/// Calls Java sameSubtype(DNSEntry) and returns its boolean. Unlike the neighbouring
		/// comparison members, the name has no Is prefix because the Java method is named
		/// sameSubtype.
		/// </summary>
		[global::Android.Runtime.Register ("sameSubtype", "(Ljavax/jmdns/impl/DNSEntry;)Z", "GetSameSubtype_Ljavax_jmdns_impl_DNSEntry_Handler")]
		public virtual unsafe bool SameSubtype (global::Javax.Jmdns.Impl.DNSEntry p0)
		{
			const string __id = "sameSubtype.(Ljavax/jmdns/impl/DNSEntry;)Z";
		
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ == IntPtr.Zero)
					id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_ = JNIEnv.GetMethodID (class_ref, "sameSubtype", "(Ljavax/jmdns/impl/DNSEntry;)Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_sameSubtype_Ljavax_jmdns_impl_DNSEntry_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='toByteArray' and count(parameter)=0]"
		static Delegate cb_toByteArray;
		/// <summary>
		/// Delegate factory for toByteArray. The delegate returns an IntPtr because the result
		/// crosses back to Java as a reference to a Java byte array.
		/// </summary>
		static Delegate GetToByteArrayHandler ()
		{
			if (cb_toByteArray == null)
				cb_toByteArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToByteArray);
			return cb_toByteArray;
		}

		/// <summary>
		/// Java-to-managed entry for toByteArray; it reaches the protected managed method because
		/// it is declared inside the same class.
		/// </summary>
		static IntPtr n_ToByteArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte[] into a new Java byte array and returns that
			// array's reference to the Java caller.
			return JNIEnv.NewArray (__this.ToByteArray ());
		}

#pragma warning disable 0169
		static IntPtr id_toByteArray;
		/// <summary>
		/// Protected, so only subclasses can ask for the bytes. The signature ()[B means no
		/// arguments and a Java byte array result.
		/// </summary>
		[global::Android.Runtime.Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		protected virtual unsafe byte[] ToByteArray ()
		{
			const string __id = "toByteArray.()[B";
		
			try {
				if (id_toByteArray == IntPtr.Zero)
					id_toByteArray = JNIEnv.GetMethodID (class_ref, "toByteArray", "()[B");
				// GetArray converts the Java byte array into a managed array, and TransferLocalRef
				// releases the local reference. The cast is needed because GetArray returns a
				// general Array rather than byte[].
				if (((object) this).GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_toByteArray), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_toByteArray), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSEntry']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		static Delegate cb_toString_Ljava_lang_StringBuilder_;
		/// <summary>
		/// Delegate factory for toString(StringBuilder). It uses an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate GetToString_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_toString_Ljava_lang_StringBuilder_ == null)
				cb_toString_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_StringBuilder_);
			return cb_toString_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Nothing is returned to Java; any effect of the managed override has to appear on the
		/// builder passed in.
		/// </summary>
		static void n_ToString_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.DNSEntry __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSEntry> (native__this, JniHandleOwnership.DoNotTransfer);
			// The builder is wrapped as a managed Java.Lang.StringBuilder over the same Java
			// object, so anything the managed override appends is visible to the Java caller.
			global::Java.Lang.StringBuilder p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ToString (p0);
		}

#pragma warning disable 0169
		static IntPtr id_toString_Ljava_lang_StringBuilder_;
		/// <summary>
		/// Protected overload that takes a Java StringBuilder and returns nothing. Its parameter
		/// list differs from object.ToString(), so it neither hides nor overrides that method.
		/// </summary>
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/StringBuilder;)V", "GetToString_Ljava_lang_StringBuilder_Handler")]
		protected virtual unsafe void ToString (global::Java.Lang.StringBuilder p0)
		{
			const string __id = "toString.(Ljava/lang/StringBuilder;)V";
		
			try {
				JValue* __args = stackalloc JValue [1];
				// The builder is passed by its Java reference, so any text the Java method appends
				// ends up in the same builder object the caller holds.
				__args [0] = new JValue (p0);
				if (id_toString_Ljava_lang_StringBuilder_ == IntPtr.Zero)
					id_toString_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/StringBuilder;)V");
				// Void forms of the usual dispatch: CallVoidMethod for an exact type match, and
				// CallNonvirtualVoidMethod through ThresholdClass for a subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_toString_Ljava_lang_StringBuilder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_toString_Ljava_lang_StringBuilder_, __args);
			} finally {
			}
		}

	}
}

/*
 * Exposes the Java class javax/jmdns/ServiceInfo and its nested enum ServiceInfo$Fields to managed
 * code through JNI, in both directions. Calls from C# into Java (the constructor, NoValue, Clone
 * and the static Create overloads) follow one pattern: look up a cached class reference and member
 * ID, turn managed arguments into local JNI references, call into Java, wrap the returned
 * reference as a managed object, then release the temporary references. Calls from Java into C# go
 * through the abstract members: each carries a Register attribute naming a connector method. The
 * connector returns a cached delegate to an n_ callback, which finds the managed object for the
 * Java receiver, runs the override and converts its result back into a JNI value. All shared state
 * is static and lazily filled, including the class reference, field and method IDs and callback
 * delegates, and is reused once set.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Javax.Jmdns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']"
	[global::Android.Runtime.Register ("javax/jmdns/ServiceInfo", DoNotGenerateAcw=true)]
	public abstract class ServiceInfo : Java.Lang.Object, global::Android.Runtime.IJavaObject, IDisposable, global::Java.Lang.ICloneable {

		/// <summary>
		/// JNI field ID of the static Java field NO_VALUE. It stays zero until NoValue is first
		/// read and is then reused, so the name and descriptor lookup happens once per process
		/// rather than on every read.
		/// </summary>
		static IntPtr NO_VALUE_jfieldId;

		/// <summary>
		/// Storage that FindClass fills through its ref argument. The new modifier hides the
		/// inherited member of the same name, so this type keeps its own cached handle for
		/// javax/jmdns/ServiceInfo instead of sharing the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID in this class is resolved against the class returned here.
		/// Because FindClass receives java_class_handle by reference, the lookup result is kept
		/// there and later reads reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/ServiceInfo", ref java_class_handle); 
			}
		}

		/// <summary>
		/// Used by Clone as the target of the nonvirtual call. It names the Java class whose own
		/// clone implementation should run when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in Clone. If they match, the managed object adds no overrides of
		/// its own, and a normal virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceInfo); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the base class whether to take over javaReference (TransferLocalRef, as GetObject
		/// is called with throughout this file) or only borrow it (DoNotTransfer).
		/// </summary>
		protected ServiceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor "&lt;init&gt;" with signature "()V". It is
		/// looked up only when the last branch of the public constructor runs, and is cached for
		/// later constructions.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/constructor[@name='ServiceInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ServiceInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java peer was
			// already attached before this body ran. Creating another one would bind the managed
			// object to a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered Java type, not a plain
			// ServiceInfo, so that Java calls on it reach the subclass's overrides through the n_
			// callbacks. CreateInstance builds that object from GetType() using the "()V"
			// constructor.
			if (GetType () != typeof (ServiceInfo)) {
				// SetHandle with TransferLocalRef makes this wrapper the owner of the local
				// reference returned by CreateInstance. The caller therefore does not delete that
				// reference itself.
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				// Returning here skips the direct NewObject path below. Without this return the
				// object would get a second Java instance, and the subclass handle would be
				// replaced.
				return;
			}

			// This branch runs only when the runtime type is exactly ServiceInfo. The
			// constructor's method ID is resolved the first time through and kept in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject runs the cached constructor on class_ref. Ownership of the returned local
			// reference passes to this wrapper in the same way as in the subclass branch.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the property to the Java static field NO_VALUE. Managed code sees the Java byte
		/// array through a list interface rather than as a byte[].
		/// </summary>
		[Register ("NO_VALUE")]
		public static IList<byte> NoValue {
			get {
				// The descriptor "[B" means a Java byte array. The ID is stored after the first
				// successful lookup, so later reads go straight to GetStaticObjectField.
				if (NO_VALUE_jfieldId == IntPtr.Zero)
					NO_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_VALUE", "[B");
				// Each read fetches the static field again, so a new list wrapper is returned
				// every time. TransferLocalRef hands the fetched local reference to the
				// JavaArray<byte>, so the caller does not delete it.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, NO_VALUE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate handed to the runtime for Java's getAddress. It starts null and is
		/// filled by GetGetAddressHandler the first time Java needs it.
		/// </summary>
		static Delegate cb_getAddress;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Address, so it is located by that name
		/// rather than called from C#. That is why the unused-member warning is disabled around it.
		/// CreateDelegate wraps n_GetAddress once, and every later lookup returns the cached
		/// delegate.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Runs when Java calls getAddress on the Java peer of a managed subclass. jnienv is the
		/// calling thread's JNI environment and native__this is the Java receiver; the
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; shape matches the "()Ljava/net/InetAddress;"
		/// signature.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject maps the Java receiver to its managed instance. DoNotTransfer is required
			// because native__this belongs to the JNI call frame; taking ownership would release a
			// reference the Java caller still uses.
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Address is abstract, so this reaches the subclass's override. ToLocalJniHandle
			// produces a local reference to the returned InetAddress's Java object, which becomes
			// the value Java receives.
			return JNIEnv.ToLocalJniHandle (__this.Address);
		}
#pragma warning restore 0169

		static Delegate cb_getApplication;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other connectors: the first call creates and stores the wrapped
		/// delegate, and every later call returns that stored delegate unchanged.
		/// </summary>
		static Delegate GetGetApplicationHandler ()
		{
			if (cb_getApplication == null)
				cb_getApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplication);
			return cb_getApplication;
		}

		static IntPtr n_GetApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The override returns a managed string. NewString creates a new Java string holding
			// that text and returns its local reference, so Java gets a Java string rather than
			// the managed object.
			return JNIEnv.NewString (__this.Application);
		}
#pragma warning restore 0169

		static Delegate cb_getDomain;
#pragma warning disable 0169
		static Delegate GetGetDomainHandler ()
		{
			if (cb_getDomain == null)
				cb_getDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomain);
			// Connector for getDomain. The delegate it returns is what Java invokes when the
			// peer's getDomain runs.
			return cb_getDomain;
		}

		static IntPtr n_GetDomain (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Domain is converted the same way as Application, through NewString, because the Java
			// signature returns java.lang.String.
			return JNIEnv.NewString (__this.Domain);
		}
#pragma warning restore 0169

		static Delegate cb_hasData;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, bool&gt; mirrors the Java signature "()Z":
		/// environment and receiver pointers in, a boolean out.
		/// </summary>
		static Delegate GetHasDataHandler ()
		{
			if (cb_hasData == null)
				cb_hasData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasData);
			return cb_hasData;
		}

		static bool n_HasData (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Primitive results such as bool go back to Java as they are. No JNI reference is
			// created, so nothing needs releasing.
			return __this.HasData;
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// HostAddress is a string, so it is copied into a new Java string. Compare
			// n_GetHostAddresses, which turns a managed string array into a Java String[] instead.
			return JNIEnv.NewString (__this.HostAddress);
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Inet4Address wraps a Java object, so it is handed back as a local reference to that
			// object rather than being converted to a string.
			return JNIEnv.ToLocalJniHandle (__this.Inet4Address);
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Handled like the Inet4Address callback: the managed Inet6Address result is returned
			// to Java as a local reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.Inet6Address);
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// InetAddress follows the same object-reference path as Address, through
			// ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// IsPersistent is a bool, so it is returned directly, matching the Java signature
			// "()Z".
			return __this.IsPersistent;
		}
#pragma warning restore 0169

		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Key is returned through NewString, like the other string-valued getters.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Name is converted through NewString in the same way as Key and Application.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_getNiceTextString;
#pragma warning disable 0169
		static Delegate GetGetNiceTextStringHandler ()
		{
			if (cb_getNiceTextString == null)
				cb_getNiceTextString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNiceTextString);
			return cb_getNiceTextString;
		}

		static IntPtr n_GetNiceTextString (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// NiceTextString is passed through NewString unchanged. Any formatting of the text is
			// left to the subclass's override.
			return JNIEnv.NewString (__this.NiceTextString);
		}
#pragma warning restore 0169

		static Delegate cb_getPort;
#pragma warning disable 0169
		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
			// The Func<IntPtr, IntPtr, int> shape matches "()I". The int result crosses JNI as a
			// primitive.
			return cb_getPort;
		}

		static int n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Port is returned as a plain int, with no conversion and no reference to manage.
			return __this.Port;
		}
#pragma warning restore 0169

		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}

		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Priority takes the same primitive int path as Port and Weight.
			return __this.Priority;
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// PropertyNames is a Java enumeration object exposed through an interface.
			// ToLocalJniHandle gives Java a local reference to the object behind that interface.
			return JNIEnv.ToLocalJniHandle (__this.PropertyNames);
		}
#pragma warning restore 0169

		static Delegate cb_getProtocol;
#pragma warning disable 0169
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocol);
			return cb_getProtocol;
		}

		static IntPtr n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Protocol is converted with NewString, like the other string getters.
			return JNIEnv.NewString (__this.Protocol);
		}
#pragma warning restore 0169

		static Delegate cb_getQualifiedName;
#pragma warning disable 0169
		static Delegate GetGetQualifiedNameHandler ()
		{
			if (cb_getQualifiedName == null)
				cb_getQualifiedName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQualifiedName);
			return cb_getQualifiedName;
		}

		static IntPtr n_GetQualifiedName (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// QualifiedName is converted with NewString, like the other string getters.
			return JNIEnv.NewString (__this.QualifiedName);
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary, keyed by the nested Fields enum, is turned by
			// JavaDictionary<Fields, string>.ToLocalJniHandle into a local reference to a Java
			// map. This is the form the Java signature "()Ljava/util/Map;" expects.
			return JavaDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string>.ToLocalJniHandle (__this.QualifiedNameMap);
		}
#pragma warning restore 0169

		static Delegate cb_getServer;
#pragma warning disable 0169
		static Delegate GetGetServerHandler ()
		{
			if (cb_getServer == null)
				cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
			return cb_getServer;
		}

		static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Server is returned as a new Java string.
			return JNIEnv.NewString (__this.Server);
		}
#pragma warning restore 0169

		static Delegate cb_getSubtype;
#pragma warning disable 0169
		static Delegate GetGetSubtypeHandler ()
		{
			if (cb_getSubtype == null)
				cb_getSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubtype);
			return cb_getSubtype;
		}

		static IntPtr n_GetSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Subtype is returned as a new Java string.
			return JNIEnv.NewString (__this.Subtype);
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// TextString is returned through NewString. Compare n_GetTextBytes, which returns a
			// byte array instead.
			return JNIEnv.NewString (__this.TextString);
		}
#pragma warning restore 0169

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Type is read from the managed override and handed back through NewString.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static Delegate cb_getTypeWithSubtype;
#pragma warning disable 0169
		static Delegate GetGetTypeWithSubtypeHandler ()
		{
			if (cb_getTypeWithSubtype == null)
				cb_getTypeWithSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeWithSubtype);
			return cb_getTypeWithSubtype;
		}

		static IntPtr n_GetTypeWithSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// TypeWithSubtype is read from the managed override and handed back through NewString.
			return JNIEnv.NewString (__this.TypeWithSubtype);
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Backs the no-argument Java getURL. The one-argument overload has its own callback,
			// n_GetURL_Ljava_lang_String_.
			return JNIEnv.NewString (__this.URL);
		}
#pragma warning restore 0169

		static Delegate cb_getWeight;
#pragma warning disable 0169
		static Delegate GetGetWeightHandler ()
		{
			if (cb_getWeight == null)
				cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeight);
			return cb_getWeight;
		}

		static int n_GetWeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Weight is an int returned directly, like Port and Priority.
			return __this.Weight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of Java clone with the covariant return "()Ljavax/jmdns/ServiceInfo;". It is
		/// cached after the first call to Clone.
		/// </summary>
		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljavax/jmdns/ServiceInfo;", "GetCloneHandler")]
		public virtual unsafe global::Javax.Jmdns.ServiceInfo Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljavax/jmdns/ServiceInfo;");
			// If the runtime type equals ThresholdType, a virtual CallObjectMethod lets Java
			// choose the implementation. Otherwise CallNonvirtualObjectMethod on ThresholdClass
			// runs the javax/jmdns/ServiceInfo implementation directly. This means a subclass
			// override that calls base.Clone is not routed back through its own Java peer into
			// n_Clone and Clone again.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the connector named in Clone's Register attribute. That connector
		/// lets Java's clone call reach a managed override.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Clone is virtual, so a managed override runs if there is one; otherwise the base
			// Clone calls into Java nonvirtually. The returned wrapper is converted back into a
			// local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached static method ID for the seven-argument create taking two strings, three ints, a
		/// boolean and a byte array. Each Create overload keeps its own ID field because each
		/// overload maps to a different Java signature.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, bool p5, byte[] p6)
		{
			// Static methods need GetStaticMethodID rather than GetMethodID. The full descriptor
			// picks this exact overload out of the many Java create methods.
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;");
			// Each string argument becomes a new local Java string. These references live only for
			// this call and are deleted once create returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// NewArray creates a Java byte[] from the managed array, because Java cannot read the
			// managed array directly.
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			// Arguments are packed into JValue in the same order as the descriptor. Primitive ints
			// and the bool go in as values, objects as JNI references. The returned local
			// reference is given to the new wrapper with TransferLocalRef.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIZarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			// The temporary string references are released right after the call. They are not
			// needed afterwards, and local references accumulate until the native frame ends if
			// they are not deleted.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// The copy-back and release are skipped when no array was passed. When one was,
			// CopyArray writes the Java array's contents back into p6, so any change Java made to
			// the array during create is visible to the caller before the Java array reference is
			// dropped.
			if (p6 != null) {
				JNIEnv.CopyArray (native_p6, p6);
				JNIEnv.DeleteLocalRef (native_p6);
			}
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, bool p5, string p6)
		{
			// This overload differs only in passing the last argument as a Java string instead of
			// a byte array, so its descriptor ends in "Ljava/lang/String;".
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The last argument is a string here, so it is converted with NewString, and no
			// copy-back step is needed afterwards.
			IntPtr native_p6 = JNIEnv.NewString (p6);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// All three temporary strings are deleted unconditionally. Unlike the byte-array
			// overloads, there is no array contents to copy back.
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, bool p5, IDictionary<string, object> p6)
		{
			// Overload whose last argument is a Java Map, which the managed side exposes as
			// IDictionary<string, object>.
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// JavaDictionary<string, object>.ToLocalJniHandle produces a local reference to a Java
			// map holding the dictionary's entries. That reference is passed in the last JValue
			// slot.
			IntPtr native_p6 = JavaDictionary<string, object>.ToLocalJniHandle (p6);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// The map reference is released like the strings. Nothing is copied back into the
			// managed dictionary after the call.
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, byte[] p5)
		{
			// Six-argument form without the boolean: two strings, three ints and a byte array. It
			// follows descriptor "(Ljava/lang/String;Ljava/lang/String;III[B)".
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Here the byte array is argument p5, one position earlier than in the seven-argument
			// form, because the boolean is absent.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIIarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Same copy-back rule as the byte-array overloads above: it applies only when a
			// managed array was supplied.
			if (p5 != null) {
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, string p5)
		{
			// Six-argument form whose last argument is a string.
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three strings are converted in total here; each gets its own local reference and its
			// own DeleteLocalRef below.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p5);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, int p3, int p4, IDictionary<string, object> p5)
		{
			// Six-argument form whose last argument is a map.
			if (id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The dictionary argument p5 is turned into a Java map reference before the call and
			// released right after it.
			IntPtr native_p5 = JavaDictionary<string, object>.ToLocalJniHandle (p5);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p5);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, int p2, string p3)
		{
			// Shortest form: two strings, one int and a string, matching descriptor
			// "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)".
			if (id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Only four JValues are built, and their order must follow the descriptor exactly.
			// Swapping the int and the last string would pass the wrong JNI types to Java.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, byte[] p7)
		{
			// Eight-argument form with three leading strings, three ints, a boolean and a byte
			// array.
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZ[B)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// NewArray copies p7 into a new Java byte array. The results of CopyArray below flow
			// the other way, from Java back to the managed array.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// If p7 was null, no Java array needs releasing or copying back.
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, string p7)
		{
			// Eight-argument form with three leading strings whose last argument is a string.
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			// Four string references are created for this call: native_p0, native_p1, native_p2
			// and native_p7. All four are deleted after it.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p7);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, bool p6, IDictionary<string, object> p7)
		{
			// Eight-argument form with three leading strings whose last argument is a map.
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The dictionary is turned into a Java map reference, passed last, and deleted with
			// the strings below.
			IntPtr native_p7 = JavaDictionary<string, object>.ToLocalJniHandle (p7);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIZLjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p7);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, byte[] p6)
		{
			// Seven-argument form with three leading strings and a byte array, but no boolean.
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;III[B)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIIarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// The copy-back from the Java array into p6 runs before the reference is deleted.
			// Reversing the order would read from a reference that had already been released.
			if (p6 != null) {
				JNIEnv.CopyArray (native_p6, p6);
				JNIEnv.DeleteLocalRef (native_p6);
			}
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, string p6)
		{
			// Seven-argument form with three leading strings whose last argument is a string.
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, int p4, int p5, IDictionary<string, object> p6)
		{
			// Seven-argument form with three leading strings whose last argument is a map.
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p6 = JavaDictionary<string, object>.ToLocalJniHandle (p6);
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IIILjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p6);
			return __ret;
		}

		static IntPtr id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (string p0, string p1, string p2, int p3, string p4)
		{
			// Five-argument form: three strings, one int and a string.
			if (id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The single int argument sits between the third and fourth strings, in the fourth
			// JValue slot.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
			return __ret;
		}

		static IntPtr id_create_Ljava_util_Map_IIIZLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='create' and count(parameter)=6 and parameter[1][@type='java.util.Map&lt;javax.jmdns.ServiceInfo.Fields, java.lang.String&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("create", "(Ljava/util/Map;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;", "")]
		public static unsafe global::Javax.Jmdns.ServiceInfo Create (IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> p0, int p1, int p2, int p3, bool p4, IDictionary<string, object> p5)
		{
			// The only create whose first argument is a map rather than a string. Its keys are
			// Fields values, and another map comes last.
			if (id_create_Ljava_util_Map_IIIZLjava_util_Map_ == IntPtr.Zero)
				id_create_Ljava_util_Map_IIIZLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/util/Map;IIIZLjava/util/Map;)Ljavax/jmdns/ServiceInfo;");
			// Both dictionaries are converted before the call. The first uses Fields keys with
			// string values, matching the key type of QualifiedNameMap; the second uses string
			// keys with object values.
			IntPtr native_p0 = JavaDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string>.ToLocalJniHandle (p0);
			IntPtr native_p5 = JavaDictionary<string, object>.ToLocalJniHandle (p5);
			// Both map references are deleted after create returns. The only JNI reference that
			// remains is the one the returned wrapper now owns.
			global::Javax.Jmdns.ServiceInfo __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_util_Map_IIIZLjava_util_Map_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p5);
			return __ret;
		}

		static Delegate cb_getHostAddresses;
#pragma warning disable 0169
		static Delegate GetGetHostAddressesHandler ()
		{
			// Connector for the abstract GetHostAddresses. The delegate is built on first use and
			// cached.
			if (cb_getHostAddresses == null)
				cb_getHostAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostAddresses);
			return cb_getHostAddresses;
		}

		static IntPtr n_GetHostAddresses (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string array returned by the override becomes a new Java String[]
			// through NewArray, and that local reference is returned to Java.
			return JNIEnv.NewArray (__this.GetHostAddresses ());
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The generic NewArray<Inet4Address> builds a Java array of Inet4Address references,
			// so the element type Java sees matches "[Ljava/net/Inet4Address;".
			return JNIEnv.NewArray<global::Java.Net.Inet4Address> (__this.GetInet4Addresses ());
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The generic NewArray<Inet6Address> gives the returned array the element type
			// required by the Java signature.
			return JNIEnv.NewArray<global::Java.Net.Inet6Address> (__this.GetInet6Addresses ());
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The array is built with element type InetAddress, so it can hold both IPv4 and IPv6
			// addresses.
			return JNIEnv.NewArray<global::Java.Net.InetAddress> (__this.GetInetAddresses ());
		}
#pragma warning restore 0169

		static Delegate cb_getPropertyBytes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPropertyBytes_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyBytes_Ljava_lang_String_ == null)
				cb_getPropertyBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyBytes_Ljava_lang_String_);
			return cb_getPropertyBytes_Ljava_lang_String_;
		}

		static IntPtr n_GetPropertyBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is read into a managed string with DoNotTransfer, because
			// the caller still owns native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result is copied into a new Java byte array. The callback returns
			// that array's local reference.
			IntPtr __ret = JNIEnv.NewArray (__this.GetPropertyBytes (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getPropertyString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPropertyString_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyString_Ljava_lang_String_ == null)
				cb_getPropertyString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyString_Ljava_lang_String_);
			return cb_getPropertyString_Ljava_lang_String_;
		}

		static IntPtr n_GetPropertyString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is converted in the same way as in n_GetPropertyBytes; only the result
			// type differs, a Java string instead of a byte array.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetPropertyString (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getTextBytes;
#pragma warning disable 0169
		static Delegate GetGetTextBytesHandler ()
		{
			if (cb_getTextBytes == null)
				cb_getTextBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextBytes);
			return cb_getTextBytes;
		}

		static IntPtr n_GetTextBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetTextBytes returns managed bytes, which NewArray copies into a Java byte[] for the
			// caller.
			return JNIEnv.NewArray (__this.GetTextBytes ());
		}
#pragma warning restore 0169

		static Delegate cb_getURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetURL_Ljava_lang_String_Handler ()
		{
			if (cb_getURL_Ljava_lang_String_ == null)
				cb_getURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURL_Ljava_lang_String_);
			return cb_getURL_Ljava_lang_String_;
		}

		static IntPtr n_GetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Backs Java's one-argument getURL. The string argument is read without taking
			// ownership, and the result is returned as a new Java string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetURL (p0));
			return __ret;
		}
#pragma warning restore 0169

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
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// Backs the no-argument getURLs. The managed string array is returned to Java as a new
			// String[].
			return JNIEnv.NewArray (__this.GetURLs ());
		}
#pragma warning restore 0169

		static Delegate cb_getURLs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetURLs_Ljava_lang_String_Handler ()
		{
			if (cb_getURLs_Ljava_lang_String_ == null)
				cb_getURLs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetURLs_Ljava_lang_String_);
			return cb_getURLs_Ljava_lang_String_;
		}

		static IntPtr n_GetURLs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The one-argument getURLs converts its string argument first, then turns the
			// resulting array into a Java String[].
			IntPtr __ret = JNIEnv.NewArray (__this.GetURLs (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setText_arrayB;
#pragma warning disable 0169
		static Delegate GetSetText_arrayBHandler ()
		{
			// Uses Action rather than Func because the Java signature "([B)V" returns void.
			if (cb_setText_arrayB == null)
				cb_setText_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_arrayB);
			return cb_setText_arrayB;
		}

		static void n_SetText_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[] for the override.
			// DoNotTransfer leaves native_p0 owned by the Java caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override receives the managed copy, so changes it makes are not seen by Java
			// until the copy-back below.
			__this.SetText (p0);
			// After SetText returns, the managed array's contents are written back into the
			// caller's Java array. This keeps both sides in step if the override changed the
			// bytes. The step is skipped when no array came in.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static Delegate cb_setText_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_util_Map_Handler ()
		{
			if (cb_setText_Ljava_util_Map_ == null)
				cb_setText_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_util_Map_);
			return cb_setText_Ljava_util_Map_;
		}

		static void n_SetText_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.ServiceInfo __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java map as IDictionary<string, object> without taking
			// ownership of native_p0, because the reference belongs to the JNI caller.
			IDictionary<string, object> p0 = JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The map overload of SetText has no copy-back step. The method returns as soon as the
			// override finishes.
			__this.SetText (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getAddress' and count(parameter)=0]"
		public abstract global::Java.Net.InetAddress Address {
			// The third Register argument names the connector GetGetAddressHandler, which links
			// Java's getAddress to n_GetAddress for subclasses that override this property.
			[Register ("getAddress", "()Ljava/net/InetAddress;", "GetGetAddressHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getApplication' and count(parameter)=0]"
		public abstract string Application {
			[Register ("getApplication", "()Ljava/lang/String;", "GetGetApplicationHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getDomain' and count(parameter)=0]"
		public abstract string Domain {
			[Register ("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='hasData' and count(parameter)=0]"
		public abstract bool HasData {
			// Java names this method hasData, not getHasData, so the Register name and the C#
			// property name differ in form.
			[Register ("hasData", "()Z", "GetHasDataHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getHostAddress' and count(parameter)=0]"
		public abstract string HostAddress {
			[Register ("getHostAddress", "()Ljava/lang/String;", "GetGetHostAddressHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet4Address' and count(parameter)=0]"
		public abstract global::Java.Net.Inet4Address Inet4Address {
			[Register ("getInet4Address", "()Ljava/net/Inet4Address;", "GetGetInet4AddressHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet6Address' and count(parameter)=0]"
		public abstract global::Java.Net.Inet6Address Inet6Address {
			[Register ("getInet6Address", "()Ljava/net/Inet6Address;", "GetGetInet6AddressHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInetAddress' and count(parameter)=0]"
		public abstract global::Java.Net.InetAddress InetAddress {
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='isPersistent' and count(parameter)=0]"
		public abstract bool IsPersistent {
			// Bound to Java isPersistent. Its connector returns a bool-shaped delegate because the
			// signature is "()Z".
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getKey' and count(parameter)=0]"
		public abstract string Key {
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getName' and count(parameter)=0]"
		public abstract string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getNiceTextString' and count(parameter)=0]"
		public abstract string NiceTextString {
			[Register ("getNiceTextString", "()Ljava/lang/String;", "GetGetNiceTextStringHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPort' and count(parameter)=0]"
		public abstract int Port {
			[Register ("getPort", "()I", "GetGetPortHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPriority' and count(parameter)=0]"
		public abstract int Priority {
			[Register ("getPriority", "()I", "GetGetPriorityHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPropertyNames' and count(parameter)=0]"
		public abstract global::Java.Util.IEnumeration PropertyNames {
			// The result is a Java enumeration interface, so any override must return an object
			// that has a Java peer, because n_GetPropertyNames passes it through ToLocalJniHandle.
			[Register ("getPropertyNames", "()Ljava/util/Enumeration;", "GetGetPropertyNamesHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getProtocol' and count(parameter)=0]"
		public abstract string Protocol {
			[Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getQualifiedName' and count(parameter)=0]"
		public abstract string QualifiedName {
			[Register ("getQualifiedName", "()Ljava/lang/String;", "GetGetQualifiedNameHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getQualifiedNameMap' and count(parameter)=0]"
		public abstract IDictionary<global::Javax.Jmdns.ServiceInfo.Fields, string> QualifiedNameMap {
			// Overrides must return a dictionary keyed by Fields. n_GetQualifiedNameMap converts
			// that dictionary into a Java Map with Fields keys.
			[Register ("getQualifiedNameMap", "()Ljava/util/Map;", "GetGetQualifiedNameMapHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getServer' and count(parameter)=0]"
		public abstract string Server {
			[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getSubtype' and count(parameter)=0]"
		public abstract string Subtype {
			[Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getTextString' and count(parameter)=0]"
		public abstract string TextString {
			[Register ("getTextString", "()Ljava/lang/String;", "GetGetTextStringHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getType' and count(parameter)=0]"
		public abstract string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getTypeWithSubtype' and count(parameter)=0]"
		public abstract string TypeWithSubtype {
			[Register ("getTypeWithSubtype", "()Ljava/lang/String;", "GetGetTypeWithSubtypeHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURL' and count(parameter)=0]"
		public abstract string URL {
			// Bound to the no-argument getURL. The one-argument overload is the separate abstract
			// method GetURL(string).
			[Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getWeight' and count(parameter)=0]"
		public abstract int Weight {
			// The last of the abstract getters. Like Port and Priority, it returns an int through
			// the "()I" signature.
			[Register ("getWeight", "()I", "GetGetWeightHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getHostAddresses' and count(parameter)=0]"
		[Register ("getHostAddresses", "()[Ljava/lang/String;", "GetGetHostAddressesHandler")]
		public abstract string[] GetHostAddresses ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet4Addresses' and count(parameter)=0]"
		[Register ("getInet4Addresses", "()[Ljava/net/Inet4Address;", "GetGetInet4AddressesHandler")]
		public abstract global::Java.Net.Inet4Address[] GetInet4Addresses ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInet6Addresses' and count(parameter)=0]"
		[Register ("getInet6Addresses", "()[Ljava/net/Inet6Address;", "GetGetInet6AddressesHandler")]
		public abstract global::Java.Net.Inet6Address[] GetInet6Addresses ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getInetAddresses' and count(parameter)=0]"
		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler")]
		public abstract global::Java.Net.InetAddress[] GetInetAddresses ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPropertyBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyBytes", "(Ljava/lang/String;)[B", "GetGetPropertyBytes_Ljava_lang_String_Handler")]
		public abstract byte[] GetPropertyBytes (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getPropertyString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPropertyString_Ljava_lang_String_Handler")]
		public abstract string GetPropertyString (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getTextBytes' and count(parameter)=0]"
		[Register ("getTextBytes", "()[B", "GetGetTextBytesHandler")]
		public abstract byte[] GetTextBytes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetURL_Ljava_lang_String_Handler")]
		public abstract string GetURL (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURLs' and count(parameter)=0]"
		[Register ("getURLs", "()[Ljava/lang/String;", "GetGetURLsHandler")]
		public abstract string[] GetURLs ();

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='getURLs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getURLs", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetURLs_Ljava_lang_String_Handler")]
		public abstract string[] GetURLs (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setText", "([B)V", "GetSetText_arrayBHandler")]
		public abstract void SetText (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ?&gt;']]"
		[Register ("setText", "(Ljava/util/Map;)V", "GetSetText_Ljava_util_Map_Handler")]
		public abstract void SetText (IDictionary<string, object> p0);
		
		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']"
		[global::Android.Runtime.Register ("javax/jmdns/ServiceInfo$Fields", DoNotGenerateAcw=true)]
		public sealed class Fields : global::Java.Lang.Enum {

			/// <summary>
			/// JNI field IDs for the five enum constants. Each is resolved the first time its
			/// property's getter or setter runs, then reused by both accessors.
			/// </summary>
			static IntPtr Application_jfieldId;

			static IntPtr Domain_jfieldId;

			static IntPtr Instance_jfieldId;

			static IntPtr Protocol_jfieldId;

			static IntPtr Subtype_jfieldId;

			/// <summary>
			/// This handle is separate from the outer class's java_class_handle because it refers
			/// to the nested Java class ServiceInfo$Fields. The new modifier keeps it from sharing
			/// the base Enum's cache.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// All constant fields and both static methods of Fields are resolved against this
			/// class reference, not against the outer ServiceInfo class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/ServiceInfo$Fields", ref java_class_handle); 
				}
			}

			/// <summary>
			/// Points nonvirtual dispatch on this type to ServiceInfo$Fields, in the same way the
			/// outer class points it to ServiceInfo.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The sealed managed type itself. Because the class is sealed, no managed subclass can
			/// have a different runtime type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Fields); }
			}

			/// <summary>
			/// Internal and only wrapping an existing reference: callers get Fields objects from
			/// the constant properties, ValueOf, Values, or the keys of QualifiedNameMap rather
			/// than constructing them.
			/// </summary>
			internal Fields (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Binds the property to the Java static field Application. The descriptor used below
			/// is the enum's own type, "Ljavax/jmdns/ServiceInfo$Fields;".
			/// </summary>
			[Register ("Application")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Application {
				get {
					// The getter and setter share Application_jfieldId, so whichever accessor runs
					// first resolves the ID for both.
					if (Application_jfieldId == IntPtr.Zero)
						Application_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Application", "Ljavax/jmdns/ServiceInfo$Fields;");
					// GetStaticObjectField returns a new local reference to the constant each time
					// it is read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Application_jfieldId);
					// TransferLocalRef lets GetObject take over that local reference while
					// producing the managed wrapper. The caller never deletes __ret.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes the Java static field itself, so assigning a value here
				// changes the field for all Java code that reads it afterwards.
				set {
					if (Application_jfieldId == IntPtr.Zero)
						Application_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Application", "Ljavax/jmdns/ServiceInfo$Fields;");
					// value is turned into a local reference to its Java object. That reference is
					// needed only for the SetStaticField call.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Application_jfieldId, native_value);
					// Deleted right after the write. The static field now holds the object, so
					// this temporary local reference is no longer needed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("Domain")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Domain {
				get {
					// Same shared-ID scheme as Application, here for the Domain constant.
					if (Domain_jfieldId == IntPtr.Zero)
						Domain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Domain", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Domain_jfieldId);
					// The Domain constant comes back as a managed wrapper that owns the fetched
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Domain_jfieldId == IntPtr.Zero)
						Domain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Domain", "Ljavax/jmdns/ServiceInfo$Fields;");
					// The reference to value's Java object is released right after it is stored in
					// Domain.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Domain_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("Instance")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Instance {
				get {
					// ID lookup for the Instance constant. It is shared by the getter and setter
					// that follow.
					if (Instance_jfieldId == IntPtr.Zero)
						Instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Instance", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Instance_jfieldId);
					// The Instance constant is wrapped in the same way as the other constants.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Instance_jfieldId == IntPtr.Zero)
						Instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Instance", "Ljavax/jmdns/ServiceInfo$Fields;");
					// Writing Instance follows the same steps: create a local reference, store it,
					// release it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Instance_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("Protocol")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Protocol {
				get {
					// ID lookup for the Protocol constant. Note that this is the Fields.Protocol
					// constant, not ServiceInfo.Protocol, which is the abstract string property of
					// the outer class.
					if (Protocol_jfieldId == IntPtr.Zero)
						Protocol_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Protocol", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Protocol_jfieldId);
					// The Protocol constant is wrapped with TransferLocalRef, like its siblings.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Protocol_jfieldId == IntPtr.Zero)
						Protocol_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Protocol", "Ljavax/jmdns/ServiceInfo$Fields;");
					// The temporary reference for the new Protocol value is released once
					// SetStaticField has stored it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Protocol_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("Subtype")]
			public static global::Javax.Jmdns.ServiceInfo.Fields Subtype {
				get {
					// ID lookup for the Subtype constant, the last of the five enum fields.
					if (Subtype_jfieldId == IntPtr.Zero)
						Subtype_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Subtype", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Subtype_jfieldId);
					// The fetched Subtype constant is owned by the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Subtype_jfieldId == IntPtr.Zero)
						Subtype_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Subtype", "Ljavax/jmdns/ServiceInfo$Fields;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Subtype_jfieldId, native_value);
					// The Subtype setter ends by deleting its temporary reference, as the other
					// setters do.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Cached static method ID for the Java valueOf(String), whose return type is the enum.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/ServiceInfo$Fields;", "")]
			public static unsafe global::Javax.Jmdns.ServiceInfo.Fields ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/ServiceInfo$Fields;");
				// The name is passed to Java as a new string. Java's enum valueOf matches it
				// exactly against constant names and throws IllegalArgumentException when none
				// matches.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The constant Java returns is wrapped with TransferLocalRef, so the wrapper owns
				// that local reference.
				global::Javax.Jmdns.ServiceInfo.Fields __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo.Fields> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The name string is released after the call, once Java no longer needs it.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached static method ID for the Java values(), which returns every constant in
			/// declaration order.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceInfo.Fields']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljavax/jmdns/ServiceInfo$Fields;", "")]
			public static unsafe global::Javax.Jmdns.ServiceInfo.Fields[] Values ()
			{
				// The method ID is resolved once on the first call to Values and reused
				// afterwards.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/ServiceInfo$Fields;");
				// The Java array of constants is converted by GetArray into a managed Fields[].
				// TransferLocalRef lets GetArray release the array reference afterwards, so the
				// caller gets a managed array and holds no JNI reference.
				return (global::Javax.Jmdns.ServiceInfo.Fields[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo.Fields));
			}

		}
	}
}

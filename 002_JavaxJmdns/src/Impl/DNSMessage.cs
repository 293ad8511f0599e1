/*
 * Wraps the Java class javax/jmdns/impl/DNSMessage so .NET code can read its questions, answer
 * sections, counts, header values and flags through JNI. Each member looks up a Java method or
 * field ID on first use, caches it in a static field, and calls it on the object's Handle,
 * converting results into managed collections, strings and primitives. In the other direction,
 * each n_ method, reached through the delegate its Get...Handler returns, lets Java invoke a
 * managed override by resolving the wrapper from the Java reference and forwarding to the virtual
 * member. Every lookup depends on class_ref, and each call compares GetType() with ThresholdType
 * to choose virtual or nonvirtual dispatch.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Javax.Jmdns.Impl {

	/// <summary>
	/// The Register attribute ties this managed type to the Java class name used in every JNI
	/// lookup below; DoNotGenerateAcw tells the Xamarin.Android build not to emit a Java callable
	/// wrapper for this type itself.
	/// </summary>
	[Register ("javax/jmdns/impl/DNSMessage", DoNotGenerateAcw=true)]
	public abstract class DNSMessage : Java.Lang.Object {

		/// <summary>
		/// Const values are copied into each caller at build time, so code compiled against them
		/// keeps its value even if this declaration changes.
		/// </summary>
		[Register ("MULTICAST")]
		public const bool Multicast = true;
		[Register ("UNICAST")]
		public const bool Unicast = false;

		/// <summary>
		/// Cached JNI field ID shared by the getter and setter below; zero means no lookup has
		/// happened yet, so whichever accessor runs first fills it and later calls reuse it.
		/// </summary>
		static IntPtr _authoritativeAnswers_jfieldId;

		/// <summary>
		/// Reads and writes the Java instance field directly with GetObjectField and SetField,
		/// without calling any Java method, so Java-side overrides and accessor logic are not
		/// involved.
		/// </summary>
		[Register ("_authoritativeAnswers")]
		protected IList AuthoritativeAnswers {
			get {
				if (_authoritativeAnswers_jfieldId == IntPtr.Zero)
					_authoritativeAnswers_jfieldId = JNIEnv.GetFieldID (class_ref, "_authoritativeAnswers", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _authoritativeAnswers_jfieldId);
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// managed list wrapper, which then becomes responsible for releasing it.
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_authoritativeAnswers_jfieldId == IntPtr.Zero)
					_authoritativeAnswers_jfieldId = JNIEnv.GetFieldID (class_ref, "_authoritativeAnswers", "Ljava/util/List;");
				// ToLocalJniHandle produces a local reference that this setter owns; once SetField
				// has stored the value, the Java field keeps its own reference, so the local one
				// is deleted to keep the JNI local reference table from filling up when the setter
				// runs many times.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, _authoritativeAnswers_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the Java class reference; FindClass takes it by ref, fills it on the first call
		/// and returns the stored value afterwards, so every member below shares one lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSMessage", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java class and managed type
		/// meet; the accessors compare the runtime type with ThresholdType to decide whether a
		/// managed subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DNSMessage); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes over the reference it is given or leaves it with the caller.
		/// </summary>
		protected DNSMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IIZ;
		/// <summary>
		/// Binds the Java constructor taking two ints and a boolean, matching the (IIZ)V signature
		/// passed to both creation paths below.
		/// </summary>
		[Register (".ctor", "(IIZ)V", "")]
		protected DNSMessage (int p0, int p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance, so
			// creating a second one here would orphan it; the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds a Java object of the subclass's own
			// registered Java type, passing the same three arguments, so Java calls on it can
			// reach the managed overrides.
			if (GetType () != typeof (DNSMessage)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(IIZ)V", new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Otherwise the constructor ID is looked up once and cached, and a plain Java
			// DNSMessage is created with NewObject.
			if (id_ctor_IIZ == IntPtr.Zero)
				id_ctor_IIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIZ)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_IIZ, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each Get...Handler is named in the third string of a Register attribute; it builds the
		/// native-callable delegate once and keeps it in a static field so the same delegate is
		/// returned on every registration and is not collected while Java can still call it.
		/// </summary>
		static Delegate cb_getAdditionals;
		static Delegate GetGetAdditionalsHandler ()
		{
			if (cb_getAdditionals == null)
				cb_getAdditionals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionals);
			return cb_getAdditionals;
		}

		/// <summary>
		/// Called from Java when getAdditionals is invoked on an object whose managed type
		/// overrides Additionals; DoNotTransfer is used because the Java caller still owns
		/// native__this, and the returned local collection reference passes to Java.
		/// </summary>
		static IntPtr n_GetAdditionals (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<DNSRecord>.ToLocalJniHandle (__this.Additionals);
		}

		static IntPtr id_getAdditionals;
		public virtual ICollection<DNSRecord> Additionals {
			[Register ("getAdditionals", "()Ljava/util/Collection;", "GetGetAdditionalsHandler")]
			get {
				if (id_getAdditionals == IntPtr.Zero)
					id_getAdditionals = JNIEnv.GetMethodID (class_ref, "getAdditionals", "()Ljava/util/Collection;");
				// Same type means no managed subclass, so a normal virtual JNI call is made. For a
				// subclass such as one overriding Additionals and calling base.Additionals, the
				// nonvirtual call runs DNSMessage.getAdditionals in Java; a virtual call would
				// land on the Java override, re-enter n_GetAdditionals and recurse into the
				// managed override forever.
				if (GetType () == ThresholdType)
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAdditionals), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionals), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllAnswers;
		static Delegate GetGetAllAnswersHandler ()
		{
			if (cb_getAllAnswers == null)
				cb_getAllAnswers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllAnswers);
			return cb_getAllAnswers;
		}

		static IntPtr n_GetAllAnswers (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<DNSRecord>.ToLocalJniHandle (__this.AllAnswers);
		}

		static IntPtr id_getAllAnswers;
		/// <summary>
		/// Follows the same lookup, dispatch and ownership steps as Additionals, returning the
		/// records from getAllAnswers as a managed collection of DNSRecord.
		/// </summary>
		public virtual ICollection<DNSRecord> AllAnswers {
			[Register ("getAllAnswers", "()Ljava/util/Collection;", "GetGetAllAnswersHandler")]
			get {
				if (id_getAllAnswers == IntPtr.Zero)
					id_getAllAnswers = JNIEnv.GetMethodID (class_ref, "getAllAnswers", "()Ljava/util/Collection;");
				if (GetType () == ThresholdType)
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllAnswers), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAllAnswers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAnswers;
		static Delegate GetGetAnswersHandler ()
		{
			if (cb_getAnswers == null)
				cb_getAnswers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnswers);
			return cb_getAnswers;
		}

		static IntPtr n_GetAnswers (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<DNSRecord>.ToLocalJniHandle (__this.Answers);
		}

		static IntPtr id_getAnswers;
		/// <summary>
		/// Same pattern as Additionals, backed by Java getAnswers.
		/// </summary>
		public virtual ICollection<DNSRecord> Answers {
			[Register ("getAnswers", "()Ljava/util/Collection;", "GetGetAnswersHandler")]
			get {
				if (id_getAnswers == IntPtr.Zero)
					id_getAnswers = JNIEnv.GetMethodID (class_ref, "getAnswers", "()Ljava/util/Collection;");
				if (GetType () == ThresholdType)
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAnswers), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAnswers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAuthorities;
		static Delegate GetGetAuthoritiesHandler ()
		{
			if (cb_getAuthorities == null)
				cb_getAuthorities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorities);
			return cb_getAuthorities;
		}

		static IntPtr n_GetAuthorities (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<DNSRecord>.ToLocalJniHandle (__this.Authorities);
		}

		static IntPtr id_getAuthorities;
		/// <summary>
		/// Same pattern as Additionals, backed by Java getAuthorities.
		/// </summary>
		public virtual ICollection<DNSRecord> Authorities {
			[Register ("getAuthorities", "()Ljava/util/Collection;", "GetGetAuthoritiesHandler")]
			get {
				if (id_getAuthorities == IntPtr.Zero)
					id_getAuthorities = JNIEnv.GetMethodID (class_ref, "getAuthorities", "()Ljava/util/Collection;");
				if (GetType () == ThresholdType)
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAuthorities), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<DNSRecord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAuthorities), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFlags;
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// Returns the managed Flags value to Java as a plain int, so no reference conversion or
		/// release is needed.
		/// </summary>
		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}

		static Delegate cb_setFlags_I;
		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlags_I);
			return cb_setFlags_I;
		}

		/// <summary>
		/// Java passes the new flags value as p0; it is forwarded unchanged to the managed setter,
		/// which may be an override.
		/// </summary>
		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flags = p0;
		}

		static IntPtr id_getFlags;
		static IntPtr id_setFlags_I;
		/// <summary>
		/// The getter and setter bind two separate Java methods, each with its own cached ID and
		/// handler, so a subclass can override either side independently.
		/// </summary>
		public virtual int Flags {
			[Register ("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getFlags);
			}
			[Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
			set {
				if (id_setFlags_I == IntPtr.Zero)
					id_setFlags_I = JNIEnv.GetMethodID (class_ref, "setFlags", "(I)V");
				// The int is wrapped in a JValue as the single argument matching the (I)V
				// signature; the same virtual or nonvirtual choice as in the getter prevents
				// recursion through a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFlags_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setFlags_I, new JValue (value));
			}
		}

		static Delegate cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Mirrors n_GetFlags for the Id property.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		static Delegate cb_setId_I;
		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetId_I);
			return cb_setId_I;
		}

		/// <summary>
		/// Mirrors n_SetFlags_I, passing the Java int straight to the managed Id setter.
		/// </summary>
		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		static IntPtr id_getId;
		static IntPtr id_setId_I;
		/// <summary>
		/// Id binds getId and setId with the same paired-ID scheme as Flags; the int travels
		/// through JNI without conversion.
		/// </summary>
		public virtual int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getId);
			}
			[Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				if (id_setId_I == IntPtr.Zero)
					id_setId_I = JNIEnv.GetMethodID (class_ref, "setId", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setId_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setId_I, new JValue (value));
			}
		}

		static Delegate cb_isEmpty;
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// The managed bool result becomes the Java boolean return of isEmpty.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		static IntPtr id_isEmpty;
		/// <summary>
		/// Read-only wrapper for Java isEmpty; the Z in the signature makes the JNI boolean call
		/// variants apply.
		/// </summary>
		public virtual bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isEmpty);
			}
		}

		static Delegate cb_isMulticast;
		static Delegate GetIsMulticastHandler ()
		{
			if (cb_isMulticast == null)
				cb_isMulticast = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMulticast);
			return cb_isMulticast;
		}

		static bool n_IsMulticast (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMulticast;
		}

		static IntPtr id_isMulticast;
		/// <summary>
		/// Same boolean pattern as IsEmpty, backed by Java isMulticast.
		/// </summary>
		public virtual bool IsMulticast {
			[Register ("isMulticast", "()Z", "GetIsMulticastHandler")]
			get {
				if (id_isMulticast == IntPtr.Zero)
					id_isMulticast = JNIEnv.GetMethodID (class_ref, "isMulticast", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isMulticast);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isMulticast);
			}
		}

		static Delegate cb_isQuery;
		static Delegate GetIsQueryHandler ()
		{
			if (cb_isQuery == null)
				cb_isQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsQuery);
			return cb_isQuery;
		}

		static bool n_IsQuery (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsQuery;
		}

		static IntPtr id_isQuery;
		/// <summary>
		/// Same boolean pattern as IsEmpty, backed by Java isQuery.
		/// </summary>
		public virtual bool IsQuery {
			[Register ("isQuery", "()Z", "GetIsQueryHandler")]
			get {
				if (id_isQuery == IntPtr.Zero)
					id_isQuery = JNIEnv.GetMethodID (class_ref, "isQuery", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isQuery);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isQuery);
			}
		}

		static Delegate cb_isResponse;
		static Delegate GetIsResponseHandler ()
		{
			if (cb_isResponse == null)
				cb_isResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResponse);
			return cb_isResponse;
		}

		static bool n_IsResponse (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsResponse;
		}

		static IntPtr id_isResponse;
		/// <summary>
		/// Same boolean pattern as IsEmpty, backed by Java isResponse.
		/// </summary>
		public virtual bool IsResponse {
			[Register ("isResponse", "()Z", "GetIsResponseHandler")]
			get {
				if (id_isResponse == IntPtr.Zero)
					id_isResponse = JNIEnv.GetMethodID (class_ref, "isResponse", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isResponse);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isResponse);
			}
		}

		static Delegate cb_isTruncated;
		static Delegate GetIsTruncatedHandler ()
		{
			if (cb_isTruncated == null)
				cb_isTruncated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTruncated);
			return cb_isTruncated;
		}

		static bool n_IsTruncated (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTruncated;
		}

		static IntPtr id_isTruncated;
		/// <summary>
		/// Same boolean pattern as IsEmpty, backed by Java isTruncated.
		/// </summary>
		public virtual bool IsTruncated {
			[Register ("isTruncated", "()Z", "GetIsTruncatedHandler")]
			get {
				if (id_isTruncated == IntPtr.Zero)
					id_isTruncated = JNIEnv.GetMethodID (class_ref, "isTruncated", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isTruncated);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isTruncated);
			}
		}

		static Delegate cb_getNumberOfAdditionals;
		static Delegate GetGetNumberOfAdditionalsHandler ()
		{
			if (cb_getNumberOfAdditionals == null)
				cb_getNumberOfAdditionals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAdditionals);
			return cb_getNumberOfAdditionals;
		}

		static int n_GetNumberOfAdditionals (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfAdditionals;
		}

		static IntPtr id_getNumberOfAdditionals;
		/// <summary>
		/// Returns the int from Java getNumberOfAdditionals; nothing here checks that it equals the
		/// size of Additionals.
		/// </summary>
		public virtual int NumberOfAdditionals {
			[Register ("getNumberOfAdditionals", "()I", "GetGetNumberOfAdditionalsHandler")]
			get {
				if (id_getNumberOfAdditionals == IntPtr.Zero)
					id_getNumberOfAdditionals = JNIEnv.GetMethodID (class_ref, "getNumberOfAdditionals", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNumberOfAdditionals);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getNumberOfAdditionals);
			}
		}

		static Delegate cb_getNumberOfAnswers;
		static Delegate GetGetNumberOfAnswersHandler ()
		{
			if (cb_getNumberOfAnswers == null)
				cb_getNumberOfAnswers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAnswers);
			return cb_getNumberOfAnswers;
		}

		static int n_GetNumberOfAnswers (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfAnswers;
		}

		static IntPtr id_getNumberOfAnswers;
		/// <summary>
		/// Same int pattern as NumberOfAdditionals, backed by Java getNumberOfAnswers.
		/// </summary>
		public virtual int NumberOfAnswers {
			[Register ("getNumberOfAnswers", "()I", "GetGetNumberOfAnswersHandler")]
			get {
				if (id_getNumberOfAnswers == IntPtr.Zero)
					id_getNumberOfAnswers = JNIEnv.GetMethodID (class_ref, "getNumberOfAnswers", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNumberOfAnswers);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getNumberOfAnswers);
			}
		}

		static Delegate cb_getNumberOfAuthorities;
		static Delegate GetGetNumberOfAuthoritiesHandler ()
		{
			if (cb_getNumberOfAuthorities == null)
				cb_getNumberOfAuthorities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAuthorities);
			return cb_getNumberOfAuthorities;
		}

		static int n_GetNumberOfAuthorities (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfAuthorities;
		}

		static IntPtr id_getNumberOfAuthorities;
		/// <summary>
		/// Same int pattern as NumberOfAdditionals, backed by Java getNumberOfAuthorities.
		/// </summary>
		public virtual int NumberOfAuthorities {
			[Register ("getNumberOfAuthorities", "()I", "GetGetNumberOfAuthoritiesHandler")]
			get {
				if (id_getNumberOfAuthorities == IntPtr.Zero)
					id_getNumberOfAuthorities = JNIEnv.GetMethodID (class_ref, "getNumberOfAuthorities", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNumberOfAuthorities);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getNumberOfAuthorities);
			}
		}

		static Delegate cb_getNumberOfQuestions;
		static Delegate GetGetNumberOfQuestionsHandler ()
		{
			if (cb_getNumberOfQuestions == null)
				cb_getNumberOfQuestions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfQuestions);
			return cb_getNumberOfQuestions;
		}

		static int n_GetNumberOfQuestions (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfQuestions;
		}

		static IntPtr id_getNumberOfQuestions;
		/// <summary>
		/// Same int pattern as NumberOfAdditionals, backed by Java getNumberOfQuestions.
		/// </summary>
		public virtual int NumberOfQuestions {
			[Register ("getNumberOfQuestions", "()I", "GetGetNumberOfQuestionsHandler")]
			get {
				if (id_getNumberOfQuestions == IntPtr.Zero)
					id_getNumberOfQuestions = JNIEnv.GetMethodID (class_ref, "getNumberOfQuestions", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNumberOfQuestions);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getNumberOfQuestions);
			}
		}

		static Delegate cb_getQuestions;
		static Delegate GetGetQuestionsHandler ()
		{
			if (cb_getQuestions == null)
				cb_getQuestions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuestions);
			return cb_getQuestions;
		}

		/// <summary>
		/// Unlike the record sections, questions convert with DNSQuestion as the element type, so
		/// the Java collection is read as DNSQuestion wrappers.
		/// </summary>
		static IntPtr n_GetQuestions (IntPtr jnienv, IntPtr native__this)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<DNSQuestion>.ToLocalJniHandle (__this.Questions);
		}

		static IntPtr id_getQuestions;
		/// <summary>
		/// Same lookup and dispatch steps as Additionals, backed by Java getQuestions and typed as
		/// DNSQuestion.
		/// </summary>
		public virtual ICollection<DNSQuestion> Questions {
			[Register ("getQuestions", "()Ljava/util/Collection;", "GetGetQuestionsHandler")]
			get {
				if (id_getQuestions == IntPtr.Zero)
					id_getQuestions = JNIEnv.GetMethodID (class_ref, "getQuestions", "()Ljava/util/Collection;");
				if (GetType () == ThresholdType)
					return JavaCollection<DNSQuestion>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getQuestions), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<DNSQuestion>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getQuestions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_print_arrayB;
		static Delegate GetPrint_arrayBHandler ()
		{
			if (cb_print_arrayB == null)
				cb_print_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Print_arrayB);
			return cb_print_arrayB;
		}

		/// <summary>
		/// GetArray builds a managed byte array from the Java array, the managed Print runs on it,
		/// and its string result becomes a new Java string returned as a local reference.
		/// </summary>
		static IntPtr n_Print_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DNSMessage __this = Java.Lang.Object.GetObject<DNSMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.Print (p0));
			// Copies the managed bytes back into the Java array so any change the override made to
			// p0 is visible to the Java caller; skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static IntPtr id_print_arrayB;
		[Register ("print", "([B)Ljava/lang/String;", "GetPrint_arrayBHandler")]
		protected virtual string Print (byte[] p0)
		{
			if (id_print_arrayB == IntPtr.Zero)
				id_print_arrayB = JNIEnv.GetMethodID (class_ref, "print", "([B)Ljava/lang/String;");
			// Creates a Java byte array holding the contents of p0 to serve as the call's
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_print_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_print_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// After the Java call, any bytes print changed in the Java array are copied into p0,
			// then the local array reference is released; this happens only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
	}
}

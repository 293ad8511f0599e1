/*
 * Exposes the Java enum javax.jmdns.impl.constants.DNSState and its nested enum
 * DNSState$StateClass to managed code through JNI. Each public static property reads or writes one
 * Java static field. The Is… properties, Advance, Revert and ToString each call one Java method on
 * the wrapped object's Handle, while ValueOf and Values call static Java methods. Every field or
 * method ID is looked up by name and signature on first use and then kept in a static IntPtr. Each
 * lookup first needs the class handle from class_ref. Results arrive as Java local references and
 * are wrapped into managed objects, arrays or strings, with ownership of each reference passed
 * along.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Javax.Jmdns.Impl.Constants {

	/// <summary>
	/// Binds this managed type to the Java class path given here, so Java references of that class
	/// are wrapped as DNSState. DoNotGenerateAcw keeps a Java-side callable wrapper from being made
	/// for a type that only stands for an existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSState", DoNotGenerateAcw=true)]
	public sealed class DNSState : global::Java.Lang.Enum {

		/// <summary>
		/// Reads or replaces the Java static field ANNOUNCED. Every constant property below follows
		/// this same pattern and differs only in the field name and its cached ID.
		/// </summary>
		[Register ("ANNOUNCED")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Announced {
			get {
				// The by-name lookup runs only while the cache is still zero, so later reads reuse
				// the stored ID. The type signature must match the Java field's declared type, or
				// the lookup fails.
				if (ANNOUNCED_jfieldId == IntPtr.Zero)
					ANNOUNCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCED", "Ljavax/jmdns/impl/constants/DNSState;");
				// Returns a fresh local reference to the constant, or zero when the Java field
				// holds null, in which case GetObject yields null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANNOUNCED_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which releases it. That
				// is why no DeleteLocalRef appears here, unlike in the setter.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores into the Java static field itself. No managed copy is kept, so the next read
			// from either side goes back to Java.
			set {
				// The setter shares one cached ID with the getter, so whichever accessor runs
				// first performs the lookup.
				if (ANNOUNCED_jfieldId == IntPtr.Zero)
					ANNOUNCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCED", "Ljavax/jmdns/impl/constants/DNSState;");
				// Makes a new local JNI reference for the managed wrapper. A null value gives a
				// zero handle, which sets the field to null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANNOUNCED_jfieldId, __ret);
				// That local reference belongs to this call alone and is freed right after the
				// store. Without this, each assignment would hold on to one more local reference
				// slot on the calling thread.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		/// <summary>
		/// Cached JNI field ID for ANNOUNCED; zero means it has not been resolved yet.
		/// </summary>
		static IntPtr ANNOUNCED_jfieldId;

		/// <summary>
		/// The C# name drops the underscore, but the Register name and the lookup string keep the
		/// Java spelling ANNOUNCING_1, and both must stay in step with the Java field.
		/// </summary>
		[Register ("ANNOUNCING_1")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Announcing1 {
			get {
				if (ANNOUNCING_1_jfieldId == IntPtr.Zero)
					ANNOUNCING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				// Each read asks Java again and wraps the returned reference, so this class stores
				// no managed instance of the constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANNOUNCING_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ANNOUNCING_1_jfieldId == IntPtr.Zero)
					ANNOUNCING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANNOUNCING_1_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr ANNOUNCING_1_jfieldId;

		/// <summary>
		/// Each constant owns a separate cached ID, so a wrong name in one lookup affects only that
		/// property.
		/// </summary>
		[Register ("ANNOUNCING_2")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Announcing2 {
			get {
				if (ANNOUNCING_2_jfieldId == IntPtr.Zero)
					ANNOUNCING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANNOUNCING_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ANNOUNCING_2_jfieldId == IntPtr.Zero)
					ANNOUNCING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANNOUNCING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANNOUNCING_2_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr ANNOUNCING_2_jfieldId;

		/// <summary>
		/// Same read and write pattern for CANCELED. The getter and setter both resolve against
		/// class_ref, so they need the Java class to be loadable.
		/// </summary>
		[Register ("CANCELED")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceled {
			get {
				if (CANCELED_jfieldId == IntPtr.Zero)
					CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELED", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CANCELED_jfieldId == IntPtr.Zero)
					CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELED", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELED_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr CANCELED_jfieldId;

		/// <summary>
		/// CANCELING_1, CANCELING_2 and CANCELING_3 are three separate Java fields, each with its
		/// own cached ID.
		/// </summary>
		[Register ("CANCELING_1")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceling1 {
			get {
				if (CANCELING_1_jfieldId == IntPtr.Zero)
					CANCELING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELING_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CANCELING_1_jfieldId == IntPtr.Zero)
					CANCELING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELING_1_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr CANCELING_1_jfieldId;

		[Register ("CANCELING_2")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceling2 {
			get {
				if (CANCELING_2_jfieldId == IntPtr.Zero)
					CANCELING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELING_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CANCELING_2_jfieldId == IntPtr.Zero)
					CANCELING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELING_2_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr CANCELING_2_jfieldId;

		[Register ("CANCELING_3")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Canceling3 {
			get {
				if (CANCELING_3_jfieldId == IntPtr.Zero)
					CANCELING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCELING_3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CANCELING_3_jfieldId == IntPtr.Zero)
					CANCELING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CANCELING_3_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr CANCELING_3_jfieldId;

		/// <summary>
		/// Binds CLOSED. As with the other constants, the signature string names DNSState, because
		/// the field's type is the enum itself.
		/// </summary>
		[Register ("CLOSED")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Closed {
			get {
				if (CLOSED_jfieldId == IntPtr.Zero)
					CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLOSED_jfieldId == IntPtr.Zero)
					CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLOSED_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr CLOSED_jfieldId;

		/// <summary>
		/// Binds CLOSING with the same lazily resolved field ID.
		/// </summary>
		[Register ("CLOSING")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Closing {
			get {
				if (CLOSING_jfieldId == IntPtr.Zero)
					CLOSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSING", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLOSING_jfieldId == IntPtr.Zero)
					CLOSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSING", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLOSING_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr CLOSING_jfieldId;

		/// <summary>
		/// PROBING_1 to PROBING_3 follow the numbered pattern of the announcing and canceling
		/// constants.
		/// </summary>
		[Register ("PROBING_1")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Probing1 {
			get {
				if (PROBING_1_jfieldId == IntPtr.Zero)
					PROBING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROBING_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PROBING_1_jfieldId == IntPtr.Zero)
					PROBING_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_1", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PROBING_1_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr PROBING_1_jfieldId;

		[Register ("PROBING_2")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Probing2 {
			get {
				if (PROBING_2_jfieldId == IntPtr.Zero)
					PROBING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROBING_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PROBING_2_jfieldId == IntPtr.Zero)
					PROBING_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_2", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PROBING_2_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr PROBING_2_jfieldId;

		/// <summary>
		/// Last of the constant properties. Its ID is kept in PROBING_3_jfieldId, declared just
		/// after it.
		/// </summary>
		[Register ("PROBING_3")]
		public static global::Javax.Jmdns.Impl.Constants.DNSState Probing3 {
			get {
				if (PROBING_3_jfieldId == IntPtr.Zero)
					PROBING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROBING_3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PROBING_3_jfieldId == IntPtr.Zero)
					PROBING_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROBING_3", "Ljavax/jmdns/impl/constants/DNSState;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PROBING_3_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
		static IntPtr PROBING_3_jfieldId;
		/// <summary>
		/// Class-handle cache that FindClass fills in through its ref argument; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass uses java_class_handle as its cache, so the lookup by name happens
				// once and later reads return the stored handle. Every field and method ID lookup
				// in DNSState goes through here first.
				return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class this wrapper stands for, reusing
		/// the cached class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type that corresponds to that Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSState); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base constructor how to treat
		/// the passed handle. With no public constructor, instances come only from wrapping
		/// references returned by Java, as GetObject does.
		/// </summary>
		internal DNSState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='isAnnounced' and count(parameter)=0]"
		public bool IsAnnounced {
			// Calls the Java isAnnounced method on this constant's Handle. The ()Z signature means
			// no arguments and a boolean result, which CallBooleanMethod returns directly with no
			// reference to free.
			[Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler")]
			get {
				// The method ID is resolved against class_ref once and kept in id_isAnnounced,
				// which every later read reuses.
				if (id_isAnnounced == IntPtr.Zero)
					id_isAnnounced = JNIEnv.GetMethodID (class_ref, "isAnnounced", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAnnounced);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='isAnnouncing' and count(parameter)=0]"
		public bool IsAnnouncing {
			// Same call pattern, querying isAnnouncing on the wrapped instance.
			[Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler")]
			get {
				if (id_isAnnouncing == IntPtr.Zero)
					id_isAnnouncing = JNIEnv.GetMethodID (class_ref, "isAnnouncing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAnnouncing);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='isCanceled' and count(parameter)=0]"
		public bool IsCanceled {
			// Queries isCanceled on this instance. Like every Is… property here, it needs a valid
			// Handle, so it applies only to wrappers around a live Java object.
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='isCanceling' and count(parameter)=0]"
		public bool IsCanceling {
			// Calls isCanceling through its own cached method ID.
			[Register ("isCanceling", "()Z", "GetIsCancelingHandler")]
			get {
				if (id_isCanceling == IntPtr.Zero)
					id_isCanceling = JNIEnv.GetMethodID (class_ref, "isCanceling", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCanceling);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='isClosed' and count(parameter)=0]"
		public bool IsClosed {
			// Calls isClosed. The answer comes entirely from the Java method; nothing is computed
			// on the managed side.
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='isClosing' and count(parameter)=0]"
		public bool IsClosing {
			// Calls isClosing with the same once-only method lookup.
			[Register ("isClosing", "()Z", "GetIsClosingHandler")]
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClosing);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='isProbing' and count(parameter)=0]"
		public bool IsProbing {
			// Calls isProbing. There are fewer query properties than constants, since one query
			// such as this can cover several numbered states.
			[Register ("isProbing", "()Z", "GetIsProbingHandler")]
			get {
				if (id_isProbing == IntPtr.Zero)
					id_isProbing = JNIEnv.GetMethodID (class_ref, "isProbing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isProbing);
			}
		}

		/// <summary>
		/// Cached method IDs for the boolean queries above. Each stays zero until its property is
		/// first read.
		/// </summary>
		static IntPtr id_isAnnounced;
		static IntPtr id_isAnnouncing;
		static IntPtr id_isCanceled;
		static IntPtr id_isCanceling;
		static IntPtr id_isClosed;
		static IntPtr id_isClosing;
		static IntPtr id_isProbing;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='advance' and count(parameter)=0]"
		[Register ("advance", "()Ljavax/jmdns/impl/constants/DNSState;", "")]
		public unsafe global::Javax.Jmdns.Impl.Constants.DNSState Advance ()
		{
			// Resolves advance once, calls it on this instance and wraps whichever constant Java
			// returns. The wrapper keeps no state of its own, so callers must use the returned
			// value.
			if (id_advance == IntPtr.Zero)
				id_advance = JNIEnv.GetMethodID (class_ref, "advance", "()Ljavax/jmdns/impl/constants/DNSState;");
			try {
				// CallObjectMethod yields a local reference that GetObject takes over and
				// releases. A null result from Java becomes null here.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallObjectMethod (Handle, id_advance), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_advance;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='revert' and count(parameter)=0]"
		[Register ("revert", "()Ljavax/jmdns/impl/constants/DNSState;", "")]
		public unsafe global::Javax.Jmdns.Impl.Constants.DNSState Revert ()
		{
			// Revert uses the same once-only lookup and call as Advance, with its ID cached in
			// id_revert.
			if (id_revert == IntPtr.Zero)
				id_revert = JNIEnv.GetMethodID (class_ref, "revert", "()Ljavax/jmdns/impl/constants/DNSState;");
			try {
				// The returned constant is wrapped the same way, and ownership of its local
				// reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallObjectMethod (Handle, id_revert), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_revert;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public unsafe override sealed string ToString ()
		{
			// Overrides the managed ToString with the Java toString result, so string formatting
			// of a DNSState shows the Java text.
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			try {
				// GetString turns the returned Java string into a managed string and, with
				// TransferLocalRef, frees the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSState;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSState ValueOf (string p0)
		{
			// valueOf is a static Java method, so its ID comes from GetStaticMethodID. An instance
			// method ID lookup would not find it.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljavax/jmdns/impl/constants/DNSState;");
			try {
				// Copies p0 into a new Java string local reference, which the call below takes as
				// its only argument.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// As a Java enum's valueOf, it returns the constant whose name matches exactly, so
				// "PROBING_1" yields the same constant as Probing1. A name with no match makes the
				// Java side throw, and the exception surfaces here.
				global::Javax.Jmdns.Impl.Constants.DNSState __ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The argument string is freed here because JValue only borrows it. The result's
				// reference has already been handed to GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljavax/jmdns/impl/constants/DNSState;", "")]
		public static unsafe global::Javax.Jmdns.Impl.Constants.DNSState[] Values ()
		{
			// Calls the static values method and converts the returned Java array into a new
			// managed DNSState array, one wrapper per element, in the Java declaration order of
			// the constants.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljavax/jmdns/impl/constants/DNSState;");
			try {
				// GetArray needs the element type to know how to wrap each element. The cast holds
				// because that element type is DNSState.
				return (global::Javax.Jmdns.Impl.Constants.DNSState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.Impl.Constants.DNSState));
			} finally {
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl.constants']/class[@name='DNSState$StateClass']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/constants/DNSState$StateClass", DoNotGenerateAcw=true)]
		public sealed class StateClass : global::Java.Lang.Enum {

			/// <summary>
			/// StateClass binds the nested Java enum DNSState$StateClass with the same lazily
			/// cached static field lookups. Its field names are lowercase, and the lookup strings
			/// must keep that exact spelling.
			/// </summary>
			[Register ("announced")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Announced {
				get {
					// The signature names DNSState$StateClass, the nested type, not the outer
					// DNSState.
					if (announced_jfieldId == IntPtr.Zero)
						announced_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announced", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, announced_jfieldId);
					// Wraps the returned reference as a StateClass and lets GetObject release the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (announced_jfieldId == IntPtr.Zero)
						announced_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announced", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					// Makes a temporary local reference for the assigned value, or zero for null,
					// before the store.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, announced_jfieldId, __ret);
					// Frees that temporary reference once the Java field holds the value.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
			/// <summary>
			/// Cached field ID for announced, zero until first use.
			/// </summary>
			static IntPtr announced_jfieldId;

			/// <summary>
			/// Same pattern for announcing, using its own cached ID.
			/// </summary>
			[Register ("announcing")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Announcing {
				get {
					if (announcing_jfieldId == IntPtr.Zero)
						announcing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announcing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, announcing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (announcing_jfieldId == IntPtr.Zero)
						announcing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "announcing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, announcing_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
			static IntPtr announcing_jfieldId;

			/// <summary>
			/// Binds canceled with the lowercase Java spelling.
			/// </summary>
			[Register ("canceled")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Canceled {
				get {
					if (canceled_jfieldId == IntPtr.Zero)
						canceled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceled", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, canceled_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (canceled_jfieldId == IntPtr.Zero)
						canceled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceled", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, canceled_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
			static IntPtr canceled_jfieldId;

			/// <summary>
			/// Binds canceling; the getter and setter share canceling_jfieldId.
			/// </summary>
			[Register ("canceling")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Canceling {
				get {
					if (canceling_jfieldId == IntPtr.Zero)
						canceling_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceling", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, canceling_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (canceling_jfieldId == IntPtr.Zero)
						canceling_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "canceling", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, canceling_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
			static IntPtr canceling_jfieldId;

			/// <summary>
			/// Binds closed through the nested class's own class_ref.
			/// </summary>
			[Register ("closed")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Closed {
				get {
					if (closed_jfieldId == IntPtr.Zero)
						closed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closed", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, closed_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (closed_jfieldId == IntPtr.Zero)
						closed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closed", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, closed_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
			static IntPtr closed_jfieldId;

			/// <summary>
			/// Binds closing in the same way.
			/// </summary>
			[Register ("closing")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Closing {
				get {
					if (closing_jfieldId == IntPtr.Zero)
						closing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, closing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (closing_jfieldId == IntPtr.Zero)
						closing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, closing_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
			static IntPtr closing_jfieldId;

			/// <summary>
			/// Binds probing, the last of the nested constants.
			/// </summary>
			[Register ("probing")]
			public static global::Javax.Jmdns.Impl.Constants.DNSState.StateClass Probing {
				get {
					if (probing_jfieldId == IntPtr.Zero)
						probing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "probing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, probing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState.StateClass> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (probing_jfieldId == IntPtr.Zero)
						probing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "probing", "Ljavax/jmdns/impl/constants/DNSState$StateClass;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, probing_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
			static IntPtr probing_jfieldId;
			/// <summary>
			/// Separate class-handle cache for the nested class. It and the class_ref below hide
			/// the outer DNSState members of the same names, so every lookup inside StateClass
			/// resolves against DNSState$StateClass. Without them, these lookups would run against
			/// the outer class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ in the name is the JNI form for a nested class. FindClass caches the
					// result in this class's own java_class_handle.
					return JNIEnv.FindClass ("javax/jmdns/impl/constants/DNSState$StateClass", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested Java class to the base wrapper, in the same way as DNSState does
			/// for its class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names StateClass as the managed type matching that Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (StateClass); }
			}

			/// <summary>
			/// Wraps an existing Java reference to a StateClass constant. As in the outer class,
			/// instances come only from references returned by Java.
			/// </summary>
			internal StateClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}

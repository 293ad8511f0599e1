/*
 * Exposes a Java drag-and-sort controller to C# by forwarding property gets and sets and method
 * calls through JNI to the Java object it wraps, and by routing Java's calls back into C#
 * overrides. For outbound calls, a member packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method through the shared _members table, naming it
 * by Java name plus JNI signature. For inbound calls, each virtual member has a lazily cached
 * delegate returned by a Get…Handler method; that delegate's n_… method finds the managed object
 * behind the Java `this` and calls the C# virtual member, so a C# subclass's override runs when
 * Java code calls it. A constructor must attach a Java handle before any member is used, because
 * each call passes this object's handle to JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvanor.Android.Dslv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']"
	[global::Android.Runtime.Register ("com/selvanor/android/dslv/DragSortController", DoNotGenerateAcw=true)]
	public class DragSortController : global::Com.Selvanor.Android.Dslv.SimpleFloatViewManager, global::Android.Views.GestureDetector.IOnGestureListener, global::Android.Views.View.IOnTouchListener
	{
		/// <summary>
		/// This is a binding over the Java class com/selvanor/android/dslv/DragSortController. The
		/// string must match the Java class name exactly, or member lookups fail at runtime. The
		/// same object serves as a gesture listener and a touch listener. DoNotGenerateAcw is set
		/// because the Java class already exists. The int constants below are C# consts, so their
		/// values are compiled into callers, and callers must be rebuilt if the Java values change.
		/// OnDrag and FlingRemove both equal 1, so a bare 1 means nothing without knowing which
		/// setting it came from.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selvanor/android/dslv/DragSortController", typeof (global::Com.Selvanor.Android.Dslv.DragSortController));

		/// <summary>
		/// Gives the JNI class handle for the Java type, read from _members; `new` hides the base
		/// class's class_ref, so code that names class_ref through this type gets this Java class,
		/// not the base's.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes member lookups made through the shared
		/// Java.Lang.Object machinery resolve against this Java class rather than the base Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this names the Java class and managed type that this binding stands
		/// for; runtime code that decides between virtual and nonvirtual Java dispatch compares the
		/// object's actual type against these.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type registered in _members, which is this class itself, so an
		/// instance of a C# subclass compares as different from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from Java with no
		/// managed peer yet; transfer says whether this wrapper takes over the JNI reference or
		/// must leave it alone.
		/// </summary>
		protected DragSortController (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java constructor whose JNI signature takes a DragSortListView plus five
		/// ints and returns void (V); the ints go to Java as they are, with no checks here.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/selvanor/android/dslv/DragSortListView;IIIII)V", "")]
		public unsafe DragSortController (global::Com.Selvanor.Android.Dslv.DragSortListView p0, int p1, int p2, int p3, int p4, int p5) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime runs this constructor for a Java object
			// created on the Java side; making a second Java instance then would leave two Java
			// objects for one managed object, so it stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Six slots match the six parameters in the JNI signature; the array lives on this
			// frame only, which is long enough because both Java calls below finish before the
			// constructor returns.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			// A null list view is sent as a zero handle, which JNI treats as a Java null;
			// otherwise the wrapper's existing handle is passed and ownership of it stays with
			// that wrapper.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			__args [5] = new global::Java.Interop.JniArgumentValue (p5);
			// Passing the runtime type matters: for a C# subclass the Java object created belongs
			// to that subclass's Java wrapper class, so Java-side overrides point back to this
			// managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;IIIII)V", ((object) this).GetType (), __args);
			// Stores the new handle before the Java constructor body runs in the next step, so
			// callbacks made from inside that constructor can already find this managed object;
			// the local reference is swapped for one this object owns.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same signature string; if the two steps used different
			// signatures, the object would be allocated under one constructor and initialized
			// under another.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;IIIII)V", this, __args);
		}

		/// <summary>
		/// Same two-step creation as the six-argument form, bound to the Java constructor taking
		/// the list view and four ints.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/selvanor/android/dslv/DragSortListView;IIII)V", "")]
		public unsafe DragSortController (global::Com.Selvanor.Android.Dslv.DragSortListView p0, int p1, int p2, int p3, int p4) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object, as in the longer
			// constructor.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Five slots: one object handle and four ints, in the order of the JNI signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			// The signature string here must match the one in Register and in FinishCreateInstance
			// below, or the constructor lookup fails at runtime.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;IIII)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;IIII)V", this, __args);
		}

		/// <summary>
		/// Binds to the Java constructor taking the list view and three ints; the ints are passed
		/// through unchanged.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/selvanor/android/dslv/DragSortListView;III)V", "")]
		public unsafe DragSortController (global::Com.Selvanor.Android.Dslv.DragSortListView p0, int p1, int p2, int p3) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Four slots, the list view first and then the three ints, mirroring the JNI
			// signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;III)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;III)V", this, __args);
		}

		/// <summary>
		/// Binds to the Java constructor that takes only the list view; any other settings are left
		/// to the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/selvanor/android/dslv/DragSortListView;)V", "")]
		public unsafe DragSortController (global::Com.Selvanor.Android.Dslv.DragSortListView p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// A single slot carries the list view's handle, or zero when p0 is null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Uses the one-argument signature; SetHandle and FinishCreateInstance below keep the
			// same order as in the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/selvanor/android/dslv/DragSortListView;)V", this, __args);
		}

		/// <summary>
		/// Holds the delegate Java calls for getDragInitMode; it stays null until the runtime first
		/// requests it through the handler below.
		/// </summary>
		static global::System.Delegate cb_getDragInitMode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it when it binds native
		/// methods for a C# subclass, and it builds the delegate only on first use, then returns
		/// the same one each time.
		/// </summary>
		static global::System.Delegate GetGetDragInitModeHandler ()
		{
			if (cb_getDragInitMode == null)
				cb_getDragInitMode = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetDragInitMode);
			return cb_getDragInitMode;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// the Java object whose getter was called.
		/// </summary>
		static int n_GetDragInitMode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// Finds the managed object behind native__this; DoNotTransfer leaves the incoming JNI
			// reference to the caller, which owns it for the length of the call.
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override supplies the value;
			// without one, the getter below calls back into Java's own implementation.
			return __this.DragInitMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setDragInitMode callback, filled on first request.
		/// </summary>
		static global::System.Delegate cb_setDragInitMode_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetDragInitMode_IHandler ()
		{
			if (cb_setDragInitMode_I == null)
				cb_setDragInitMode_I = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetDragInitMode_I);
			return cb_setDragInitMode_I;
		}

		/// <summary>
		/// Receives the int Java passed to setDragInitMode and hands it to the managed setter.
		/// </summary>
		static void n_SetDragInitMode_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets an override see or change the value
			// before it reaches Java.
			__this.DragInitMode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='getDragInitMode' and count(parameter)=0]"
		public virtual unsafe int DragInitMode {
			// The third argument names the handler above, which the runtime uses to route Java's
			// getDragInitMode to C# overrides.
			[global::Android.Runtime.Register ("getDragInitMode", "()I", "GetGetDragInitModeHandler")]
			get {
				const string __id = "getDragInitMode.()I";
				try {
					// Null means no arguments. When this object is exactly DragSortController, the
					// Java method is called virtually; for a C# subclass it is called nonvirtually
					// on this Java class, so an override calling base reaches Java's code instead
					// of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds the setter to Java's setDragInitMode, whose signature (I)V takes one int and
			// returns nothing.
			[global::Android.Runtime.Register ("setDragInitMode", "(I)V", "GetSetDragInitMode_IHandler")]
			set {
				const string __id = "setDragInitMode.(I)V";
				try {
					// One slot holds the new value; the int is sent as it is, and whatever checks
					// exist are on the Java side.
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's isRemoveEnabled callback, built when first needed.
		/// </summary>
		static global::System.Delegate cb_isRemoveEnabled;
#pragma warning disable 0169
		static global::System.Delegate GetIsRemoveEnabledHandler ()
		{
			if (cb_isRemoveEnabled == null)
				cb_isRemoveEnabled = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>) n_IsRemoveEnabled);
			return cb_isRemoveEnabled;
		}

		/// <summary>
		/// Java calls this with the controller's handle when isRemoveEnabled runs on a Java
		/// subclass wrapper; the result is returned to Java as a JNI boolean.
		/// </summary>
		static bool n_IsRemoveEnabled (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so a C# override decides the answer Java
			// receives.
			return __this.RemoveEnabled;
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setRemoveEnabled_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetRemoveEnabled_ZHandler ()
		{
			if (cb_setRemoveEnabled_Z == null)
				cb_setRemoveEnabled_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, bool>) n_SetRemoveEnabled_Z);
			return cb_setRemoveEnabled_Z;
		}

		/// <summary>
		/// Passes the boolean Java sent to setRemoveEnabled into the managed setter.
		/// </summary>
		static void n_SetRemoveEnabled_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='isRemoveEnabled' and count(parameter)=0]"
		public virtual unsafe bool RemoveEnabled {
			// ()Z is the JNI signature for no arguments and a boolean result; the Java name begins
			// with "is", while the C# property name drops that prefix.
			[global::Android.Runtime.Register ("isRemoveEnabled", "()Z", "GetIsRemoveEnabledHandler")]
			get {
				const string __id = "isRemoveEnabled.()Z";
				try {
					// Returns the Java result directly, with dispatch chosen by this object's type
					// as for DragInitMode.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// (Z)V takes one boolean and returns nothing; the handler named here forwards Java's
			// calls to C# overrides of this setter.
			[global::Android.Runtime.Register ("setRemoveEnabled", "(Z)V", "GetSetRemoveEnabled_ZHandler")]
			set {
				const string __id = "setRemoveEnabled.(Z)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The bool becomes a JNI boolean in the single argument slot.
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getRemoveMode callback.
		/// </summary>
		static global::System.Delegate cb_getRemoveMode;
#pragma warning disable 0169
		static global::System.Delegate GetGetRemoveModeHandler ()
		{
			if (cb_getRemoveMode == null)
				cb_getRemoveMode = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetRemoveMode);
			return cb_getRemoveMode;
		}

		/// <summary>
		/// Java calls this when getRemoveMode runs on a Java subclass wrapper; it returns the
		/// managed property's value.
		/// </summary>
		static int n_GetRemoveMode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveMode;
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setRemoveMode_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetRemoveMode_IHandler ()
		{
			if (cb_setRemoveMode_I == null)
				cb_setRemoveMode_I = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetRemoveMode_I);
			return cb_setRemoveMode_I;
		}

		static void n_SetRemoveMode_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the int Java passed to setRemoveMode to the managed setter, so overrides see
			// it first.
			__this.RemoveMode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='getRemoveMode' and count(parameter)=0]"
		public virtual unsafe int RemoveMode {
			// Reads Java's getRemoveMode with signature ()I. The int is returned as Java gives it;
			// nothing here compares it with ClickRemove or FlingRemove.
			[global::Android.Runtime.Register ("getRemoveMode", "()I", "GetGetRemoveModeHandler")]
			get {
				const string __id = "getRemoveMode.()I";
				try {
					// No arguments are passed, so null stands in for the argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRemoveMode", "(I)V", "GetSetRemoveMode_IHandler")]
			set {
				// Sends the new mode to setRemoveMode; any int is accepted here, not only the
				// declared consts.
				const string __id = "setRemoveMode.(I)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's isSortEnabled callback.
		/// </summary>
		static global::System.Delegate cb_isSortEnabled;
#pragma warning disable 0169
		static global::System.Delegate GetIsSortEnabledHandler ()
		{
			if (cb_isSortEnabled == null)
				cb_isSortEnabled = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>) n_IsSortEnabled);
			return cb_isSortEnabled;
		}

		/// <summary>
		/// Returns the managed SortEnabled value to Java when Java asks a subclass wrapper for it.
		/// </summary>
		static bool n_IsSortEnabled (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SortEnabled;
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setSortEnabled_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetSortEnabled_ZHandler ()
		{
			if (cb_setSortEnabled_Z == null)
				cb_setSortEnabled_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, bool>) n_SetSortEnabled_Z);
			return cb_setSortEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's setSortEnabled argument to the managed setter.
		/// </summary>
		static void n_SetSortEnabled_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SortEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='isSortEnabled' and count(parameter)=0]"
		public virtual unsafe bool SortEnabled {
			// Maps the getter to Java's isSortEnabled with signature ()Z.
			[global::Android.Runtime.Register ("isSortEnabled", "()Z", "GetIsSortEnabledHandler")]
			get {
				const string __id = "isSortEnabled.()Z";
				try {
					// The Java boolean is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSortEnabled", "(Z)V", "GetSetSortEnabled_ZHandler")]
			set {
				const string __id = "setSortEnabled.(Z)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Sends the boolean to setSortEnabled; the call returns nothing.
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's dragHandleHitPosition callback, which takes a MotionEvent and
		/// returns an int.
		/// </summary>
		static global::System.Delegate cb_dragHandleHitPosition_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetDragHandleHitPosition_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_dragHandleHitPosition_Landroid_view_MotionEvent_ == null)
				cb_dragHandleHitPosition_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>) n_DragHandleHitPosition_Landroid_view_MotionEvent_);
			return cb_dragHandleHitPosition_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// native_p0 is the JNI reference to the MotionEvent Java passed; it is valid only during
		/// this call.
		/// </summary>
		static int n_DragHandleHitPosition_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the event without taking its reference; a zero reference from Java comes
			// through as a null MotionEvent.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual method lets a C# override compute the position Java receives.
			return __this.DragHandleHitPosition (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='dragHandleHitPosition' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("dragHandleHitPosition", "(Landroid/view/MotionEvent;)I", "GetDragHandleHitPosition_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe int DragHandleHitPosition (global::Android.Views.MotionEvent? p0)
		{
			const string __id = "dragHandleHitPosition.(Landroid/view/MotionEvent;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null event is sent as a Java null; otherwise the event's existing handle is
				// passed, and its ownership does not change.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int comes straight from Java; nothing here checks it against Miss or any
				// other value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's flingHandleHitPosition callback.
		/// </summary>
		static global::System.Delegate cb_flingHandleHitPosition_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetFlingHandleHitPosition_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_flingHandleHitPosition_Landroid_view_MotionEvent_ == null)
				cb_flingHandleHitPosition_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>) n_FlingHandleHitPosition_Landroid_view_MotionEvent_);
			return cb_flingHandleHitPosition_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Receives the Java event for flingHandleHitPosition and returns the managed method's int
		/// to Java.
		/// </summary>
		static int n_FlingHandleHitPosition_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method so an override is used when one exists.
			return __this.FlingHandleHitPosition (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='flingHandleHitPosition' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("flingHandleHitPosition", "(Landroid/view/MotionEvent;)I", "GetFlingHandleHitPosition_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe int FlingHandleHitPosition (global::Android.Views.MotionEvent? p0)
		{
			// Same MotionEvent-to-int signature as dragHandleHitPosition, with a different Java
			// method name.
			const string __id = "flingHandleHitPosition.(Landroid/view/MotionEvent;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns the Java int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onDown callback, needed so GestureDetector events can reach
		/// C# overrides.
		/// </summary>
		static global::System.Delegate cb_onDown_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetOnDown_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDown_Landroid_view_MotionEvent_ == null)
				cb_onDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_OnDown_Landroid_view_MotionEvent_);
			return cb_onDown_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java calls this when onDown reaches a subclass wrapper; the bool result goes back to
		/// Java.
		/// </summary>
		static bool n_OnDown_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The answer comes from the virtual OnDown, so an override decides what Java sees.
			return __this.OnDown (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='onDown' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onDown", "(Landroid/view/MotionEvent;)Z", "GetOnDown_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnDown (global::Android.Views.MotionEvent? p0)
		{
			// (Landroid/view/MotionEvent;)Z takes the down event and returns a boolean.
			const string __id = "onDown.(Landroid/view/MotionEvent;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is passed back as is; GestureDetector counts it when reporting
				// whether the touch was handled.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='onFling' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "")]
		public unsafe bool OnFling (global::Android.Views.MotionEvent? p0, global::Android.Views.MotionEvent? p1, float p2, float p3)
		{
			// The Register attribute names no handler and this method is not virtual, so Java's
			// onFling never reaches C# code and C# subclasses cannot override it.
			const string __id = "onFling.(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// Calls nonvirtually on this Java class, so Java's own onFling in
				// DragSortController runs even on a Java subclass object that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onLongPress callback, which returns nothing.
		/// </summary>
		static global::System.Delegate cb_onLongPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Entry point for onLongPress from Java; it has no result to return.
		/// </summary>
		static void n_OnLongPress_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual OnLongPress, so a C# override can react to the long press.
			__this.OnLongPress (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnLongPress (global::Android.Views.MotionEvent? p0)
		{
			// (Landroid/view/MotionEvent;)V takes the event and returns nothing.
			const string __id = "onLongPress.(Landroid/view/MotionEvent;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the void invoke because onLongPress has no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onScroll callback, which takes two events and two floats.
		/// </summary>
		static global::System.Delegate cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
#pragma warning disable 0169
		static global::System.Delegate GetOnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			if (cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, float, float, bool>) n_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		/// <summary>
		/// Receives two event references and two floats from Java in the order of the Java
		/// signature.
		/// </summary>
		static bool n_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, float p2, float p3)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each event is wrapped separately; either one can be null if Java passed null.
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Argument order is kept as Java gave it, so an override gets the same first and
			// second events and the floats unchanged.
			return __this.OnScroll (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='onScroll' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("onScroll", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
		public virtual unsafe bool OnScroll (global::Android.Views.MotionEvent? p0, global::Android.Views.MotionEvent? p1, float p2, float p3)
		{
			// (Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z takes two MotionEvents and
			// two floats and returns a boolean.
			const string __id = "onScroll.(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// Floats go into JNI float slots with no conversion or rounding.
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// The boolean result is returned to Java as the scroll's handled flag.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onShowPress callback.
		/// </summary>
		static global::System.Delegate cb_onShowPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onShowPress_Landroid_view_MotionEvent_ == null)
				cb_onShowPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnShowPress_Landroid_view_MotionEvent_);
			return cb_onShowPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java calls this for onShowPress; the managed method's result is discarded because the
		/// Java method is void.
		/// </summary>
		static void n_OnShowPress_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnShowPress (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='onShowPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onShowPress", "(Landroid/view/MotionEvent;)V", "GetOnShowPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnShowPress (global::Android.Views.MotionEvent? p0)
		{
			// Binds to onShowPress with signature (Landroid/view/MotionEvent;)V.
			const string __id = "onShowPress.(Landroid/view/MotionEvent;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onSingleTapUp callback.
		/// </summary>
		static global::System.Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_OnSingleTapUp_Landroid_view_MotionEvent_);
			return cb_onSingleTapUp_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Returns the managed OnSingleTapUp result to Java as a boolean.
		/// </summary>
		static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapUp (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='onSingleTapUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent? p0)
		{
			const string __id = "onSingleTapUp.(Landroid/view/MotionEvent;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java result is returned without change.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onTouch callback, which takes a View and a MotionEvent.
		/// </summary>
		static global::System.Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// native_p0 is the touched view and native_p1 the event, both JNI references owned by the
		/// Java caller.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view is wrapped as a plain View, whatever its actual Java class.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnTouch, so a C# override decides whether Java treats the touch as
			// consumed.
			return __this.OnTouch (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View? p0, global::Android.Views.MotionEvent? p1)
		{
			// (Landroid/view/View;Landroid/view/MotionEvent;)Z takes the view and the event and
			// returns a boolean.
			const string __id = "onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Two slots: the view first, then the event, each as a handle or as zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Under View.OnTouchListener, a true result tells Android the touch event was
				// consumed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's setClickRemoveId callback.
		/// </summary>
		static global::System.Delegate cb_setClickRemoveId_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetClickRemoveId_IHandler ()
		{
			if (cb_setClickRemoveId_I == null)
				cb_setClickRemoveId_I = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetClickRemoveId_I);
			return cb_setClickRemoveId_I;
		}

		/// <summary>
		/// Passes the int Java sent to setClickRemoveId on to the managed method.
		/// </summary>
		static void n_SetClickRemoveId_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClickRemoveId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='setClickRemoveId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setClickRemoveId", "(I)V", "GetSetClickRemoveId_IHandler")]
		public virtual unsafe void SetClickRemoveId (int p0)
		{
			// (I)V takes one int and returns nothing; the value is passed as it is.
			const string __id = "setClickRemoveId.(I)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The id is passed without any check that a view with that id exists.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's setDragHandleId callback.
		/// </summary>
		static global::System.Delegate cb_setDragHandleId_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetDragHandleId_IHandler ()
		{
			if (cb_setDragHandleId_I == null)
				cb_setDragHandleId_I = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetDragHandleId_I);
			return cb_setDragHandleId_I;
		}

		/// <summary>
		/// Forwards Java's setDragHandleId argument to the virtual method, so an override sees the
		/// id first.
		/// </summary>
		static void n_SetDragHandleId_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDragHandleId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='setDragHandleId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDragHandleId", "(I)V", "GetSetDragHandleId_IHandler")]
		public virtual unsafe void SetDragHandleId (int p0)
		{
			// Same (I)V form as setClickRemoveId, for the Java method setDragHandleId.
			const string __id = "setDragHandleId.(I)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's setFlingHandleId callback.
		/// </summary>
		static global::System.Delegate cb_setFlingHandleId_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetFlingHandleId_IHandler ()
		{
			if (cb_setFlingHandleId_I == null)
				cb_setFlingHandleId_I = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetFlingHandleId_I);
			return cb_setFlingHandleId_I;
		}

		/// <summary>
		/// Forwards Java's setFlingHandleId argument to the virtual managed method.
		/// </summary>
		static void n_SetFlingHandleId_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlingHandleId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='setFlingHandleId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFlingHandleId", "(I)V", "GetSetFlingHandleId_IHandler")]
		public virtual unsafe void SetFlingHandleId (int p0)
		{
			// Binds to Java's setFlingHandleId; only the method name differs from the other id
			// setters.
			const string __id = "setFlingHandleId.(I)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's startDrag callback, which takes three ints and returns a
		/// boolean.
		/// </summary>
		static global::System.Delegate cb_startDrag_III;
#pragma warning disable 0169
		static global::System.Delegate GetStartDrag_IIIHandler ()
		{
			if (cb_startDrag_III == null)
				cb_startDrag_III = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int, int, int, bool>) n_StartDrag_III);
			return cb_startDrag_III;
		}

		/// <summary>
		/// Receives Java's three ints in signature order and returns the managed StartDrag result.
		/// </summary>
		static bool n_StartDrag_III (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An override of StartDrag gets the same three ints and decides the boolean Java
			// receives.
			return __this.StartDrag (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='startDrag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("startDrag", "(III)Z", "GetStartDrag_IIIHandler")]
		public virtual unsafe bool StartDrag (int p0, int p1, int p2)
		{
			// (III)Z takes three ints and returns a boolean; the meaning of each int is defined by
			// the Java class.
			const string __id = "startDrag.(III)Z";
			try {
				// Slot order follows the parameter order, so swapping p0, p1 and p2 here would
				// change which Java parameter gets which value.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The boolean is returned as Java reports it.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's startDragPosition callback.
		/// </summary>
		static global::System.Delegate cb_startDragPosition_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetStartDragPosition_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_startDragPosition_Landroid_view_MotionEvent_ == null)
				cb_startDragPosition_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>) n_StartDragPosition_Landroid_view_MotionEvent_);
			return cb_startDragPosition_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Returns the managed StartDragPosition result to Java for the event Java passed.
		/// </summary>
		static int n_StartDragPosition_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartDragPosition (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='startDragPosition' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("startDragPosition", "(Landroid/view/MotionEvent;)I", "GetStartDragPosition_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe int StartDragPosition (global::Android.Views.MotionEvent? p0)
		{
			// Takes a MotionEvent and returns an int, with signature
			// (Landroid/view/MotionEvent;)I.
			const string __id = "startDragPosition.(Landroid/view/MotionEvent;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is returned without any range check.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's startFlingPosition callback.
		/// </summary>
		static global::System.Delegate cb_startFlingPosition_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetStartFlingPosition_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_startFlingPosition_Landroid_view_MotionEvent_ == null)
				cb_startFlingPosition_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>) n_StartFlingPosition_Landroid_view_MotionEvent_);
			return cb_startFlingPosition_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Receives the event for startFlingPosition and returns the int computed on the managed
		/// side.
		/// </summary>
		static int n_StartFlingPosition_Landroid_view_MotionEvent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartFlingPosition (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='startFlingPosition' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("startFlingPosition", "(Landroid/view/MotionEvent;)I", "GetStartFlingPosition_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe int StartFlingPosition (global::Android.Views.MotionEvent? p0)
		{
			// Same MotionEvent-to-int form as startDragPosition, bound to startFlingPosition.
			const string __id = "startFlingPosition.(Landroid/view/MotionEvent;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's viewIdHitPosition callback, which takes an event and an int.
		/// </summary>
		static global::System.Delegate cb_viewIdHitPosition_Landroid_view_MotionEvent_I;
#pragma warning disable 0169
		static global::System.Delegate GetViewIdHitPosition_Landroid_view_MotionEvent_IHandler ()
		{
			if (cb_viewIdHitPosition_Landroid_view_MotionEvent_I == null)
				cb_viewIdHitPosition_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int>) n_ViewIdHitPosition_Landroid_view_MotionEvent_I);
			return cb_viewIdHitPosition_Landroid_view_MotionEvent_I;
		}

		/// <summary>
		/// native_p0 is the event reference and p1 the int, both passed as Java gave them.
		/// </summary>
		static int n_ViewIdHitPosition_Landroid_view_MotionEvent_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int p1)
		{
			global::Com.Selvanor.Android.Dslv.DragSortController __this = global::Java.Lang.Object.GetObject<global::Com.Selvanor.Android.Dslv.DragSortController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// An override receives the wrapped event and the int and returns the position Java
			// gets.
			return __this.ViewIdHitPosition (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/method[@name='viewIdHitPosition' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("viewIdHitPosition", "(Landroid/view/MotionEvent;I)I", "GetViewIdHitPosition_Landroid_view_MotionEvent_IHandler")]
		public virtual unsafe int ViewIdHitPosition (global::Android.Views.MotionEvent? p0, int p1)
		{
			const string __id = "viewIdHitPosition.(Landroid/view/MotionEvent;I)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int goes in the second slot, after the event, matching the JNI signature.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Returns Java's int unchanged; nothing here compares it with Miss.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/field[@name='CLICK_REMOVE']"
		[global::Android.Runtime.Register ("CLICK_REMOVE")]
		public const int ClickRemove = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/field[@name='FLING_REMOVE']"
		[global::Android.Runtime.Register ("FLING_REMOVE")]
		public const int FlingRemove = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/field[@name='MISS']"
		[global::Android.Runtime.Register ("MISS")]
		public const int Miss = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortController']/field[@name='ON_DRAG']"
		[global::Android.Runtime.Register ("ON_DRAG")]
		public const int OnDrag = (int) 1;

	}
}

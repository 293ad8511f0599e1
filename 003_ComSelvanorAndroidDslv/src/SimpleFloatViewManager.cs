/*
 * Binds the Java class com/selvanor/android/dslv/SimpleFloatViewManager to .NET as an
 * implementation of DragSortListView.IFloatViewManager. The peer members, looked up once from the
 * class's JNI name, supply the Java class handle and the managed type to the overrides below. Each
 * of the three float-view methods packs its arguments into a stack array of JNI values. It then
 * calls the Java method with that name and signature virtually on this object, so a Java override
 * runs in place of the base code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvanor.Android.Dslv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='SimpleFloatViewManager']"
	[global::Android.Runtime.Register ("com/selvanor/android/dslv/SimpleFloatViewManager", DoNotGenerateAcw=true)]
	public class SimpleFloatViewManager : global::Java.Lang.Object, global::Com.Selvanor.Android.Dslv.DragSortListView.IFloatViewManager
	{
		/// <summary>
		/// The Java class that makes the floating copy of a dragged row; DragSortController
		/// extends it and hides class_ref with its own.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selvanor/android/dslv/SimpleFloatViewManager", typeof (global::Com.Selvanor.Android.Dslv.SimpleFloatViewManager));

		/// <summary>
		/// The raw JNI handle of the Java class, read from the peer members; ThresholdClass returns
		/// the same handle.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's members, so the calls below resolve against
		/// com/selvanor/android/dslv/SimpleFloatViewManager.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells whether this wrapper takes over
		/// the JNI reference or makes its own.
		/// </summary>
		protected SimpleFloatViewManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='SimpleFloatViewManager']/method[@name='onCreateFloatView' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onCreateFloatView", "(I)Landroid/view/View;", "")]
		public virtual unsafe global::Android.Views.View OnCreateFloatView (int p0)
		{
			// The method name joined to its JNI signature: one int in, an android.view.View out;
			// it must agree with the Register attribute above.
			const string __id = "onCreateFloatView.(I)Landroid/view/View;";
			// One slot per Java parameter, on the stack, so the call allocates nothing on the
			// heap; stackalloc is why the method is unsafe.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The local reference that comes back is handed over to the managed wrapper, which
			// releases it; a null result from Java gives null here.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='SimpleFloatViewManager']/method[@name='onDragFloatView' and count(parameter)=3]"
		[global::Android.Runtime.Register ("onDragFloatView", "(Landroid/view/View;Landroid/graphics/Point;Landroid/graphics/Point;)V", "")]
		public virtual unsafe void OnDragFloatView (global::Android.Views.View p0, global::Android.Graphics.Point p1, global::Android.Graphics.Point p2)
		{
			const string __id = "onDragFloatView.(Landroid/view/View;Landroid/graphics/Point;Landroid/graphics/Point;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// A null argument is passed to Java as a zero handle, which Java sees as null;
			// otherwise the wrapper's own handle is passed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// A virtual void call, so a subclass's Java override is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='SimpleFloatViewManager']/method[@name='onDestroyFloatView' and count(parameter)=1]"
		[global::Android.Runtime.Register ("onDestroyFloatView", "(Landroid/view/View;)V", "")]
		public virtual unsafe void OnDestroyFloatView (global::Android.Views.View p0)
		{
			const string __id = "onDestroyFloatView.(Landroid/view/View;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The same null-to-zero-handle mapping as in OnDragFloatView.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}

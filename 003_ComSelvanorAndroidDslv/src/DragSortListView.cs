/*
 * Exposes the Java drag-and-sort list to C#: each property and method packs its arguments into JNI
 * values and calls the Java method named by its id through the shared _members. The constructor
 * makes a Java object only when none backs this instance yet. Listeners cross as Java object
 * handles, and the Drag event wraps the Java drag listener so C# handlers receive each drag
 * callback's two ints as DragEventArgs, with the list as sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvanor.Android.Dslv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvanor.android.dslv']/class[@name='DragSortListView']"
	[global::Android.Runtime.Register ("com/selvanor/android/dslv/DragSortListView", DoNotGenerateAcw=true)]
	public class DragSortListView : global::Android.Widget.ListView
	{
		/// <summary>
		/// The list whose rows are dragged to a new place; the Java class moves the floating row,
		/// and reports the move to its drag and drop listeners.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selvanor/android/dslv/DragSortListView", typeof (global::Com.Selvanor.Android.Dslv.DragSortListView));

		/// <summary>
		/// The Java class handle, read from the peer type that _members holds.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every call below goes through these members, which resolve and cache the Java method
		/// ids.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two give the base class the Java class and managed type this binding stands for.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The base is the stand-in's ListView, which keeps the view's managed state from the
		/// context; the Java instance is created after it as in the other constructors.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DragSortListView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (p0, p1)
		{
			// A nonzero handle means a Java object already backs this instance, so a second one
			// must not be made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Two slots on the stack, one per Java constructor argument, freed when the
			// constructor returns.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null argument is passed to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The runtime type is passed so that a managed subclass gets its own Java class, not
			// the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
			// The handle is bound to this instance before FinishCreateInstance, which completes
			// construction of the Java object.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// A getter without arguments passes null for the argument array; the id pairs the Java
		/// name with its signature.
		/// </summary>
		public virtual unsafe bool DragEnabled {
			[global::Android.Runtime.Register ("isDragEnabled", "()Z", "")]
			get {
				const string __id = "isDragEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDragEnabled", "(Z)V", "")]
			set {
				const string __id = "setDragEnabled.(Z)V";
				// The new value is the only argument of the Java setter.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A Java float ("F") is read through the Single call and crosses as a C# float.
		/// </summary>
		public virtual unsafe float FloatAlpha {
			[global::Android.Runtime.Register ("getFloatAlpha", "()F", "")]
			get {
				const string __id = "getFloatAlpha.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setFloatAlpha", "(F)V", "")]
			set {
				const string __id = "setFloatAlpha.(F)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Only passes the value on; its meaning is up to the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("setDragScrollStart", "(F)V", "")]
		public virtual unsafe void SetDragScrollStart (float p0)
		{
			const string __id = "setDragScrollStart.(F)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Any manager passed must derive from Java.Lang.Object, or the cast throws
		/// InvalidCastException; null clears it on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setFloatViewManager", "(Lcom/selvanor/android/dslv/DragSortListView$FloatViewManager;)V", "")]
		public virtual unsafe void SetFloatViewManager (global::Com.Selvanor.Android.Dslv.DragSortListView.IFloatViewManager p0)
		{
			const string __id = "setFloatViewManager.(Lcom/selvanor/android/dslv/DragSortListView$FloatViewManager;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Replaces the Java drag listener; the Drag event uses this same call.
		/// </summary>
		[global::Android.Runtime.Register ("setDragListener", "(Lcom/selvanor/android/dslv/DragSortListView$DragListener;)V", "")]
		public virtual unsafe void SetDragListener (global::Com.Selvanor.Android.Dslv.DragSortListView.IDragListener p0)
		{
			const string __id = "setDragListener.(Lcom/selvanor/android/dslv/DragSortListView$DragListener;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// No event wraps the drop listener, so a Java-backed IDropListener is handed over here
		/// directly.
		/// </summary>
		[global::Android.Runtime.Register ("setDropListener", "(Lcom/selvanor/android/dslv/DragSortListView$DropListener;)V", "")]
		public virtual unsafe void SetDropListener (global::Com.Selvanor.Android.Dslv.DragSortListView.IDropListener p0)
		{
			const string __id = "setDropListener.(Lcom/selvanor/android/dslv/DragSortListView$DropListener;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// All Drag handlers share one listener object, handed to Java with the first handler and
		/// taken back when the last one is removed.
		/// </summary>
		IDragListenerImplementor drag_implementor;

		/// <summary>
		/// The first handler added creates the shared listener and registers it with Java before
		/// the handler is attached.
		/// </summary>
		public event EventHandler<DragEventArgs> Drag {
			add {
				if (drag_implementor == null) {
					drag_implementor = new IDragListenerImplementor (this);
					SetDragListener (drag_implementor);
				}
				drag_implementor.Handler += value;
			}
			// Removing with no listener is ignored; once the last handler is gone the listener is
			// dropped and Java's is set to null.
			remove {
				if (drag_implementor == null)
					return;
				drag_implementor.Handler -= value;
				if (drag_implementor.Handler == null) {
					drag_implementor = null;
					SetDragListener (null);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvanor.android.dslv']/interface[@name='DragSortListView.DragListener']"
		[global::Android.Runtime.Register ("com/selvanor/android/dslv/DragSortListView$DragListener", "", "")]
		public interface IDragListener : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// "(II)V": two Java ints in, no result; they become DragEventArgs P0 and P1.
			/// </summary>
			[global::Android.Runtime.Register ("drag", "(II)V", "")]
			void Drag (int p0, int p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvanor.android.dslv']/interface[@name='DragSortListView.DropListener']"
		[global::Android.Runtime.Register ("com/selvanor/android/dslv/DragSortListView$DropListener", "", "")]
		public interface IDropListener : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// Two Java ints in, no result.
			/// </summary>
			[global::Android.Runtime.Register ("drop", "(II)V", "")]
			void Drop (int p0, int p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvanor.android.dslv']/interface[@name='DragSortListView.FloatViewManager']"
		[global::Android.Runtime.Register ("com/selvanor/android/dslv/DragSortListView$FloatViewManager", "", "")]
		public interface IFloatViewManager : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// Takes a Java int and must return the View to float.
			/// </summary>
			[global::Android.Runtime.Register ("onCreateFloatView", "(I)Landroid/view/View;", "")]
			global::Android.Views.View OnCreateFloatView (int p0);

			/// <summary>
			/// Gets the floating view and two points, with no result.
			/// </summary>
			[global::Android.Runtime.Register ("onDragFloatView", "(Landroid/view/View;Landroid/graphics/Point;Landroid/graphics/Point;)V", "")]
			void OnDragFloatView (global::Android.Views.View p0, global::Android.Graphics.Point p1, global::Android.Graphics.Point p2);

			/// <summary>
			/// Gets back the floating view that is done with.
			/// </summary>
			[global::Android.Runtime.Register ("onDestroyFloatView", "(Landroid/view/View;)V", "")]
			void OnDestroyFloatView (global::Android.Views.View p0);
		}

		/// <summary>The arguments of DragListener.drag: the row's position before and after the move.</summary>
		public partial class DragEventArgs : global::System.EventArgs {

			/// <summary>
			/// The two values are kept in the order Java passed them.
			/// </summary>
			public DragEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>The DragListener that Java calls; it raises Drag with the list as sender.</summary>
		[global::Android.Runtime.Register ("mono/com/selvanor/android/dslv/DragSortListView_DragListenerImplementor")]
		internal sealed partial class IDragListenerImplementor : global::Java.Lang.Object, IDragListener {

			/// <summary>
			/// The object that handlers receive as sender; the Drag event passes the list.
			/// </summary>
			object sender;

			public IDragListenerImplementor (object sender)
			{
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler<DragEventArgs> Handler;
#pragma warning restore 0649

			/// <summary>
			/// Copying the delegate first keeps a handler removed between the check and the call
			/// from causing a null call.
			/// </summary>
			public void Drag (int p0, int p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new DragEventArgs (p0, p1));
			}
		}
	}
}

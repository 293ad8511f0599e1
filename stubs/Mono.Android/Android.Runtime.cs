// Stand-in for Mono.Android's Android.Runtime: the binding plumbing, with no Java VM behind it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public static class Extensions
    {
        /// <summary>A plain cast: every "Java" object here is the managed object itself.</summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            return (TResult)(object)instance;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>Resource ids are compile-time constants here; there is nothing to update.</summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception that escapes a message on the UI thread.</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>A new start of the host has no handlers of the last.</summary>
        internal static void Reset() => UnhandledExceptionRaiser = null;

        internal static bool Raise(Exception e)
        {
            var handler = UnhandledExceptionRaiser;
            if (handler == null)
                return false;
            var args = new RaiseThrowableEventArgs(e);
            handler(null, args);
            return args.Handled;
        }
    }

    /// <summary>Names a Java class or member; read by nothing here.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// Both constructors drop their arguments, and the class has no Name, Signature or
        /// Connector properties, unlike Mono.Android's, which keeps them for the binding generator
        /// and the runtime.
        /// </summary>
        public RegisterAttribute(string name) { }
        public RegisterAttribute(string name, string signature, string connector) { }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>A JNI call argument; there is no Java to hand it to.</summary>
    public struct JValue
    {
        public JValue(IJavaObject value) { }
        public JValue(bool value) { }
        public JValue(int value) { }
        public JValue(long value) { }
        public JValue(IntPtr value) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// In this stub the delegate comes back unchanged, unlike Mono.Android, which wraps it so
        /// that an exception thrown inside it is handed to the app's unhandled-exception handling
        /// instead of crossing back into Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>JNI with no Java VM: every handle is zero, every call returns zero, null or false.</summary>
    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname) => IntPtr.Zero;
        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle) => IntPtr.Zero;
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => IntPtr.Zero;
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => IntPtr.Zero;
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => IntPtr.Zero;
        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
        public static string GetClassNameFromInstance(IntPtr jobject) => null;
        public static string GetJniName(Type type) => null;
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;
        public static IntPtr NewGlobalRef(IntPtr jobject) => IntPtr.Zero;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => IntPtr.Zero;
        public static IntPtr CreateInstance(Type type, string signature, params JValue[] constructorParameters) => IntPtr.Zero;
        public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
        public static IntPtr NewString(string text) => IntPtr.Zero;
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
        public static IntPtr NewArray(byte[] array) => IntPtr.Zero;
        public static IntPtr NewArray(string[] array) => IntPtr.Zero;
        public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
        public static void CopyArray(byte[] src, IntPtr dest) { }
        public static void CopyArray(IntPtr src, byte[] dest) { }
        public static void CopyArray(IntPtr src, string[] dest) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => false;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => false;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => false;
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) => 0;
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => false;
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => 0;
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { }
    }

    public sealed class JavaArray<T> : JavaList<T>
    {
        /// <summary>
        /// Gives null for every handle, unlike Mono.Android, which gives null only for a zero
        /// handle and otherwise wraps the Java array.
        /// </summary>
        public static new JavaArray<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public sealed class JavaCollection<T> : Java.Lang.Object
    {
        /// <summary>
        /// Like the other FromJniHandle and ToLocalJniHandle methods in this stub, this one
        /// converts nothing: FromJniHandle always gives null and ToLocalJniHandle always gives a
        /// zero handle, whereas Mono.Android wraps or creates the Java collection.
        /// </summary>
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
    }

    public class JavaDictionary<K, V> : Java.Lang.Object
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
    }

    public class JavaSet<T> : Java.Lang.Object
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
    }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    /// <summary>java.util.ArrayList as a plain managed list.</summary>
    public class JavaList : Java.Lang.Object, IList
    {
        protected readonly List<object> items = new List<object>();

        /// <summary>
        /// Gives null even for a non-zero handle, so a list can only be built by adding managed
        /// items, not by wrapping a java.util.List.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList items) => IntPtr.Zero;

        public int Count => items.Count;
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        object IList.this[int index] { get => items[index]; set => items[index] = value; }
        public int Add(object item) { items.Add(item); return items.Count - 1; }
        public void Clear() => items.Clear();
        public bool Contains(object item) => items.Contains(item);
        public int IndexOf(object item) => items.IndexOf(item);
        public void Insert(int index, object item) => items.Insert(index, item);
        public void Remove(object item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class JavaList<T> : JavaList, IList<T>
    {
        public JavaList() { }
        public JavaList(IEnumerable<T> items) { foreach (var item in items) Add(item); }

        /// <summary>
        /// Gives null for every handle, unlike Mono.Android, which wraps a non-zero handle in a
        /// JavaList&lt;T&gt;.
        /// </summary>
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;

        public T this[int index] { get => (T)items[index]; set => items[index] = value; }
        public void Add(T item) => items.Add(item);
        public bool Contains(T item) => items.Contains(item);
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) => items.Insert(index, item);
        public bool Remove(T item) => items.Remove(item);
        public void CopyTo(T[] array, int index) { foreach (var item in items) array[index++] = (T)item; }
        public IEnumerator<T> GetEnumerator() { foreach (var item in items) yield return (T)item; }
    }
}

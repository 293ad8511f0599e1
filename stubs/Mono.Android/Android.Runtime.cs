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

    /// <summary>java.util.ArrayList as a plain managed list.</summary>
    public class JavaList : Java.Lang.Object, IList
    {
        protected readonly List<object> items = new List<object>();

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

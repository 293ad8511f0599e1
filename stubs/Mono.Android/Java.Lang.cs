// Stand-in for Mono.Android's Java.Lang types: a plain managed base with no Java VM behind it.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IDisposable, IJavaObject, Java.Interop.IJavaPeerable
    {
        public IntPtr Handle { get; protected set; }

        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        /// <summary>
        /// Null here; in Mono.Android each bound class returns its JniPeerMembers, through which
        /// its Java methods are invoked.
        /// </summary>
        public virtual Java.Interop.JniPeerMembers JniPeerMembers => null;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        /// <summary>No Java object stands behind a handle here, so there is none to wrap.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class => null;

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => null;

        /// <summary>There is no Java class behind the object; its fields are never found.</summary>
        public Class Class => new Class();

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(int value) => new Boxed(value);
        public static implicit operator Object(bool value) => new Boxed(value);
        public static implicit operator Object(string value) => value == null ? null : new Boxed(value);

        /// <summary>
        /// Only a Boxed object converts: any other Object throws InvalidCastException, and a null
        /// one throws NullReferenceException, unlike Mono.Android, which converts any Java Integer.
        /// </summary>
        public static explicit operator int(Object value) => Convert.ToInt32(((Boxed)value).Value, CultureInfo.InvariantCulture);
        public static explicit operator string(Object value) => value?.ToString();
    }

    /// <summary>A .NET value handed where a Java object is expected (Integer, Boolean, String).</summary>
    internal sealed class Boxed : Object
    {
        internal readonly object Value;
        internal Boxed(object value) { Value = value; }
        public override string ToString() => Convert.ToString(Value, CultureInfo.InvariantCulture);
    }

    public sealed class Class : Object
    {
        /// <summary>
        /// Null for every name, where Java's getDeclaredField throws NoSuchFieldException for a
        /// field it can't find.
        /// </summary>
        public Java.Lang.Reflect.Field GetDeclaredField(string name) => null;
    }

    public interface IRunnable
    {
        void Run();
    }

    /// <summary>Runs Run on a background thread of its own.</summary>
    public class Thread : Object, IRunnable
    {
        private System.Threading.Thread thread;

        public virtual void Run() { }

        public void Start()
        {
            // A background thread, so it won't keep the process alive, unlike a Java thread
            // started from a non-daemon one.
            thread = new System.Threading.Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void Join() => thread?.Join();
    }

    public interface ICloneable : IJavaObject
    {
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class StringBuilder : Object
    {
    }

    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }

        public IntPtr Handle => IntPtr.Zero;

        public void Dispose() { }

        public void PrintStackTrace()
        {
            Console.Error.WriteLine(ToString());
        }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }
    }

    public sealed class Integer : Object
    {
        public static int ParseInt(string s)
        {
            if (s != null && int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var value))
                return value;
            throw new NumberFormatException("For input string: \"" + s + "\"");
        }
    }

    public interface ICharSequence
    {
    }

    public sealed class String : Object, ICharSequence
    {
        private readonly string value;

        public String(string value) { this.value = value; }

        public override string ToString() => value;
    }

    public sealed class Math : Object
    {
        public static int Round(float a) => (int)System.Math.Floor(a + 0.5f);
        public static float Abs(float a) => System.Math.Abs(a);
    }

    public sealed class JavaSystem : Object
    {
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}

namespace Java.Lang.Reflect
{
    public class AccessibleObject : Java.Lang.Object
    {
        public bool Accessible { get; set; }
    }

    public sealed class Field : AccessibleObject
    {
        public void SetBoolean(Java.Lang.Object obj, bool value) { }
    }
}

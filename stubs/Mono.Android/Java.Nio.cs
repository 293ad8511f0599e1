// Stand-in for Mono.Android's Java.Nio: buffers of plain managed arrays (byte order is kept but
// has no effect, as nothing reads the bytes).
namespace Java.Nio
{
    public abstract class Buffer : Java.Lang.Object
    {
        protected int position;

        public Buffer Position(int newPosition)
        {
            position = newPosition;
            return this;
        }
    }

    public sealed class ByteOrder : Java.Lang.Object
    {
        private static readonly ByteOrder native = new ByteOrder();

        private ByteOrder() { }

        public static ByteOrder NativeOrder() => native;
    }

    public class ByteBuffer : Buffer
    {
        private readonly int capacity;

        private ByteBuffer(int capacity) { this.capacity = capacity; }

        public static ByteBuffer AllocateDirect(int capacity) => new ByteBuffer(capacity);

        public ByteBuffer Order(ByteOrder bo) => this;

        /// <summary>
        /// A new array sized to the remaining bytes over four (capacity 32, position 8: 6 floats)
        /// that shares no storage with this buffer, unlike Java's view.
        /// </summary>
        public FloatBuffer AsFloatBuffer() => new FloatBuffer((capacity - position) / 4);
    }

    public class FloatBuffer : Buffer
    {
        private readonly float[] values;

        internal FloatBuffer(int capacity) { values = new float[capacity]; }

        public FloatBuffer Put(float[] src)
        {
            if (src.Length > values.Length - position)
                throw new BufferOverflowException();
            src.CopyTo(values, position);
            position += src.Length;
            return this;
        }
    }

    public class BufferOverflowException : Java.Lang.RuntimeException
    {
        public BufferOverflowException() : base("buffer overflow") { }
    }
}

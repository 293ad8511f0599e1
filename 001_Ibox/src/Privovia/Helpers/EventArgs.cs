using System;

namespace Privovia.Helpers
{
    public class EventArgs<T> : EventArgs
    {
        public T Value { get; private set; }

        public EventArgs(T value)
        {
            Value = value;
        }
    }

    public static class EventArgsExtensions
    {
        /// <summary>
        /// Makes the arguments for raising the handler with a value.
        /// </summary>
        public static EventArgs<T> CreateArgs<T>(this EventHandler<EventArgs<T>> handler, T value)
        {
            return new EventArgs<T>(value);
        }
    }
}

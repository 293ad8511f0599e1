/*
 * A process-wide key-value store reached through a single instance. Reference types go through Get
 * and Put, and value types through the defaulting pair; putting an existing id overwrites it.
 */
using System.Collections.Generic;

namespace Source.Privovia.Helpers
{
    public class GenericStore
	{
		private readonly Dictionary<string, object> _store = new Dictionary<string, object>();
		private static GenericStore _singleton = new GenericStore();

		private GenericStore() { }

		public T Get<T>(string id) where T :class
		{
			// Throws KeyNotFoundException for a missing id, and InvalidCastException if the stored
			// object is not a T.
			return (T)_store[id];
		}

		public void Put<T>(string id, T value) where T :class
		{
			_store[id] = value;
		}


		public T GetValueType<T>(string id, T defaultValue)
		{
			T valSafe = defaultValue;
			try
			{
				// A missing key returns defaultValue, but a stored value of another type still
				// throws InvalidCastException when unboxed.
				valSafe = (T)_store[id];
			}
			catch (KeyNotFoundException)
			{
				System.Console.WriteLine("Key " + id + " was not found. But that is okay");
			}

			return valSafe;
		}

		public void PutValueType<T>(string id, T value)
		{
			_store[id] = value;
		}

		public bool Contains(string key)
		{
			return _store.ContainsKey(key);
		}

		public static GenericStore Singleton
		{
			get
			{
				return _singleton;
			}
		}
	}
}

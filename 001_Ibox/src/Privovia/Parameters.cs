/*
 * Untyped model passed between controllers and views, holding values, callbacks and event handlers
 * in three separate maps. Values are looked up leniently, so a missing key or wrong type yields a
 * default. Actions and events follow dictionary rules, so adding an existing key throws.
 */
using System;
using System.Collections.Generic;

namespace Privovia
{
    public class Parameters
    {
        private Dictionary<string, object> store;
        private Dictionary<string, Delegate> actions;
        private Dictionary<string, Delegate> events; 

        public Parameters()
        {
            store = new Dictionary<string, object>();
            actions = new Dictionary<string, Delegate>();
            events = new Dictionary<string, Delegate>();
        }

        public void Put(string key, object value)
        {
            store[key] = value;
        }

        /// <summary>
        /// Example: after Put("n", 5), Get&lt;int&gt;("n") is 5, Get&lt;long&gt;("n") is 0 because
        /// a boxed int is not a long, and Get&lt;string&gt;("missing") is null.
        /// </summary>
        public T Get<T>(string key)
        {
            if (store.ContainsKey(key) && store[key] is T)
                return (T) store[key];
            
            return default(T);
        }

        public T Get<T>(string key, T defaultValue)
        {
            if (store.ContainsKey(key) && store[key] is T)
                return (T)store[key];

            return defaultValue;
        }

        /// <summary>
        /// Add throws ArgumentException if the key is already used by any action, including ones
        /// added through the Action overload, since both share one map.
        /// </summary>
        public void PutAction<T>(string key, Func<T> action)
        {
            actions.Add(key, action);
        }

        public void PutAction(string key, Action action)
        {
            actions.Add(key, action);
        }

        /// <summary>
        /// Throws KeyNotFoundException for a missing key and InvalidCastException if the key holds
        /// a Func&lt;T&gt;; the generic GetAction returns null instead.
        /// </summary>
        public Action GetAction(string key)
        {
            return (Action)actions[key];
        }

        public Func<T> GetAction<T>(string key)
        {
            if (actions.ContainsKey(key) && actions[key] is Func<T>)
                return (Func<T>)actions[key];
            else
                return null;
        }

        public void PutEvent<T>(string key, Action<T> handler) {
            events.Add(key, handler);
        }

        public void PutEvent<T1,T2>(string key, Action<T1, T2> handler)
        {
            events.Add(key, handler);
        }

        /// <summary>
        /// Does nothing when no handler is registered or it was registered with a different
        /// parameter type, so a mismatched T fails silently. Example: after
        /// PutEvent&lt;int&gt;("e", h), CallEvent&lt;long&gt;("e", 1) does not call h.
        /// </summary>
        public void CallEvent<T>(string key, T parameter = default(T))
        {
            if(!events.ContainsKey(key) || events[key] == null || !(events[key] is Action<T>))
                return;            
            ((Action<T>)events[key]).Invoke(parameter);
        }

        public void CallEvent<T1,T2>(string key, T1 p1 = default(T1), T2 p2 = default (T2))
        {
            if (!events.ContainsKey(key) || events[key] == null || !(events[key] is Action<T1,T2>))
                return;
            ((Action<T1,T2>)events[key]).Invoke(p1,p2);
        }
    }
}

/*
 * Keyed registry of shared objects and parameterless callbacks, handed by the container to each
 * controller, with a logger created alongside it. Objects are stored untyped and are checked
 * against the requested type when retrieved.
 */
using System;
using System.Collections.Generic;
using Privovia;
using Privovia.Tools;

namespace Privovia
{
    public class DependencyContainer
    {
        //member variables
        private Dictionary<string, object> Table;
        private Dictionary<string, Delegate> Actions;

        private Logging Logger;

        //Constructor
        public DependencyContainer()
        {
            Table = new Dictionary<string, object>();
            Actions = new Dictionary<string, Delegate>();
            Logger = new Logging();
        }

        /// <summary>
        /// Replaces an existing callback for the key instead of throwing on a duplicate.
        /// </summary>
        public void SetAction(string key, Action action)
        {
            if (Actions.ContainsKey(key))
                Actions[key] = action;
            else
                Actions.Add(key, action);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown key, unlike Get&lt;T&gt;, which throws
        /// ArgumentException.
        /// </summary>
        public Action GetAction(string key)
        {
            return (Action)Actions[key];
        }

        /// <summary>
        /// Overwrites any existing entry under the same id.
        /// </summary>
        public void Set(string id, Object dep)
        {
            Table[id] = dep;
        }


        /// <summary>
        /// Fails loudly rather than returning a default. A missing id and an object not assignable
        /// to T both throw ArgumentException, and the message names the stored and requested types.
        /// </summary>
        public T Get<T>(string id)
        {
            if (!Table.ContainsKey(id))
                throw new ArgumentException("There is no dependency object registered for '" + id + "'");
            var foundType = Table[id].GetType();
            if (!(Table[id] is T))
                throw new ArgumentException("The dependency object for '" + id + "' of type '" + foundType.FullName +
                                            "' cannot be cast as '" + typeof(T).FullName + "'");

            return (T)Table[id];
        }

        public Logging GetLogger()
        {
            return Logger;
        }

        public void Log(string str)
        {
            Logger.Log(str);
        }
    }
}

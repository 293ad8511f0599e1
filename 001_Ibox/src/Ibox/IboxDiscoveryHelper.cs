using System;
using Ibox;
using Privovia;
using Privovia.Tools;
using Newtonsoft.Json;
using RestSharp;

namespace Ibox
{
    /// <summary>
    /// Directs a scan for heating servers on the local network.
    /// </summary>
    public abstract class IboxDiscoveryHelper
    {
        /// <summary>
        /// Handlers added with += are invoked through FireOnError. Invoking does nothing when no
        /// handler is attached.
        /// </summary>
        public event Action<string> OnError;
        /// <summary>
        /// A single delegate, so assigning it replaces any earlier listener.
        /// </summary>
        public Action<IboxService[]> OnListUpdate;

        public string ServiceName = "daldavo-server";
        /// <summary>
        /// The array includes a null entry alongside the service name.
        /// </summary>
        public string[] CompatibleServiceNames = { "daldavo-server", null };

        /// <summary>
        /// Set by implementations. The base class never reads or writes it.
        /// </summary>
        public bool Searching;

        public IboxDiscoveryHelper()
        {
        }

        /// <summary>
        /// Calls the callback that has been registered.
        /// </summary>
        /// <param name="param">Parameter.</param>
        protected void FireOnListUpdate(IboxService[] param)
        {
            // Without this check, an update arriving before a listener is assigned would throw
            // NullReferenceException.
            if (OnListUpdate != null)
            {
                OnListUpdate(param);
            }
        }

        protected void FireOnError(string msg)
        {
            if (OnError != null)
            {
                OnError(msg);
            }
        }

        /// <summary>
        /// Starts a local network scan.
        /// </summary>
        public abstract void StartScan();


        /// <summary>
        /// Stops scanning.
        /// </summary>
        public abstract void StopScan();


        /// <summary>
        /// Resolves the service at index <paramref name="id"/> and calls the <paramref name="callback"/> when it is resolved.
        /// </summary>
        /// <param name="id">Index of the service</param>
        /// <param name="callback">Callback to be invoked when resolved</param>
        /// <param name="timeout">Timeout</param>
        public abstract void ResolveService(int id, Action<ResolvedIboxService> callback, double timeout);

        /// <summary>
        /// Resets service discovery to the state it was in when first used (Done after device changes network).
        /// </summary>
        public abstract void Reset();


        public class IboxService
        {
            /// <summary>
            /// Index into the scan list, passed to ResolveService.
            /// </summary>
            public int Id;
            public string Name;
        }

        public class ResolvedIboxService
        {
            public string Name;
            /// <summary>
            /// Hostname and Port are the values the local transport constructor expects.
            /// </summary>
            public string Hostname;
            public int Port;
        }
    }
}

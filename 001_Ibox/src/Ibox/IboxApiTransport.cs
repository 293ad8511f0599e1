using System;
using System.Collections.Generic;
using System.Threading;
using Privovia;
using Privovia.Tools;
using Ibox;
using Newtonsoft.Json;
using RestSharp;

namespace Ibox
{
    /// <summary>
    /// A seperate layer / class that is responsible for actually delivering requests to the
    /// server. This class takes various transportation methods. For example via the internet
    /// or a local gateway.
    /// </summary>
    public abstract class IboxApiTransport
    {
        /// <summary>
        /// Shared with subclasses so they can log and look up services.
        /// </summary>
        protected DependencyContainer Dep;

        public int RequestCounter;
        public Semaphore RequestCounterMutex;
        public Action OnRequestCounterUpdate;

        public abstract void Destroy();

        public abstract IRestResponse Get(string path, Dictionary<string, string> parameters = null, int? timeout = default(int?));

        public abstract IRestResponse Post(string path, Dictionary<string, string> parameters = null, int? timeout = default(int?));

        public abstract IRestResponse PostUpload(string path, Dictionary<string, string> parameters, string localFilePath, int? timeout = default(int?));

        public IboxApiTransport(DependencyContainer dep)
        {
            Dep = dep;
            // Initial and maximum count of 1, so only one holder at a time can own the counter.
            RequestCounterMutex = new Semaphore(1, 1);
        }

        /// <summary>
        /// Scheme, host and port without the "/api" suffix; requests whose path starts with "/" are
        /// resolved against this.
        /// </summary>
        public abstract string GetBaseDomain();

    }

    /// <summary>
    /// Exception to indicate that there are problems with the transport of a request.
    /// Some examples might be connection lost, no responding wifi and so on.
    /// The intention is that in these case the failover handler might retry the query with
    /// another transportation mechanism to see if it works better.
    /// </summary>
    public class HttpRequestException : Exception
    {
        /// <summary>
        /// Wraps failures raised while sending, such as a refused connection, a timeout or a
        /// missing upload file.
        /// </summary>
        public HttpRequestException(string msg) : base(msg) { }
    }


    /// <summary>
    /// Exception to indicate that there was a problem with the response of the server.
    /// Some examples:
    /// 1) the host was not reachable via this address
    /// 2) the response was recieved by the wrong server and the server is of a type we 
    /// don't want to control
    /// These will not be retried because they will most likely result in the same error over
    /// and over again.
    /// </summary>
    public class HttpResponseException : Exception
    {
        /// <summary>
        /// Raised when a reply arrives but the server does not identify as the expected type.
        /// </summary>
        public HttpResponseException(string msg) : base(msg) { }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using Privovia;
using Privovia.Tools;
using Ibox;
using Newtonsoft.Json;
using RestSharp;
using System.Threading;

namespace Ibox
{
    public class IboxApiLocalTransport : IboxApiTransport
    {
        /// <summary>
        /// Compared against a lower-cased header value, so it must stay lower case or no server
        /// will ever match.
        /// </summary>
        public static string ExpectedHeader = "daldavo-server";

        /// <summary>
        /// Default connection timeout in milisseconds
        /// </summary>
        public int ConnectionTimeout = 15000;

        protected string BaseUrl;

        public string HostName { get; protected set; }
        public int Port { get; protected set; }

        public IboxApiLocalTransport(DependencyContainer dep, string hostname, int port) : base(dep)
        {
            HostName = hostname;
            Port = port;

            // The portal subclass uses https and local hosts use plain http. The "/api" suffix is
            // added here, so paths not starting with "/" are relative to it.
            if (this is IboxApiPortalTransport)
                BaseUrl = "https://" + hostname + ":" + port + "/api";
            else
                BaseUrl = "http://" + hostname + ":" + port + "/api";
        }

        public override void Destroy() { }

        /// <summary>
        /// Returns the base domain of the server. The portal transport uses https,
        /// every other local transport uses http.
        /// </summary>
        /// <returns></returns>
        public override string GetBaseDomain()
        {
            if (this is IboxApiPortalTransport)
                return "https://" + HostName + ":" + Port;
            else
                return "http://" + HostName + ":" + Port;
        }

        public override IRestResponse Get(string path, Dictionary<string, string> parameters = null, int? timeout = null)
        {
            return DoRequest(path, parameters, false, "", timeout);
        }

        public override IRestResponse Post(string path, Dictionary<string, string> parameters = null, int? timeout = null)
        {
            // Only Post passes its response through IRestResponseClean; Get and PostUpload return
            // it unchanged.
            return IRestResponseClean.Clean(DoRequest(path, parameters, true, "", timeout));
        }

        public override IRestResponse PostUpload(string path, Dictionary<string, string> parameters, string localFilePath, int? timeout = null)
        {
            return DoRequest(path, parameters, true, localFilePath, timeout);
        }

        /// <summary>
        /// Controller methods
        /// </summary>
        /// <param name="path"></param>
        /// <param name="parameters"></param>
        /// <param name="ispost"></param>
        /// <param name="localFilePath"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        protected IRestResponse DoRequest(string path, Dictionary<string, string> parameters, bool ispost, string localFilePath = "", int? timeout = null)
        {
            IRestResponse result = null;
            Exception ResultException = null;

            // Two attempts in total, with one 300 ms pause between them.
            int retries = 2;

            while (retries > 0)
            {
                try
                {
                    var response = InnerDoRequest(path, parameters, ispost, localFilePath, timeout);
                    // A non-200 response is neither kept nor recorded as an error. If every
                    // attempt ends this way, the generic "not reachable" exception is thrown.
                    if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Kept even if the body later fails the Success check. After both
                        // attempts, the last 200 response is returned instead of throwing.
                        result = response;

                        try
                        {
                            var mvr = JsonConvert.DeserializeObject<MinimumViableJSONResponse>(response.Content, IboxApi.SerializerSettings);
                            if (mvr.Success)
                            {
                                // The only early exit: a 200 status whose JSON body has Success
                                // set to true.
                                return response;
                            }
                        }
                        catch(Exception ex)
                        {
                            // type of response incompatible with base responsedto (InnerDoRequest worked, so it was a valid
                            // response, but at this point it was incompatible with the controller logic)
                            Dep.Log("JSON Exception catched: " + ex.StackTrace);
                            // A JSON failure is recorded only if nothing was recorded before it. A
                            // transport exception, however, always overwrites the stored one.
                            if (ResultException == null)
                                ResultException = ex;
                        }

                    }                    
                }  
                catch(Exception ex)
                {
                    // Every exception is caught here, including HttpResponseException, so the loop
                    // makes its second attempt in all cases.
                    ResultException = ex;
                }                            
                retries--;

                if(retries>0)
                {
                    // retry in 300 ms
                    Dep.Log("Repeating request to "+path+" (retries left: "+retries+")");
                    Thread.Sleep(300);
                }
            }

            // Reached only when no attempt produced a 200 response. The last recorded exception is
            // rethrown.
            if(result == null)
            {
                if (ResultException == null)
                    ResultException = new HttpRequestException("Destination address is not reachable.");

                Dep.Log("Controlled throw of exception " + ResultException.GetType().Name + ": " + ResultException.StackTrace);
                throw ResultException;
            }

            return result;
        }


        /// <summary>
        /// Sends a single request with the given timeout and checks that
        /// the response comes from the expected type of server.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected IRestResponse InnerDoRequest(string path, Dictionary<string, string> parameters, bool ispost, string localFilePath = "", int? timeout = null)
        {
            var client = default(RestClient);
            // A leading "/" bypasses the "/api" prefix and targets the server root.
            if (path.StartsWith("/"))
                client = new RestClient(GetBaseDomain());
            else
                client = new RestClient(BaseUrl);

            var request = default(RestRequest);
            if (ispost)
                request = new RestRequest(Method.POST);
            else
                request = new RestRequest(Method.GET);

            // Subclasses can add headers here. The base version sets Accept-Language from the
            // device locale.
            request = AddOptionalHeaders(request);

            request.Resource = path;
            var response = default(IRestResponse);
            Dep.Log("Sending request to " + path);

            try
            {
                if (parameters != null)
                {
                    foreach (var param in parameters)
                    {
                        request.AddParameter(param.Key, param.Value);
                        Dep.Log("... " + param.Key);
                    }
                }
                else
                {
                    Dep.Log("... no parameters");
                }

                // Append file to request, if there is one. 

                // http://restsharp.org/

                if (localFilePath != null && localFilePath.Length > 0)
                {
                    // Checked before sending so a missing file fails as a transport error instead
                    // of an empty upload.
                    if (!File.Exists(localFilePath))
                    {
                        throw new Exception("Could not find file '" + localFilePath + "' to upload.");
                    }
                    else
                    {
                        request.AddFile("image", localFilePath);
                    }
                }

                // For example, timeout null gives 15000 ms, and timeout 5000 gives 5000 ms.
                client.Timeout = (!timeout.HasValue ? ConnectionTimeout : timeout.Value);
                Console.WriteLine("Request to "+path+" with timeout of "+client.Timeout);
                response = client.Execute(request);
                // Error, TimedOut and Aborted are converted to exceptions so the catch below
                // rewraps them as HttpRequestException.
                if (response.ResponseStatus == ResponseStatus.Error)
                {
                    throw new Exception(response.ErrorMessage);
                }
                if (response.ResponseStatus == ResponseStatus.TimedOut)
                {
                    throw new Exception(response.ErrorMessage);
                }
                if (response.ResponseStatus == ResponseStatus.Aborted)
                {
                    throw new Exception(response.ErrorMessage);
                }

                // the controller method ensuring our server is the right type of server
                bool correctServer = false;
                // The header name and value are compared case-insensitively. Any other
                // X-Powered-By value, or no such header, rejects the response.
                foreach (var header in response.Headers)
                {
                    string name = header.Name.ToLower();
                    string value = header.Value.ToString().ToLower();

                    if (name == "x-powered-by" && value == ExpectedHeader)
                        {
                            correctServer = true;
                            break;
                        }
                }

                if (!correctServer)
                {
                    // The message text comes from the localization service, so the caller can show
                    // it to the user directly.
                    throw new HttpResponseException(Dep.Get<Local>("local").GetTxt("error_wrongserver"));
                }
            }
            // dont change these catch blocks, as their order is used...
            catch (HttpResponseException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new HttpRequestException(ex.Message);
                // exception on at client / network side. Retry is expected to work
                // possibly, exception types should be further splitted here.
            }

            return response;
        }

        /// <summary>
        /// This method can be overloaded to add optional headers to the rest request.
        /// This base method will just return the same REST request.
        /// </summary>
        /// <param name="rr"></param>
        /// <returns></returns>
        protected virtual RestRequest AddOptionalHeaders(RestRequest rr)
        {
            rr.AddHeader("Accept-Language", Dep.Get<Local>("local").GetDeviceLocale());
            return rr;
        }

        /// <summary>
        /// Class used to determine whether this really is a valid server response
        /// </summary>
        protected class MinimumViableJSONResponse
        {
            public bool Success;
        }
    }
}

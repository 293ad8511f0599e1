/*
 * Wraps the HTTP API of one box for the app. Requests go through an IboxApiTransport, and replies
 * are JSON that becomes the nested response classes. Login runs a challenge/response exchange that
 * yields a device token and user id, which SetCredentials stores. After that, almost every call
 * passes an anonymous object through SignRequest. SignRequest adds the next value of the
 * transport's shared request counter, saves that counter in the box settings, and hashes the
 * sorted key=value pairs with the token. DeserializeResponse turns reply flags into exceptions,
 * and ProcessException maps those exceptions onto relogin or connection-problem events on the box.
 * The static hash and encryption strategies must be assigned before any instance is built.
 */
using System;
using System.Threading;
using System.Text.RegularExpressions;

namespace Ibox
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.IO;
    using Newtonsoft.Json;
    using System.Net.Http;
    using Privovia.Tools;
    using RestSharp;
    using Privovia.Helpers;
    using System.Linq;
    using Source.Shared;
    using Ibox.Droid.Source.Shared.Api.ApiStrategy;

    /// <summary>
    /// API client bound to one box, one transport and one device. The credentials and the request
    /// counter it reads decide whether the box accepts each signed request.
    /// </summary>
    public class IboxApi
    {
        /// <summary>
        /// Service lookup used for device info, settings, localized texts, design skin, image cache
        /// and logger. Destroy sets it to null.
        /// </summary>
        protected Privovia.DependencyContainer Dep;
        /// <summary>
        /// Carries every request and holds the shared RequestCounter and its mutex. BaseDomain
        /// returns an empty string once Destroy has nulled it.
        /// </summary>
        public IboxApiTransport Transport;
        /// <summary>
        /// Device id with newlines removed. It is sent as "udid" in every request and embedded in
        /// the cookie and the localStorage script.
        /// </summary>
        public string Udid;
        protected string DeviceName;
        /// <summary>
        /// Zero means no user is logged in. SignRequest throws InvalidUserIdException when an
        /// anonymous request's userid is 0, unless the box is a DemoIbox.
        /// </summary>
        public int UserId;
        /// <summary>
        /// Device token decrypted during Login. It is the key for every request_signature hash and
        /// for encrypting passwords in CreateUser and ChangeUserPassword.
        /// </summary>
        public string Token;
        /// <summary>
        /// Supplies Settings and UniqueId for storing the counter, and receives TriggerRelogin and
        /// TriggerConnectionProblem calls. ProcessException does nothing while it is null.
        /// </summary>
        protected Model.GenericIbox MyBox;
        /// <summary>
        /// On deserialization, null JSON values are skipped, so fields keep their initializers; for
        /// example, a null "min" leaves a NaN default in place.
        /// </summary>
        public static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Static and shared by every instance. Login hashes the password with it, and SignRequest
        /// hashes the signature string with it.
        /// </summary>
        public static ApiHashStrategy HashStrategy { get; set; }

        /// <summary>
        /// Static and shared by every instance. Login decrypts the device token with it; user
        /// creation and password change encrypt passwords with the current Token.
        /// </summary>
        public static ApiEncryptionStrategy EncryptionStrategy { get; set; }

        /// <summary>
        /// Must run before the first constructor call, because the constructor throws
        /// InvalidOperationException while either strategy is null.
        /// </summary>
        public static void SetApiStrategies(ApiHashStrategy HashStrategy, ApiEncryptionStrategy EncryptionStrategy)
        {
            IboxApi.HashStrategy = HashStrategy;
            IboxApi.EncryptionStrategy = EncryptionStrategy;
        }

        /// <summary>
        /// Host root taken from the transport. GetNodeCookie parses it as a Uri, so the cookie can
        /// only be built while a transport is attached.
        /// </summary>
        public string BaseDomain
        {
            get
            {
                if (Transport != null)
                    return Transport.GetBaseDomain();
                else return "";
            }
        }

        string TAG = typeof(IboxApi).Name;

        /// <summary>
        /// The order matters: strategies are checked first, then device data is read, and only then
        /// is the request counter restored from settings.
        /// </summary>
        public IboxApi(Privovia.DependencyContainer dep, Model.GenericIbox ibox, IboxApiTransport transport)
        {
            if (HashStrategy == null || EncryptionStrategy == null) {
                throw new InvalidOperationException("Please assign static IboxApi strategies before initializing.");
            }

            Dep = dep;
            Transport = transport;
            MyBox = ibox;
            // Newlines are stripped so the id stays on one line inside form fields, the signature
            // string and the cookie JSON.
            Udid = Dep.Get<Device>("device").GetDeviceID().Replace("\n", string.Empty);
            DeviceName = Dep.Get<Device>("device").GetDeviceDescription(true);
            System.Console.WriteLine(DeviceName);
            UserId = 0;
            Token = "";
            // Restores the counter that SignRequest saves under "login.reqcount." plus the box's
            // UniqueId. A missing entry starts at 0; a non-numeric stored value makes int.Parse
            // throw here.
            Transport.RequestCounter = int.Parse(MyBox.Settings.Get("login.reqcount." + MyBox.UniqueId, "0"));
        }

        /// <summary>
        /// Releases the transport and drops all references. Later calls fail on the null Transport;
        /// most methods catch that and return null or a failure object, and ProcessException stays
        /// silent because MyBox is null.
        /// </summary>
        public void Destroy()
        {
            if (Transport != null)
                Transport.Destroy();
            Dep = null;
            Transport = null;
            MyBox = null;
        }

        /// <summary>
        /// Downloads a dotted version string and compares it part by part as integers. The first
        /// differing part decides: callback(true, local, web) when the web part is larger,
        /// callback(false, local, web) when it is smaller. Example: local "1.4.2" against web
        /// "1.10.0" differs at 4 vs 10, so the result is true. Equal versions, versions with
        /// different part counts, download errors and non-numeric parts all end with
        /// callback(false, "", "").
        /// </summary>
        public static void CheckIfAppUpdateIsNecessary(String localVersion, String webVersionUrl, Action<bool, String, String> callback)
        {
            // The work runs inside the delegate given to ICThreadPool.InvokeAsync, so the method
            // returns before the callback fires.
            ICThreadPool.InvokeAsync(() =>
           {
               try {
                   String webVersion;
                   using (var client = new WebClient()) {

                       webVersion = client.DownloadString(webVersionUrl);
                   }
                   var localVersionSplitted = localVersion.Split('.');
                   var webVersionSplitted = webVersion.Split('.');
                   // Comparison happens only when both strings have the same number of parts;
                   // otherwise control falls through to the final false callback.
                   if (localVersionSplitted.Length == webVersionSplitted.Length) {
                       for (int i = 0; i < localVersionSplitted.Length; i++) {
                           int localVersionPart = Convert.ToInt32(localVersionSplitted[i]), webVersionPart = Convert.ToInt32(webVersionSplitted[i]);
                           if (webVersionPart != localVersionPart) {
                               if (webVersionPart < localVersionPart) {
                                   callback(false, localVersion, webVersion);
                                   return;
                               } else {
                                   callback(true, localVersion, webVersion);
                                   return;
                               }
                           }

                       }
                   }
                   // Reached when every part matches or the part counts differ. In both cases no
                   // update is reported and the version strings are left empty.
                   callback(false, "", "");

               } catch (Exception) {
                   callback(false, "", "");
               }

           });
        }

        /// <summary>
        /// The portal's connect lookup; a setting, this one unless it names another.
        /// </summary>
        public static string ConnectUrl = "https://connect.portal.example:8090";

        /// <summary>
        /// Asks the connect service which server handles a box id. The request carries the id plus
        /// an MD5 hash of the id joined with a fixed key string. Returns null on any exception,
        /// including timeout, HTTP error and JSON parse failure.
        /// </summary>
        public static ConnectServerForBoxHashedResponse GetConnectServerForBoxHashed(String boxid)
        {
            try {

                String key = "<CONNECT_SERVER_KEY>";
                // The hash input is boxid directly followed by the key, with no separator.
                String hash = Crypto.GetMd5(boxid + key);
                String webRequestUrl = ConnectUrl;
                webRequestUrl = Path.Combine(webRequestUrl, "portal");
                webRequestUrl = Path.Combine(webRequestUrl, String.Format("getConnectServerForBoxHashed?boxid={0}&hash={1}", boxid, hash));
                var request = (HttpWebRequest)WebRequest.Create(webRequestUrl);

                // HttpWebRequest.Timeout is in milliseconds, so the lookup waits up to 15 seconds.
                request.Timeout = 15000;
                request.Method = "GET";
                var response = request.GetResponse();
                var responseContent = new StreamReader(response.GetResponseStream()).ReadToEnd();
                // Deserializes with the shared settings; the Success flag is not checked here, so
                // callers must inspect it.
                return JsonConvert.DeserializeObject<ConnectServerForBoxHashedResponse>(responseContent, SerializerSettings);
            } catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Login calls this after decrypting the device token. Both values then feed every later
        /// SignRequest.
        /// </summary>
        public void SetCredentials(int userId, string token)
        {
            UserId = userId;
            Token = token;
        }

        /// <summary>
        /// After this, SignRequest throws InvalidUserIdException on a non-demo box, and
        /// ProcessException turns that into a relogin request.
        /// </summary>
        public void ForgetCredentials()
        {
            UserId = 0;
            Token = "";
        }

        /// <summary>
        /// Base type for every reply that goes through DeserializeResponse. LoginRejected and
        /// OnMaintenance become exceptions even when IgnoreNoSuccess is true, and
        /// FormatTranslatedMessage rewrites Message first.
        /// </summary>
        public class BasicResponse
        {
            public bool Success;
            public bool OnMaintenance;
            public bool LoginRejected;
            public string Message { get; set; }
        }

        /// <summary>
        /// Gateway part of the update check, nested inside BaseInformation.
        /// </summary>
        public class GatewayInformation
        {
            public string Address;
            public string CurrentVersion;
            public string LatestVersion;
            public bool UpgradeAvailable;
            public bool UpgradeInProcess;
        }

        public class BaseInformation
        {
            public string CurrentVersion;
            public string LatestVersion;
            public bool UpgradeAvailable;
            public bool UpgradeInProcess;

            public GatewayInformation Gateway;
        }

        /// <summary>
        /// Reply of GetBaseVersion, which reads it from the "/admin/update/check" endpoint.
        /// </summary>
        public class BaseVersionResponse : BasicResponse
        {
            public BaseInformation Update;
        }

        /// <summary>
        /// Reply of GetConnectServerForBoxHashed; Server carries the host and port to connect to.
        /// </summary>
        public class ConnectServerForBoxHashedResponse : BasicResponse {

            public ServerAddressResponse Server;

        }

        public class ServerAddressResponse : BasicResponse {

            public string Host;
            public int Port;

        }

        public class SaveSwitchingtimesResponse : BasicResponse { }

        /// <summary>
        /// Reply of QuerySwitchingtimes. Each entry holds the From, To and Type strings of one
        /// switching period.
        /// </summary>
        public class QuerySwitchingtimesResponse : BasicResponse
        {
            public SwitchingtimesResponse[] Switchingtimes;
        }

        public class SwitchingtimesResponse
        {
            public String From, To;

            public String Type;
        }
        /// <summary>
        /// Reply shape for radio sensor registration, carrying the sensor type, its valves as
        /// name/value pairs and a code string.
        /// </summary>
        public class RegisterRadioSensorResponse : BasicResponse
        {
            public int Type;
            public ThermostatSensorResponse[] valves;
            public string Code;
        }

        public class DeleteRadioSensorResponse : BasicResponse
        {
        }

        public class QueryThermostatSensorResponse : BasicResponse
        {
            public ThermostatSensorResponse[] valves;
        }

        public class ThermostatSensorResponse
        {
            public string Name;
            public string Value;
        }

        public class SetLearnmodeResponse : BasicResponse { }

        /// <summary>
        /// Learn mode polling reply, with Found and Excluded flags on top of the base flags.
        /// </summary>
        public class PollLearnmodeResponse : BasicResponse
        {
            public bool Found;
            public bool Excluded;
        }

        public class QueryThermometerSensorResponse : BasicResponse
        {
            public String Radiothermometer;
        }

        /// <summary>
        /// Built locally by Login rather than parsed. Token holds the already decrypted device
        /// token, and Reqcount is copied from the server's token reply.
        /// </summary>
        public class LoginResponse : BasicResponse
        {
            public String Token;
            public int UserId;
            public int Reqcount;
        }

        /// <summary>
        /// Reply of PortalAccessData. Data carries the box id and portal signature when access is
        /// enabled.
        /// </summary>
        public class PortalAccessResponse : BasicResponse
        {
            public bool Enabled;
            public PortalAccessDataResponse Data;
        }

        public class PortalAccessDataResponse
        {
            public String Boxid;
            public String Portalsignature;
        }

        /// <summary>
        /// First login step. DeviceToken is the challenge that keys the password hash in the second
        /// step.
        /// </summary>
        public class TokenChallengeResponse : BasicResponse
        {
            public string DeviceToken;
        }

        /// <summary>
        /// Second login step. Login decrypts DeviceToken_Encrypted with the plain password to
        /// obtain the session token.
        /// </summary>
        public class TokenResponseResponse : BasicResponse
        {
            public string DeviceToken;
            public string DeviceToken_Encrypted;
            public int UserId;
            public int Reqcount;
        }

        public class SaveUserResponse : BasicResponse { }

        public class DeleteUserResponse : BasicResponse { }

        public class ChangeUserPasswordResponse : BasicResponse { }

        public class CreateUserResponse : BasicResponse
        {
            public int UserId;
        }

        /// <summary>
        /// Reply of QueryUserGroups, which maps each UserResponse to a Model.IboxUser.
        /// </summary>
        public class UserGroupResponse : BasicResponse
        {
            public UserResponse[] Userlist;
        }

        /// <summary>
        /// Accesslevel values 1 to 4 become User, Renter, Owner and Technician in QueryUserGroups;
        /// Login holds the user's e-mail.
        /// </summary>
        public class UserResponse
        {
            public int Id;
            public string Firstname;
            public string Lastname;
            public string Login;
            public int Salutation;
            public int Accesslevel;
            public bool Imagehidden;
            public string Imagepath;
            public int[] Rooms;
        }

        public class SaveRoomResponse : BasicResponse { }

        /// <summary>
        /// Reply of QueryRoomGroups; ParseRoomGroupResponse turns Groups into model objects.
        /// </summary>
        public class RoomGroupResponse : BasicResponse
        {
            public RoomGroupResponseGroup[] Groups;
        }

        public class CreateRoomGroupResponse : BasicResponse { }

        public class DeleteRoomGroupResponse : BasicResponse { }

        public class OrderRoomGroupResponse : BasicResponse
        {
            public int[] groups;
        }

        public class RoomGroupResponseGroup
        {
            public String Name;
            public int groupid;
            public RoomGroupResponseRoom[] Rooms;
        }

        /// <summary>
        /// Deserialized from the member name or from its number: 0 is Hidden, 1 is Closed, 2 is
        /// Open.
        /// </summary>
        public enum RoomWindowPosition
        {
            Hidden,
            Closed,
            Open
        };

        /// <summary>
        /// One room as sent inside a room group reply. ParseRoomGroupResponse copies it into a
        /// Model.IboxRoom, mapping Status and Roomstatus along the way.
        /// </summary>
        public class RoomGroupResponseRoom
        {
            public int Id;
            public string OriginalName;
            public String Name;
            public String Status;
            public bool Imagehidden;
            public string Imagepath;
            public float DesiredTemperature;
            public float ActualTemperature;
            public float DesiredTempDay;
            /// <summary>
            /// Nullable, so a reply without a second day temperature stays null rather than 0.
            /// </summary>
            public float? DesiredTempDay2;
            public float DesiredTempNight;
            /// <summary>
            /// NaN marks a bound the reply did not supply, because null JSON values are skipped and
            /// keep this initializer.
            /// </summary>
            public float MinTemperature = Single.NaN;
            public float MaxTemperature = Single.NaN;
            public float ScheduleTempMin;
            public float ScheduleTempMax;
            public bool IsComfortMode;
            public int Roomstatus;
            public bool Cooling;
            public bool CoolingEnabled;
            public RoomWindowPosition WindowPosition;
        }

        public class SceneSetResponse : BasicResponse
        {
            public bool IsConfigured;
            public bool IsAllowedToConfigure;
        }


        public class SceneStatusResponse : BasicResponse
        {
            public bool IsBoost;
            public bool IsShower;
            public bool IsParty;
            public bool IsTowel;
            public bool IsLeave;
            public bool IsHoliday;
            public bool isStandby;
            public bool isCooling;
        }

        /// <summary>
        /// Reply of GetSceneStatus; ProcessSceneResponse converts Scenes into a dictionary keyed by
        /// the Scenes enum.
        /// </summary>
        public class SceneResponse : BasicResponse
        {
            public SceneInformationResponse[] Scenes;
        }

        /// <summary>
        /// Name is title-cased and stripped of spaces before being parsed as a
        /// Model.GenericIbox.Scenes member.
        /// </summary>
        public class SceneInformationResponse
        {
            public String Name;
            public float Min, Max;
            public float Step;
            public bool IsActive;
        }


        /// <summary>
        /// RoomStatus is mapped to RoomMixedStatus by SetDesiredRoomTemperature, where 4 and 5 get
        /// special handling.
        /// </summary>
        public class SetTemperatureResponse : BasicResponse
        {
            public bool IsMinimal;
            public int RoomStatus;

        }

        /// <summary>
        /// Reply of GetSceneValue; Duration is returned as is.
        /// </summary>
        public class SceneDurationResponse : BasicResponse
        {
            public float Duration;
        }

        public class GetShowertimeSceneResponse : BasicResponse
        {
            public int Value;
            public int Min;
            public int Max;
            public int Step;
        }

        public class SetSceneRoomsResponse : BasicResponse { }

        public class GetSceneRoomsResponse : BasicResponse
        {
            public int[] Rooms;
        }

        /// <summary>
        /// Global is the overall cooling switch, and Rooms maps room keys, as strings, to their
        /// cooling state.
        /// </summary>
        public class CoolingResponse : BasicResponse
        {
            public bool Global;
            public Dictionary<String, bool> Rooms;
        }

        /// <summary>
        /// NaN defaults survive when the reply omits or nulls a value. QueryWeather additionally
        /// turns temperatures below -100 into NaN.
        /// </summary>
        public class WeatherResponse : BasicResponse
        {
            public String IconUrl;
            public float Temperature = float.NaN;
            public float Min = float.NaN;
            public float Max = float.NaN;
        }

        /// <summary>
        /// Reply to the unsigned ping. CheckConnection reads Success and Message, and
        /// ResolveUniqueId reads Uniqueid.
        /// </summary>
        public class PingResponse : BasicResponse
        {
            public string Uniqueid;
            public string Language;
            public float Performance;
        }

        public class VersionResponse : BasicResponse
        {
            public string HeatCom, HeatControl;
        }

        public class DeviceListResponse : BasicResponse
        {
            public DeviceResponse[] Devices;
        }

        /// <summary>
        /// One registered device as listed by QueryDeviceList.
        /// </summary>
        public class DeviceResponse
        {
            public int Id;
            public int UserId;
            public string Devicename;
            public string Login;
            public string Udid;
            public System.DateTime Created;
        }

        public class ImageUploadResponse : BasicResponse
        {
            public string Path;
        }

        public class DeleteDeviceResponse : BasicResponse { }

        public class SetRoomGroupResponse : BasicResponse
        {
            public int[] Rooms;
        }

        public class GetUserForRoomResponse : BasicResponse
        {
            public int[] Users;
        }

        /// <summary>
        /// Reply of Status, read through the unsigned "/initial/system/state" call.
        /// </summary>
        public class SystemStatusResponse : BasicResponse
        {
            public bool IsConfigured;
            public bool IsInAdhoc;
            public float Warmwater;
            public Featuregroups FeatureGroups;
            public string SystemType;
        }

        public class Featuregroups
        {
            public List<string> AvailableFeaturesets;
            public List<string> RequiredFeaturesets;
        }

        public class RenameGroupResponse : BasicResponse { }

        public class LiveviewCheckResponse : BasicResponse
        {
            public List<string> Views;
        }

        public class PortalAccessQRCodeResponse : BasicResponse
        {
            public string Data;
        }

        public class SystemStateResponse : BasicResponse
        {
            public List<Dictionary<string, string>> Errors;
        }

        public class GetWarmwaterTemperaturResponse : BasicResponse
        {
            public float Temperature;
        }

        public class LogoutUserResponse : BasicResponse { }

        public class GetSystemInformationResponse : BasicResponse
        {
			public float WarmwaterTemperature;
            public string OperationModeLabel;
            public string OperationMode;
            public string WarnMessageLabel;
            public string WarnMessage;
            public string BlockMessageLabel;
            public string BlockMessage;
            public string Ntp;
            public UserDateResponse Date;
        }

        public class GetUserDateTimeResponse : BasicResponse
        {
            public string Ntp;
            public UserDateResponse Date;
        }

        /// <summary>
        /// Date fields of the box clock, split into separate integer parts.
        /// </summary>
        public class UserDateResponse
        {
            public int Year;
            public int Month;
            public int Day;
            public int Hours;
            public int Minutes;
            public int Seconds;
        }

        /// <summary>
        /// Reply of GetGatewayConfiguration. Its lowercase field names still match because
        /// Newtonsoft matches JSON names without regard to case by default.
        /// </summary>
        public class GatewayConfigurationResponse : BasicResponse
        {
            public Gateway gateway;
            public string ip;
            public string language;
            public bool loginRejected;
        }

        public class Gateway
        {
            public string address;
            public string serial;
        }

        /// <summary>
        /// Raised to abort an operation without any user-facing reaction: ProcessException returns
        /// immediately for it.
        /// </summary>
        public class MuteException : Exception
        {
            public MuteException(string msg) : base(msg) { }
        }

        /// <summary>
        /// Inside IboxApi this nested type takes precedence over Newtonsoft.Json.JsonException.
        /// DeserializeResponse throws it with the raw reply content when nothing could be parsed.
        /// </summary>
        public class JsonException : Exception
        {
            public JsonException(string msg) : base(msg) { }
        }

        /// <summary>
        /// Thrown by DeserializeResponse for Success false when IgnoreNoSuccess is off.
        /// ProcessException has no branch for it, so it reaches the generic
        /// TriggerConnectionProblem path.
        /// </summary>
        public class IboxRequestException : Exception
        {
            public IboxRequestException(string msg) : base(msg) { }
        }

        /// <summary>
        /// Thrown by SignRequest for userid 0; ProcessException asks the box to log in again.
        /// </summary>
        public class InvalidUserIdException : Exception
        {
            public InvalidUserIdException(string msg) : base(msg) { }
        }

        /// <summary>
        /// Thrown whenever a reply has LoginRejected set; ProcessException handles it like
        /// InvalidUserIdException.
        /// </summary>
        public class LoginRejectedException : Exception
        {
            public LoginRejectedException(string msg) : base(msg) { }
        }

        /// <summary>
        /// Thrown whenever a reply has OnMaintenance set; ProcessException reports its message as a
        /// connection problem.
        /// </summary>
        public class OnMaintenanceException : Exception
        {
            public OnMaintenanceException(string msg) : base(msg) { }
        }

        /// <summary>
        /// Checks if the server is currently reachable without credentials (v1x ok, >=v2 not)
        /// <param name="message">Server message if something happened</param>
        /// </summary>
        public bool CheckConnection(out String message)
        {
            // Starts empty so the out parameter is set on every path.
            message = "";
            try {
                var post_vars = new Dictionary<string, string> {
                    { "ping", "true" }
                };
                // The ping is sent unsigned, without userid or token, through Transport.Get with a
                // single ping=true parameter.
                var response = Transport.Get("ping", post_vars);
                // The default IgnoreNoSuccess is false, so a reply with Success false throws here
                // and ends in the catch. The return below therefore yields true unless an
                // exception occurs.
                var res = DeserializeResponse<PingResponse>(response);
                message = res.Message;
                return res.Success;
            }
            catch (Exception e) {
                // Any failure, including network, JSON, rejection or maintenance, is returned as
                // the exception message with false.
                message = e.Message;
                return false;
            }
        }

        /** Resolves the server address to the unique box id */
        public String ResolveUniqueId()
        {
            // Same unsigned ping as CheckConnection, but only Uniqueid is kept. Every failure,
            // including Success false, yields an empty string.
            try {
                var post_vars = new Dictionary<string, string> {
                    { "ping", "true" }
                };
                var response = Transport.Get("ping", post_vars);
                var res = DeserializeResponse<PingResponse>(response);
                return res.Uniqueid;
            }
            catch (Exception) {
                return "";
            }
        }

        public SystemStatusResponse Status()
        {
            // Unsigned call. Failures return null without going through ProcessException, so no
            // event reaches the box.
            try {
                var response = Transport.Get("/initial/system/state");
                return DeserializeResponse<SystemStatusResponse>(response);
            } catch (Exception) {
                return null;
            }
        }

        public bool Reset()
        {
            // No try block here: transport errors and the exceptions raised by DeserializeResponse
            // reach the caller directly.
            var response = Transport.Get("/admin/reset/reset");
            var res = DeserializeResponse<BasicResponse>(response);
            return res.Success;
        }

        ///<summary> Erzeugt Login-Challenge (bei registrierten Benutzern wird eine gültiges Token als String zurückgeliefert, ansonsten null) </summary>
        public LoginResponse Login(string login, string password)
        {
            // Both input checks run outside the try block, so their localized exceptions reach the
            // caller instead of becoming a failed LoginResponse.
            if (!Model.IboxUser.IsValidUsername(login)) {
                throw new Exception(Dep.Get<Local>("local").GetTxt("error_novalidusername", login));
            }
            if (password.Length < 1) {
                throw new Exception(Dep.Get<Local>("local").GetTxt("error_nopassword"));
            }
            try {

                // First challenge the server
                var post_vars = new Dictionary<string, string> {
                    { "udid", Udid }
                };
                // Step one, unsigned because no token exists yet: the server answers the device id
                // with a challenge token.
                var response = Transport.Post("user/token/challenge", post_vars);
                if (response == null) {
                    throw new Exception(Dep.Get<Local>("local").GetTxt("api_noResponseToChallenge"));
                }
                // Uses the default IgnoreNoSuccess of false, so a refused challenge throws and is
                // handled by the outer catch.
                var tokenChallengeResponse = DeserializeResponse<TokenChallengeResponse>(response);
                if (tokenChallengeResponse == null) {
                    return null;
                }
                var deviceToken = tokenChallengeResponse.DeviceToken;

                // Then do a response with the data and the challenge we've got just in the past.
                var post_data_2 = new Dictionary<string, string> {
                {"udid", Udid},
                {"login", login},
                {"token", deviceToken},
                {"hashed", HashStrategy.Hash(password, deviceToken)},
                {"devicename", Dep.Get<Device>("device").GetDeviceDescription(true)}
            };
                // Push tokens are optional extras. An ArgumentException from these lookups is only
                // logged, and the login continues without that field.
                try {
                    var settings = Dep.Get<SettingsStore>("settings");
                    if (settings.Get("is_registered_for_remote_notifications") == bool.TrueString) {
                        post_data_2.Add("iospushtoken", settings.Get("remote_notifications_device_token"));
                    }
                }
                catch (ArgumentException) {
                    System.Console.WriteLine("No iOS token found.");
                }
                //Try to get a registered google api token and send to server
                try {
                    // Reads from the singleton container's settings rather than Dep. Both
                    // platforms send the same stored token key, under different field names.
                    var settings = Privovia.Container.GetSingleton().Dep.Get<SettingsStore>("settings");
                    if (settings.Get("is_registered_for_android_remote_notifications") == bool.TrueString) {
                        post_data_2.Add("androidpushtoken", settings.Get("remote_notifications_device_token"));
                    }
                }
                catch (ArgumentException) {
                    System.Console.WriteLine("No Android token found.");
                }


                // Step two: the login, the challenge and the password hashed with that challenge
                // go to the server, still unsigned.
                response = Transport.Post("user/token/response", post_data_2);
                if (response == null) {
                    throw new Exception(Dep.Get<Local>("local").GetTxt("api_noAnswerToLogin"));
                }
                // IgnoreNoSuccess is true, so wrong credentials come back as Success false and
                // reach the else branch instead of throwing. Rejection and maintenance flags still
                // throw.
                var tokenResponseResponse = DeserializeResponse<TokenResponseResponse>(response, IgnoreNoSuccess: true);
                if (tokenResponseResponse == null) {
                    return null;
                }

                // Process core login with answer
                if (tokenResponseResponse.Success) {

                    string decrypted_devicetoken = "";
                    // The counter restarts at 0 for the new token. It is only written to settings
                    // when the next SignRequest runs, so the stored value keeps the old count
                    // until then.
                    Transport.RequestCounter = 0;
                    try {
                        // A decryption failure is taken as a wrong password and rethrown as the
                        // localized wrong-login message. The outer catch then reports it through
                        // ProcessException's generic path.
                        decrypted_devicetoken = EncryptionStrategy.Decrypt(tokenResponseResponse.DeviceToken_Encrypted, password);
                    }
                    catch (Exception) {
                        throw new Exception(Dep.Get<Local>("local").GetTxt("api_wrongLoginData"));
                    }
                    // From here on, SignRequest signs with this token and user id.
                    SetCredentials(tokenResponseResponse.UserId, decrypted_devicetoken);

                    return new LoginResponse() {
                        Success = true,
                        Token = decrypted_devicetoken,
                        UserId = tokenResponseResponse.UserId,
                        Message = "",
                        Reqcount = tokenResponseResponse.Reqcount
                    };
                } else {
                    return new LoginResponse() {
                        Success = false,
                        Message = Dep.Get<Local>("local").GetTxt("api_wrongLoginData")
                    };
                }
            }
            catch (Exception e) {

                // Every failure after the input checks ends here. The box is notified through
                // ProcessException, and the caller gets Success false with the exception text.
                ProcessException(e);
                return new LoginResponse() {
                    Success = false,
                    Message = e.Message
                };
            }
        }

        public PortalAccessResponse PortalAccessData()
        {
            // No try block: InvalidUserIdException from SignRequest and rejection or maintenance
            // exceptions from DeserializeResponse reach the caller.
            var response = Transport.Post("portal/access/data", SignRequest(new { userid = UserId, udid = Udid }));
            if (response != null) {
                return DeserializeResponse<PortalAccessResponse>(response, IgnoreNoSuccess: true);
            } else {
                return null;
            }
        }
        public Model.GenericIbox.WeatherStatus QueryWeather()
        {
            try {
                // The skin key of the current design is sent and also signed, like every other
                // property of the anonymous object.
                var response = Transport.Post("weather", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey }));

                WeatherResponse res = null;
                if (response != null) {
                    res = DeserializeResponse<WeatherResponse>(response, IgnoreNoSuccess: true);
                }
                if (res == null) {
                    return new Model.GenericIbox.WeatherStatus() { Success = false };
                }

                var imageCache = Dep.Get<IboxImageCache>("imagecache");
                var temperature = res.Temperature;
                // Values below -100 are treated as no reading; for example, -273 becomes NaN,
                // while -15 is kept.
                if (temperature < -100) {
                    temperature = Single.NaN;
                }

                // IconId stays null when the reply has no icon URL. Otherwise the image cache
                // assigns an id for that URL on this box.
                var status = new Model.GenericIbox.WeatherStatus() {
                    Success = res.Success,
                    IconId = (res.IconUrl == null) ? null : imageCache.CacheIDForUrl(res.IconUrl, MyBox),
                    Temperature = (float)temperature,
                    Min = res.Min,
                    Max = res.Max
                };
                return status;
            }
            catch (Exception) {
                // Weather failures return Success false without ProcessException, so they never
                // raise a connection problem.
                return new Model.GenericIbox.WeatherStatus() { Success = false };
            }
        }

        public Model.IboxRoomGroup[] QueryRoomGroups()
        {
            try {
                var response = Transport.Post("room/list", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey }));
                // IgnoreNoSuccess is false, so Success false throws IboxRequestException.
                // ProcessException reports that as a connection problem, and null is returned.
                RoomGroupResponse res = DeserializeResponse<RoomGroupResponse>(response, IgnoreNoSuccess: false);
                if (res == null) {
                    return null;
                }

                var groups = ParseRoomGroupResponse(res.Groups);

                return groups.ToArray();
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        /// <summary>
        /// Builds model groups in reply order and links each room back to its group. Rooms of a
        /// group whose Rooms array is null are skipped, leaving that group empty.
        /// </summary>
        public List<Model.IboxRoomGroup> ParseRoomGroupResponse(RoomGroupResponseGroup[] jsonGroups)
        {
            var imageCache = Dep.Get<IboxImageCache>("imagecache");
            var ret = new List<Model.IboxRoomGroup>();
            foreach (var jsonGroup in jsonGroups) {
                // Parse rooms
                var rooms = new List<Model.IboxRoom>();
                if (jsonGroup.Rooms != null) {
                    foreach (var jsonRoom in jsonGroup.Rooms) {
                        // Status
                        Model.IboxRoom.RoomStatus status = Model.IboxRoom.RoomStatus.Ok;
                        // Only "new" and "problem" change the status; any other string, including
                        // null, leaves Ok.
                        if (jsonRoom.Status == "new") {
                            status = Model.IboxRoom.RoomStatus.New;
                        }
                        if (jsonRoom.Status == "problem") {
                            status = Model.IboxRoom.RoomStatus.Problem;
                        }
                        // create object
                        var room = new Model.IboxRoom(Dep, MyBox);
                        // Roomstatus becomes the active scene only when it equals a defined Scenes
                        // value; otherwise no scene is set. MixedStatus below still receives the
                        // raw number.
                        if (Enum.IsDefined(typeof(Model.GenericIbox.Scenes), jsonRoom.Roomstatus)) {
                            room.CurrentActiveScene = (Model.GenericIbox.Scenes)Enum.ToObject(typeof(Model.GenericIbox.Scenes), jsonRoom.Roomstatus);
                        } else {
                            room.CurrentActiveScene = null;
                        }
                        // If either bound is missing (NaN), both are replaced by 32768f before
                        // Init. This changes the reply object itself.
                        if (Single.IsNaN(jsonRoom.MinTemperature) || Single.IsNaN(jsonRoom.MaxTemperature)) {

                            jsonRoom.MinTemperature = 32768f;
                            jsonRoom.MaxTemperature = 32768f;
                        }
                        // Init receives the core values; the fields assigned after it add data
                        // that Init does not take, and DesiredTempDay2 is assigned once more
                        // afterwards.
                        room.Init(jsonRoom.Id, jsonRoom.OriginalName,
                                  status,
                                  imageCache.CacheIDForUrl(jsonRoom.Imagepath, MyBox),
                                  jsonRoom.Name,
                                  jsonRoom.ActualTemperature,
                                  jsonRoom.DesiredTemperature,
                                  jsonRoom.MinTemperature,
                                  jsonRoom.MaxTemperature,
                                  jsonRoom.DesiredTempDay,
                                  jsonRoom.DesiredTempNight,
                                  jsonRoom.IsComfortMode,
                                  jsonRoom.DesiredTempDay2
                                 );
                        room.ScheduleTempMin = jsonRoom.ScheduleTempMin;
                        room.ScheduleTempMax = jsonRoom.ScheduleTempMax;
                        room.MixedStatus = jsonRoom.Roomstatus;
                        room.ImageHidden = jsonRoom.Imagehidden;
                        room.DesiredTempDay2 = jsonRoom.DesiredTempDay2;
                        room.IsCooling = jsonRoom.Cooling;
                        room.CoolingEnabled = jsonRoom.CoolingEnabled;
                        room.WindowPosition = jsonRoom.WindowPosition;

                        rooms.Add(room);
                    }
                }

                // Create Room Group
                var group = new Model.IboxRoomGroup(Dep, MyBox, jsonGroup.Name, rooms.ToArray());
                group.Id = jsonGroup.groupid;
                group.Name = jsonGroup.Name;
                // Sets the back-reference on every room the group holds, so each room can reach
                // its group.
                foreach (Model.IboxRoom room in group.Item) {
                    room.Group = group;
                }
                ret.Add(group);
            }
            return ret;
        }

        public RenameGroupResponse RenameGroup(int groupid, string newname)
        {
            try {

                // An empty name returns null before any request is sent or any counter value is
                // used.
                if (newname.Length < 1) {
                    return null;
                }
                var response = Transport.Post("roomgroup/setname", SignRequest(new { userid = UserId, udid = Udid, groupid = groupid, name = newname }));
                var res = DeserializeResponse<RenameGroupResponse>(response, IgnoreNoSuccess: true);
                if (res == null) {
                    return null;
                }
                return res;
            }
            catch (Exception e) {
                System.Console.WriteLine(e.StackTrace);
                ProcessException(e);
                return null;
            }
        }

        public SaveRoomResponse SaveRoom(Model.IboxRoom room)
        {
            try {
                IRestResponse response;
                // Users are sent only when set, so a null list leaves the server's assignment
                // unchanged.
                if (room.Users != null) {
                    response = Transport.Post("room/update", SignRequest(new {
                        userid = UserId,
                        udid = Udid,
                        roomId = room.Id,
                        name = room.Name,
                        iconId = room.IconId,
                        users = room.Users
                    }));
                } else {
                    response = Transport.Post("room/update", SignRequest(new {
                        userid = UserId,
                        udid = Udid,
                        roomId = room.Id,
                        name = room.Name,
                        iconId = room.IconId,
                    }));
                }
                // IgnoreNoSuccess is true, so Success false reaches the caller unchanged, while
                // null or unparsable content returns null.
                SaveRoomResponse res = DeserializeResponse<SaveRoomResponse>(response, IgnoreNoSuccess: true);
                if (res == null) {
                    return null;
                }
                return res;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public GetUserForRoomResponse GetUsersForRoom(Model.IboxRoom room)
        {
            try {

                var response = Transport.Post("room/getusers", SignRequest(new { userid = UserId, udid = Udid, roomId = room.Id }));
                var res = DeserializeResponse<GetUserForRoomResponse>(response, IgnoreNoSuccess: true);
                if (res == null) {
                    return null;
                }

                // The reply is repackaged. On failure the server message follows a localized
                // prefix and Users is null; on success Message is empty.
                var ret = new GetUserForRoomResponse();

                if (res.Success == false) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_problemsettingscenerooms") + " " + res.Message;
                    ret.Users = null;
                    return ret;
                }
                ret.Success = true;
                ret.Message = "";
                ret.Users = res.Users;
                return ret;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public SetRoomGroupResponse SetRoomGroup(int roomId, int groupid, int newIndex)
        {
            var ret = new SetRoomGroupResponse();
            try {

                // newIndex is sent as roomgroupindex, the position of the room inside the target
                // group.
                var response = Transport.Post("room/setgroup", SignRequest(new { userid = UserId, udid = Udid, roomId = roomId, groupid = groupid, roomgroupindex = newIndex }));
                var res = DeserializeResponse<SetRoomGroupResponse>(response, IgnoreNoSuccess: true);
                if (res == null) {
                    return null;
                }

                if (res.Success == false) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("general_problem") + " " + res.Message;
                    ret.Rooms = null;
                    return ret;
                }
                ret.Success = true;
                ret.Message = "";
                ret.Rooms = res.Rooms;
                return ret;

            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public BasicResponse SetGlobalCooling(bool isEnabled)
        {
            try {
                // The flag is sent as 1 or 0. A plain bool would have been rendered "true"/"false"
                // by SignRequest.
                int isEnabledInt = isEnabled ? 1 : 0;
                var response = Transport.Post("cooling/set", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey, isEnabled = isEnabledInt }));
                BasicResponse res = DeserializeResponse<BasicResponse>(response, IgnoreNoSuccess: true);
                if (res == null) {
                    return null;
                }
                return res;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public BasicResponse SetRoomCooling(int RoomId, bool isEnabled)
        {
            try {
                int isEnabledInt = isEnabled ? 1 : 0;
                // Same endpoint as the global switch. The added roomId is what limits the change
                // to one room.
                var response = Transport.Post("cooling/set", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey, roomId = RoomId, isEnabled = isEnabledInt }));
                BasicResponse res = DeserializeResponse<BasicResponse>(response, IgnoreNoSuccess: true);
                if (res == null) {
                    return null;
                }
                return res;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public CoolingResponse GetCoolingStatus()
        {
            try {
                var response = Transport.Post("cooling/get", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey }));
                // IgnoreNoSuccess is false, so a refused query throws, is reported through
                // ProcessException and returns null.
                CoolingResponse res = DeserializeResponse<CoolingResponse>(response, IgnoreNoSuccess: false);

                if (res == null) {
                    return null;
                }
                return res;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        ///<summary> Holt Szenen Status vom Server, gibt null zurück, falls ein Fehler aufgetreten ist</summary>
        public Dictionary<Model.GenericIbox.Scenes, Model.IboxScene> GetSceneStatus()
        {
            try {
                var response = Transport.Post("scene/status", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey }));
                // A failed reply throws inside DeserializeResponse, so ProcessSceneResponse only
                // sees successful scene lists.
                SceneResponse res = DeserializeResponse<SceneResponse>(response, IgnoreNoSuccess: false);
                if (res == null) {
                    return null;
                }

                return ProcessSceneResponse(res.Scenes);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public SceneSetResponse SetSceneStatus(Model.IboxScene scene, out Dictionary<Model.GenericIbox.Scenes, Model.IboxScene> ret, int[] tmpRooms = null)
        {
            ret = null;
            try {
                // When tmpRooms is null, SignRequest skips the rooms property entirely, so it is
                // neither posted nor signed. An empty array is sent as "[]".
                var response = Transport.Post("scene/set", SignRequest(new {
                    userid = UserId,
                    udid = Udid,
                    sceneId = scene.Id,
                    isActive = scene.Active,
                    value = scene.Value,
                    rooms = tmpRooms,
                    skin = Dep.Get<Privovia.Design>("design").SkinKey
                }));
                SceneSetResponse res = DeserializeResponse<SceneSetResponse>(response, IgnoreNoSuccess: true);
                if (res == null) {
                    return null;
                }

                return res;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        /// <summary>
        /// Maps server scene names onto the Scenes enum, choosing the model class and unit for each
        /// scene. Names that do not parse, scenes without a case below, and repeated names throw
        /// inside the try. Each such scene is logged and skipped, and the first entry for a name is
        /// kept.
        /// </summary>
        protected Dictionary<Model.GenericIbox.Scenes, Model.IboxScene> ProcessSceneResponse(SceneInformationResponse[] scenesData)
        {
            var scenes = new Dictionary<Model.GenericIbox.Scenes, Model.IboxScene>();
            TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
            foreach (var scene in scenesData) {

                // Normalizes names for Enum.Parse; for example, "PARTY MODE" becomes "PartyMode",
                // and "shower" becomes "Shower".
                String sceneName = myTI.ToTitleCase(scene.Name.ToLower()).Replace(" ", "");
                try {
                    var sceneEnum = (Model.GenericIbox.Scenes)Enum.Parse(typeof(Model.GenericIbox.Scenes), sceneName);
                    // Holiday and Shower get their own subclasses; Boost and Towel use minutes,
                    // Party and Leave use hours, and Standby and Cooling use booleans.
                    switch (sceneEnum) {
                    case Model.GenericIbox.Scenes.Boost:
                        scenes.Add(sceneEnum, new Model.IboxScene(sceneEnum) { Unit = Model.IboxScene.Units.Minutes });
                        break;
                    case Model.GenericIbox.Scenes.Standby:
                        scenes.Add(sceneEnum, new Model.IboxScene(sceneEnum) { Unit = Model.IboxScene.Units.Boolean });
                        break;
                    case Model.GenericIbox.Scenes.Cooling:
                        scenes.Add(sceneEnum, new Model.IboxScene(sceneEnum) { Unit = Model.IboxScene.Units.Boolean });
                        break;
                    case Model.GenericIbox.Scenes.Holiday:
                        scenes.Add(sceneEnum, new Model.IboxHolidayScene() { Unit = Model.IboxScene.Units.Days });
                        break;
                    case Model.GenericIbox.Scenes.Party:
                        scenes.Add(sceneEnum, new Model.IboxScene(sceneEnum) { Unit = Model.IboxScene.Units.Hours });
                        break;
                    case Model.GenericIbox.Scenes.Leave:
                        scenes.Add(sceneEnum, new Model.IboxScene(sceneEnum) { Unit = Model.IboxScene.Units.Hours });
                        break;
                    case Model.GenericIbox.Scenes.Shower:
                        scenes.Add(sceneEnum, new Model.IboxShowerScene() { Unit = Model.IboxScene.Units.Custom });
                        break;
                    case Model.GenericIbox.Scenes.Towel:
                        scenes.Add(sceneEnum, new Model.IboxScene(sceneEnum) { Unit = Model.IboxScene.Units.Minutes });
                        break;
                    }
                    // A parsed enum value without a case above was never added, so this lookup
                    // throws KeyNotFoundException and the catch logs the scene.
                    scenes[sceneEnum].Active = scene.IsActive;
                    scenes[sceneEnum].StepSize = scene.Step;
                    scenes[sceneEnum].Minimum = scene.Min;
                    scenes[sceneEnum].Maximum = scene.Max;

                }
                catch (Exception) {
                    Dep.GetLogger().Log("Remote scene not found locally: " + scene.Name + " (GenericIbox.Scenes." + sceneName + ")");
                }
            }
            return scenes;
        }

        public SetSceneRoomsResponse SetSceneRooms(Model.IboxScene scene)
        {
            var ret = new SetSceneRoomsResponse();
            try {
                var response = Transport.Post("scene/setrooms", SignRequest(new { userid = UserId, udid = Udid, sceneId = scene.Id, rooms = scene.Rooms, skin = Dep.Get<Privovia.Design>("design").SkinKey }));
                var res = DeserializeResponse<SetSceneRoomsResponse>(response, IgnoreNoSuccess: true);

                // A missing or unparsable reply becomes a failure with the localized no-answer
                // text instead of null.
                if (res == null) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_noAnswer");
                    return ret;
                }
                if (res.Success == false) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_problemsettingscenerooms") + " " + res.Message;
                    return ret;
                }
                ret.Success = true;
                ret.Message = "";
                return ret;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public GetSceneRoomsResponse GetSceneRooms(Model.IboxScene scene)
        {
            var ret = new GetSceneRoomsResponse();
            try {
                var response = Transport.Post("scene/getrooms", SignRequest(new { userid = UserId, udid = Udid, sceneId = scene.Id }));
                var res = DeserializeResponse<GetSceneRoomsResponse>(response, IgnoreNoSuccess: true);

                // Repackages the reply the same way as SetSceneRooms. Rooms is set only on
                // success.
                if (res == null) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_noAnswer");
                    ret.Rooms = null;
                    return ret;
                }
                if (res.Success == false) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_problemsettingscenerooms") + " " + res.Message;
                    ret.Rooms = null;
                    return ret;
                }
                ret.Success = true;
                ret.Message = "";
                ret.Rooms = res.Rooms;
                return ret;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public float GetSceneValue(Model.IboxScene scene)
        {
            try {
                var response = Transport.Post("scene/duration", SignRequest(new { userid = UserId, udid = Udid, sceneId = scene.Id }));
                // With IgnoreNoSuccess false, any failure goes through ProcessException and
                // returns 0, which looks the same as a real duration of 0.
                SceneDurationResponse res = DeserializeResponse<SceneDurationResponse>(response, IgnoreNoSuccess: false);
                return res.Duration;
            }
            catch (Exception e) {
                ProcessException(e);
                return 0;
            }
        }

        public Model.IboxRoom.RoomMixedStatus SetDesiredRoomTemperature(int roomId, float temp, int change_mod = 0)
        {
            try {
                // change_mod defaults to 0 and is sent and signed along with the temperature.
                var response = Transport.Post("room/settemperature", SignRequest(new { userid = UserId, udid = Udid, roomId = roomId, desiredTemp = temp, change_mod = change_mod }));
                SetTemperatureResponse res = DeserializeResponse<SetTemperatureResponse>(response, IgnoreNoSuccess: true);
                // A missing reply, like any exception below, is reported as Day.
                if (res == null) {
                    return Model.IboxRoom.RoomMixedStatus.Day;
                }

                Model.IboxRoom.RoomMixedStatus result;

                // 4 and 5 map to Auto_Day and Auto_Night. Every other number is cast directly,
                // whether or not RoomMixedStatus defines that value.
                switch (res.RoomStatus) {
                case 4:
                    result = Model.IboxRoom.RoomMixedStatus.Auto_Day;
                    break;
                case 5:
                    result = Model.IboxRoom.RoomMixedStatus.Auto_Night;
                    break;
                default:
                    result = (Model.IboxRoom.RoomMixedStatus)res.RoomStatus;
                    break;
                }

                return result;
            }
            catch (Exception e) {

                ProcessException(e);
                return Model.IboxRoom.RoomMixedStatus.Day;
            }
        }

        public SaveUserResponse SaveUser(Model.IboxUser user)
        {
            try {
                // The user's Email goes out as login. Salutation and Role are sent as their
                // integer values, and changeUserId selects the user being edited.
                var response = Transport.Post("user/update", SignRequest(new {
                    userid = UserId,
                    udid = Udid,
                    firstname = user.Firstname,
                    lastname = user.Lastname,
                    login = user.Email,
                    salutation = (int)user.Salutation,
                    changeUserId = user.Id,
                    iconId = user.IconId,
                    accesslevel = (int)user.Role,
                    rooms = user.Rooms
                }));
                return DeserializeResponse<SaveUserResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public LogoutUserResponse LogoutUser() {
            try {
                var response = Transport.Post("/api/user/logout", SignRequest(new {
                    userid = UserId,
                    udid = Udid
                }));
                return DeserializeResponse<LogoutUserResponse>(response, IgnoreNoSuccess: true);
            } catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public DeleteUserResponse DeleteUser(Model.IboxUser user)
        {
            try {
                var response = Transport.Post("user/delete", SignRequest(new {
                    userid = UserId,
                    udid = Udid,
                    deleteUserId = user.Id
                }));
                return DeserializeResponse<DeleteUserResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public CreateUserResponse CreateUser(Model.IboxUser user)
        {
            var ret = new CreateUserResponse();
            try {
                // The new user's password is encrypted with the current session token, and that
                // encrypted form is what gets posted and signed.
                var password = EncryptionStrategy.Encrypt(user.Password, Token);
                var response = Transport.Post("user/create", SignRequest(new {
                    userid = UserId,
                    udid = Udid,
                    firstname = user.Firstname,
                    lastname = user.Lastname,
                    email = user.Email,
                    password = password,
                    salutation = (int)user.Salutation,
                    iconId = user.IconId,
                    accesslevel = (int)user.Role,
                    rooms = user.Rooms
                }));

                var res = DeserializeResponse<CreateUserResponse>(response, IgnoreNoSuccess: true);

                if (res == null) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_noAnswer");
                    ret.UserId = 0;
                    return ret;
                }
                // The server's failure message is passed on unchanged, and UserId is 0 on every
                // failure path.
                if (res.Success == false) {
                    ret.Success = false;
                    ret.Message = res.Message;
                    ret.UserId = 0;
                    return ret;
                }
                ret.Success = true;
                ret.Message = "";
                ret.UserId = res.UserId;
                return ret;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public ChangeUserPasswordResponse ChangeUserPassword(string password, string oldpassword, int id)
        {
            try {
                // The new password is always encrypted. The old one is encrypted only when it is
                // not empty; an empty old password is sent as an empty string.
                var passwordEncrypted = EncryptionStrategy.Encrypt(password, Token);
                var oldpasswordEncrypted = oldpassword;
                if (oldpassword != "") {
                    oldpasswordEncrypted = EncryptionStrategy.Encrypt(oldpassword, Token);
                }

                var response = Transport.Post("user/password/change", SignRequest(new { userid = UserId, udid = Udid, password = passwordEncrypted, oldPassword = oldpasswordEncrypted, id = id }));
                return DeserializeResponse<ChangeUserPasswordResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public Model.IboxUser[] QueryUserGroups()
        {
            try {
                var response = Transport.Post("user/list", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey }));
                UserGroupResponse res = DeserializeResponse<UserGroupResponse>(response, IgnoreNoSuccess: false);
                if (res == null) {
                    return null;
                }

                var ret = new List<Model.IboxUser>();

                // A null Userlist makes this loop throw, which ends in the catch and returns null.
                foreach (var user in res.Userlist) {
                    var u_user = new Model.IboxUser(Dep, MyBox);
                    u_user.Firstname = user.Firstname;
                    u_user.Lastname = user.Lastname;
                    u_user.Email = user.Login;
                    u_user.Id = user.Id;
                    u_user.IconId = Dep.Get<IboxImageCache>("imagecache").CacheIDForUrl(user.Imagepath, MyBox);
                    u_user.Salutation = (Model.IboxUser.Salutations)user.Salutation;
                    u_user.Rooms = user.Rooms;
                    u_user.ImageHidden = user.Imagehidden;
                    // Access levels outside 1 to 4 leave Role as the IboxUser constructor set it.
                    switch (user.Accesslevel) {
                    case 1:
                        u_user.Role = Model.IboxUser.Roles.User;
                        break;
                    case 2:
                        u_user.Role = Model.IboxUser.Roles.Renter;
                        break;
                    case 3:
                        u_user.Role = Model.IboxUser.Roles.Owner;
                        break;
                    case 4:
                        u_user.Role = Model.IboxUser.Roles.Technician;
                        break;
                    }
                    ret.Add(u_user);
                }

                return ret.ToArray();
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        ///<summary> QueryDeviceList (only for Owners) </summary>
        public DeviceListResponse QueryDeviceList()
        {
            var ret = new DeviceListResponse();
            try {
                var response = Transport.Post("device/list", SignRequest(new { userid = UserId, udid = Udid, skin = Dep.Get<Privovia.Design>("design").SkinKey }));
                // IgnoreNoSuccess is true, so a refused list becomes Success false with a
                // localized prefix instead of an exception.
                var res = DeserializeResponse<DeviceListResponse>(response, IgnoreNoSuccess: true);

                if (res == null) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_noUserListReceived");
                    return ret;
                }
                if (res.Success == false) {
                    ret.Success = false;
                    ret.Message = Dep.Get<Local>("local").GetTxt("api_problemReceivingUserList") + " " + res.Message;
                    return ret;
                }
                ret.Success = true;
                ret.Message = "";
                ret.Devices = res.Devices;
                return ret;
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        ///<summary> DeleteDevice (only for Owners) </summary>
        public DeleteDeviceResponse DeleteDevice(int deviceId)
        {
            try {
                var response = Transport.Post("device/delete", SignRequest(new { userid = UserId, udid = Udid, deviceId = deviceId }));
                // IgnoreNoSuccess is false, so a refusal goes through ProcessException and returns
                // null.
                return DeserializeResponse<DeleteDeviceResponse>(response, IgnoreNoSuccess: false);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public void ChangeFairRoom(Model.IboxRoom room)
        {
            try {
                // The reply is not read; only exceptions from signing or sending are handled.
                Transport.Post(
                    "room/fairchange",
                    SignRequest(new {
                        userid = UserId,
                        udid = Udid,
                        roomId = room.Id
                    })
                );
            }
            catch (Exception e) {
                ProcessException(e);
                return;
            }
        }

        ///<summary> Erzeugt Cookie der aktuellen IboxApi Session nach Rückgabe durch GenericIbox::GetNodeCookie() vom Typ System.Net.Cookie (wird in UI.cs eingefügt)</summary>

        public Cookie GetNodeCookie()
        {
            // Throws UriFormatException when BaseDomain is empty, for example after Destroy.
            System.Uri localUri = new System.Uri(BaseDomain);
            // The value is JSON assembled by concatenation. For example, token "abc", user 7 and
            // udid "X" give {"devicetoken":"abc","userid":7,"udid":"X"}. The cookie applies to
            // path "/" on the base domain's host.
            var cookie = new System.Net.Cookie("devicetoken", "{\"devicetoken\":\"" + Token + "\",\"userid\":" + UserId.ToString() + ",\"udid\":\"" + Udid + "\"}", "/", localUri.Host);
            cookie.Expires = DateTime.Now.AddDays(30);
            cookie.Version = 1;
            return cookie;
        }

        public string GetLocalStorageJavascript()
        {
            // Same data as the cookie plus reqcount. The value written is the counter SignRequest
            // will use next, because it increments only after using a value. The script then calls
            // AppFinishedLoading(), which the loaded page has to define.
            return "localStorage.setItem('devicetoken', '{\"reqcount\":" + Transport.RequestCounter.ToString() + ",\"devicetoken\":\"" + Token + "\",\"userid\":" + UserId.ToString() + ",\"udid\":\"" + Udid + "\"}'); AppFinishedLoading();";
        }

        public ImageUploadResponse UploadRoomImage(int roomId, string localpath)
        {
            try {
                // Multipart upload of the file at localpath, with the signed fields and 60000
                // passed as the transport's timeout argument.
                var response = Transport.PostUpload("room/uploadimage", SignRequest(new {
                    userid = UserId,
                    udid = Udid,
                    roomId = roomId
                }), localpath, 60000);
                return DeserializeResponse<ImageUploadResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public ImageUploadResponse UploadUserImage(int userId, string localpath)
        {
            try {
                // userid is the logged-in user who signs the request, while userId selects the
                // user whose image is replaced. Both names become separate form keys.
                var response = Transport.PostUpload("user/uploadimage", SignRequest(new {
                    userid = UserId,
                    udid = Udid,
                    userId = userId
                }), localpath, 60000);
                return DeserializeResponse<ImageUploadResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public SaveSwitchingtimesResponse SaveSwitchingtimes(Model.IboxRoom room, string[] start, string[] end, string[] type = null)
        {
            try {
                // Each array is joined into one comma-separated string; for example, start
                // {"06:00","17:00"} becomes "06:00,17:00". A null type leaves timesType null,
                // which SignRequest sends as an empty string.
                var paramaters = new {
                    userid = UserId,
                    udid = Udid,
                    roomId = room.Id,
                    roomName = room.OriginalName,
                    times = String.Join(",", start),
                    timesEnd = String.Join(",", end),
                    timesType = type != null ? String.Join(",", type) : null
                };
                var response = Transport.Post("room/switchingtimes/set2", SignRequest(paramaters));
                var ret = DeserializeResponse<SaveSwitchingtimesResponse>(response, IgnoreNoSuccess: true);

                if (ret == null) {
                    return null;
                }
                // A refused save is turned into an exception so ProcessException shows the server
                // message as a connection problem; the caller gets null.
                if (ret.Success == false) {
                    throw new System.Exception(ret.Message);
                }
                return ret;
            } catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public CreateRoomGroupResponse CreateRoomGroup(string name)
        {
            try {

                // An empty name returns null before any request is made.
                if (name.Length < 1) {
                    return null;
                }
                var response = Transport.Post("roomgroup/create", SignRequest(new { userid = UserId, udid = Udid, name = name }));
                return DeserializeResponse<CreateRoomGroupResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public DeleteRoomGroupResponse DeleteRoomGroup(Model.IboxRoomGroup roomGroup)
        {
            try {
                var response = Transport.Post("roomgroup/remove", SignRequest(new { userid = UserId, udid = Udid, groupid = roomGroup.Id }));
                return DeserializeResponse<DeleteRoomGroupResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }


        public OrderRoomGroupResponse OrderRoomGroup(Model.IboxRoomGroup roomGroup, int index)
        {
            try {
                var response = Transport.Post(
                    "roomgroup/setorder",
                    SignRequest(new {
                        userid = UserId,
                        udid = Udid,
                        groupid = roomGroup.Id,
                        groupindex = index
                    })
                );
                // IgnoreNoSuccess is false, so a refusal goes through ProcessException and returns
                // null.
                return DeserializeResponse<OrderRoomGroupResponse>(response, IgnoreNoSuccess: false);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        public QuerySwitchingtimesResponse QuerySwitchingtimes(Model.IboxRoom room)
        {
            try {
                var response = Transport.Post("room/switchingtimes/get2", SignRequest(new { userid = UserId, udid = Udid, roomId = room.Id, roomName = room.OriginalName }));
                return DeserializeResponse<QuerySwitchingtimesResponse>(response, IgnoreNoSuccess: false);
            } catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        ///<summary> GetBaseVersion </summary>
        public BaseVersionResponse GetBaseVersion()
        {
            try {
                // Uses Transport.Get with signed parameters, so the counter still advances.
                var response = Transport.Get("/admin/update/check", SignRequest(new { userid = UserId, udid = Udid }));
                return DeserializeResponse<BaseVersionResponse>(response, IgnoreNoSuccess: false);
            } catch (Exception e) {
                // Every failure, including a logged-out user, is returned with LoginRejected set
                // to true and the exception text, without calling ProcessException.
                return new BaseVersionResponse() { Success = false, Message = e.Message, LoginRejected = true };
            }
        }

        ///<summary> QueryLiveviews </summary>
        public LiveviewCheckResponse QueryLiveviews()
        {
            try {
                var response = Transport.Post("liveview/check", SignRequest(new { userid = UserId, udid = Udid }));
                return DeserializeResponse<LiveviewCheckResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                ProcessException(e);
                return null;
            }
        }

        ///<summary> QueryPortalAccessInvite</summary>
        public BasicResponse PortalAccessInvite(string mail)
        {
            try {
                var response = Transport.Post("portal/access/invite", SignRequest(new { userid = UserId, udid = Udid, email = mail }));
                return DeserializeResponse<BasicResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                // This method and the getters below turn exceptions into failure objects without
                // calling ProcessException, so no relogin or connection-problem event is raised.
                return new BasicResponse() { Success = false, Message = e.Message, LoginRejected = false };
            }
        }




        public PortalAccessQRCodeResponse PortalAccessQRCode()
        {
            try {
                // 30000 is passed as the transport's timeout argument for this call only.
                var response = Transport.Post("portal/access/qrcode", SignRequest(new { userid = UserId, udid = Udid }), 30000);
                return DeserializeResponse<PortalAccessQRCodeResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                return new PortalAccessQRCodeResponse { Success = false, Message = e.Message, LoginRejected = false };
            }
        }

        ///<summary> GetSystemState </summary>
        public SystemStateResponse GetSystemState()
        {
            try {
                var response = Transport.Post("systemstate", SignRequest(new { userid = UserId, udid = Udid }));
                return DeserializeResponse<SystemStateResponse>(response, IgnoreNoSuccess: true);
            } catch (Exception e) {
                return new SystemStateResponse { Success =false, Message= e.Message, LoginRejected = false };
            }
        }

        public GetWarmwaterTemperaturResponse GetWarmwaterTemperatur()
        {
            try {
                var response = Transport.Post("warmwater/gettemperature", SignRequest(new { userid = UserId, udid = Udid }));
                return DeserializeResponse<GetWarmwaterTemperaturResponse>(response, IgnoreNoSuccess: true);
            } catch (Exception e) {
                return new GetWarmwaterTemperaturResponse { Success = false, Message = e.Message, LoginRejected = false};
            }
        }

        public GetSystemInformationResponse GetSystemInformation()
        {
            try {
                var response = Transport.Post("systeminformation", SignRequest(new { userid = UserId, udid = Udid }));
                return DeserializeResponse<GetSystemInformationResponse>(response, IgnoreNoSuccess: true);
            } catch (Exception e) {
                return new GetSystemInformationResponse { Success = false, Message=e.Message, LoginRejected = false};
            }
        }

        public GetUserDateTimeResponse GetUserDateTime()
        {
            try {
                var response = Transport.Post("user/datetime", SignRequest(new { userid = UserId, udid = Udid }));
                return DeserializeResponse<GetUserDateTimeResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                return new GetUserDateTimeResponse { Success = false, Message = e.Message };
            }
        }

        /// <summary>Gets the gateway configuration (admin only)</summary>
        public GatewayConfigurationResponse GetGatewayConfiguration()
        {
            try {
                var response = Transport.Post("gateway/configuration/get", SignRequest(new { userid = UserId, udid = Udid }));
                return DeserializeResponse<GatewayConfigurationResponse>(response, IgnoreNoSuccess: true);
            }
            catch (Exception e) {
                return new GatewayConfigurationResponse { Success = false, Message = e.Message };
            }
        }

        /// <summary>
        /// Routes an exception to one box reaction, checked in this order: HTTP errors, JSON
        /// errors, missing user id, rejected login, maintenance, mute. Anything else is logged and
        /// reported with its message as a connection problem. A Newtonsoft JsonReaderException
        /// matches neither JSON type tested here, so it takes that last path.
        /// </summary>
        protected void ProcessException(Exception ex)
        {
            // After Destroy there is no box to notify, so every exception is dropped silently.
            if (MyBox == null) {
                return;
            }
            if (ex is HttpRequestException || ex is HttpResponseException) {
                ProcessHttpException();
                return;
            }
            if (ex is JsonSerializationException || ex is JsonException) {
                MyBox.TriggerConnectionProblem(Dep.Get<Local>("local").GetTxt("error_jsonformat", ex.Message));
                return;
            }
            // The missing-user-id and rejected-login cases both ask the box to log in again with
            // the exception text.
            if (ex is InvalidUserIdException) {
                MyBox.TriggerRelogin(ex.Message);
                return;
            }
            if (ex is LoginRejectedException) { //BasicResponse.LoginRejected 
                MyBox.TriggerRelogin(ex.Message);
                return;
            }
            if (ex is OnMaintenanceException) {
                MyBox.TriggerConnectionProblem(ex.Message);
                return;
            }
            if (ex is MuteException) {
                return;
            }

            Console.WriteLine("Unknown error in ProcessException: " + ex.StackTrace);
            MyBox.TriggerConnectionProblem(ex.Message);
        }

        /// <summary>
        /// Builds diagnostic text from the connectivity service. It passes whether the transport
        /// goes through the portal, and reports that text as a localized HTTP error.
        /// </summary>
        private void ProcessHttpException()
        {
            var iboxConnectivity = IboxConnectivity.Create(Dep.Get<Privovia.Tools.Connectivity>("connectivity"));
            var debugMessage = iboxConnectivity.GenerateErrorCollectionText(Dep, Transport is IboxApiPortalTransport);
            MyBox.TriggerConnectionProblem(Dep.Get<Local>("local").GetTxt("error_http", debugMessage));
        }

        // This is the most crucial (de)serialization function in the app, controlling how to handle different responses
        protected T DeserializeResponse<T>(RestSharp.IRestResponse res, bool IgnoreNoSuccess = false) where T : BasicResponse
        {
            // Empty content deserializes to null. JSON member names match the fields regardless of
            // case.
            T response = JsonConvert.DeserializeObject<T>(res.Content, IboxApi.SerializerSettings);
            BasicResponse br = (BasicResponse)response;
            if (br != null) {
                // The message is cleaned before any exception below copies it.
                br.Message = FormatTranslatedMessage(br.Message);
            }
            // Only null is checked here. With IgnoreNoSuccess true, an unparsable reply returns
            // null to the caller instead of throwing.
            if (!IgnoreNoSuccess && response == null)
            {
                throw new JsonException(res.Content);
            }
            // Rejection is checked before maintenance and before Success, whatever IgnoreNoSuccess
            // says. For example, {"success":false,"loginRejected":true} always throws
            // LoginRejectedException.
            if (response != null && response.LoginRejected) {
                throw new LoginRejectedException(response.Message);
            }
            if (response != null && response.OnMaintenance) {
                throw new OnMaintenanceException(response.Message);
            }
            // Reached only when neither flag is set. The exception message combines the server
            // message with the raw content.
            if (!IgnoreNoSuccess && response != null && !response.Success && !response.OnMaintenance) {
                throw new IboxRequestException(Dep.Get<Local>("local").GetTxt("error_nosuccess", response.Message, res.Content));
            }
            return response;
        }

        protected string FormatTranslatedMessage(string message)
        {
            if (message != null) {
                message = Regex.Replace(message, " *@(linebreak) *", "\n");
                message = Regex.Replace(message, " *@((start|end):\\S*) *", " ");
            }
            return message;
        }

        /// <summary>
        /// Adds the request signature for all key value pairs in the request to the request
        /// </summary>
        /// <param name="request"></param> 
        /// <returns>Request with request_signature</returns>
        protected Dictionary<string, string> SignRequest(object request)
        {
            // Holds the values that will be posted; signaturestrings holds the same pairs as
            // key=value text for hashing.
            Dictionary<string, string> post_data = new Dictionary<string, string>();


            // LanguageIndependentComparer orders the keys, so the signature depends on key names
            // and not on the order of properties in the caller's anonymous object.
            SortedList<string, string> signaturestrings = new SortedList<string, string>(new LanguageIndependentComparer());

            // Reading, incrementing and storing the counter happen under the transport's mutex, so
            // concurrent requests each get a different value. A value is used up even if signing
            // throws later on.
            Transport.RequestCounterMutex.WaitOne();
            signaturestrings.Add("reqcount", "reqcount=" + Transport.RequestCounter.ToString());
            post_data.Add("reqcount", Transport.RequestCounter.ToString());
            Transport.RequestCounter += 1;
            // Saved after every increment so the constructor can restore the count after a
            // restart.
            MyBox.Settings.Set("login.reqcount." + MyBox.UniqueId, Transport.RequestCounter.ToString());
            Transport.RequestCounterMutex.Release();

            // Property names of the anonymous object become the form keys, so caller names such as
            // roomId are the wire names. A property named reqcount would collide with the counter
            // key, and Add would throw.
            foreach (var item in request.GetType().GetProperties()) {
                // userid must be an int property. A value of 0 aborts signing, except on a
                // DemoIbox.
                if (item.Name == "userid" && (int)item.GetValue(request, null) == 0 && !(MyBox is Model.DemoIbox))
                    throw new InvalidUserIdException(Dep.Get<Local>("local").GetTxt("api_loggedout"));
                string value = "";
                // Arrays are written as bracketed lists; for example, rooms {3,5} becomes "[3,5]",
                // and null elements leave an empty slot. A null array is skipped, so the key is
                // neither posted nor signed.
                if (item.GetGetMethod().ReturnType.IsArray) {
                    value += "[";
                    var arr = (Array)item.GetValue(request, null);
                    if (arr == null) {
                        continue;
                    }
                    for (int i = 0; i < arr.Length; i++) {
                        if (arr.GetValue(i) != null) {
                            value += arr.GetValue(i).ToString();
                        }
                        if (i + 1 < arr.Length) {
                            value += ',';
                        }
                    }
                    value += "]";
                } else if (item.GetValue(request, null) == null) {
                    value = "";
                } else if (item.GetValue(request, null).GetType().Name == "Boolean") {
                    // Booleans are written in lowercase, "true" or "false", instead of the
                    // "True"/"False" that bool.ToString produces.
                    if ((bool)item.GetValue(request, null)) {
                        value = "true";
                    } else {
                        value = "false";
                    }
                } else {
                    // Other values use ToString with the current culture. The posted value and the
                    // signed text are the same string, so they always agree.
                    value = item.GetValue(request, null).ToString();
                }
                post_data.Add(item.Name, value);
                signaturestrings.Add(item.Name, item.Name + "=" + value);
            }

            // Build string for signature
            string signaturestr = "";
            // Every pair is followed by a bar. For example, counter 12, udid "X" and userid 7 give
            // "reqcount=12|udid=X|userid=7|", which is hashed with Token.
            foreach (var keyvalue in signaturestrings.Values) {
                signaturestr += keyvalue;
                signaturestr += '|';
            }
            // The signature covers every field except itself, and it is added only after all other
            // keys are in place.
            post_data["request_signature"] = HashStrategy.Hash(signaturestr, Token);

            return post_data;
        }
    }
}

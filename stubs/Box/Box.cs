// Stand-in for the box (the heating controller on the home network), which this machine lacks: a plain
// program on 127.0.0.1 only. It answers the app's UDP discovery, serves the HTTP API under /api with the
// header the app checks, logs its one account (the owner, with the login and password it is started with)
// in with the app's own hash and encryption and lets it change its password, hands rooms, scenes, users and
// devices to the app's demo simulation (IboxApiDemoTransport), keeps the e-mail invitations asked for,
// names its gateway, keeps the pictures uploaded for rooms and users and serves them, and tells the
// connected apps over its TCP channel what changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Ibox;
using Ibox.Droid.Source.Shared.Api.ApiStrategy;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Privovia;
using Privovia.Tools;

namespace BoxStandIn
{
    public class Box : IDisposable
    {
        public const string ServiceName = "controlbox-server";
        public const string ServerHeader = "daldavo-server";

        public readonly string UniqueId = Random.Shared.Next(0x100000, 0x1000000).ToString("x6");
        public readonly string Name = "Box";
        public readonly string PortalSignature = Guid.NewGuid().ToString("N");
        public readonly string Login;
        public string Password { get; private set; }

        /// <summary>The address of the gateway (radio component) connected to the box; null: none.</summary>
        public string GatewayAddress;

        /// <summary>The e-mail addresses invited to the box through the portal, oldest first.</summary>
        public IReadOnlyList<string> Invitations { get { lock (invitations) return invitations.ToList(); } }

        /// <summary>The system type its system state names ("zentrale": a central unit); null: none.</summary>
        public string SystemType;

        /// <summary>False: it stays silent to discovery, as a box away from this network.</summary>
        public bool Discoverable = true;

        public int HttpPort => ((IPEndPoint)http.LocalEndpoint).Port;
        public int DiscoveryPort => ((IPEndPoint)discovery.Client.LocalEndPoint).Port;
        public int UpdatePort => ((IPEndPoint)updates.LocalEndpoint).Port;

        /// <summary>The devices (udid) logged in, each with its user id and session token.</summary>
        public IReadOnlyDictionary<string, (int UserId, string Token)> Sessions { get { lock (sessions) return new Dictionary<string, (int, string)>(sessions); } }

        /// <summary>The push token each device (udid) sent at its login, where the box's notifications would go.</summary>
        public IReadOnlyDictionary<string, string> PushTokens { get { lock (pushTokens) return new Dictionary<string, string>(pushTokens); } }

        /// <summary>The apps connected to the TCP channel.</summary>
        public int Subscribers { get { lock (subscribers) return subscribers.Count; } }

        private static readonly ApiHashStrategy Hash = new PBKDF2HashStrategy();
        private readonly Dictionary<string, (int UserId, string Token)> sessions = new Dictionary<string, (int, string)>();
        private readonly Dictionary<string, string> challenges = new Dictionary<string, string>();
        private readonly Dictionary<string, string> pushTokens = new Dictionary<string, string>();
        private readonly List<TcpClient> subscribers = new List<TcpClient>();
        private readonly List<string> invitations = new List<string>();
        private readonly Simulation state;
        private readonly int ownerId;
        private readonly TcpListener http;
        private readonly TcpListener updates;
        private readonly UdpClient discovery;
        private readonly Timer heartbeat;

        /// <summary>Starts on 127.0.0.1; port 0 takes a free port.</summary>
        public Box(string password, string login = "owner", int discoveryPort = 33333, int updatePort = 8090, int httpPort = 0)
        {
            Password = password;
            Login = login;
            var dep = new DependencyContainer();
            dep.Set("local", new KeyLocal());
            state = new Simulation(dep);
            var created = JObject.Parse(state.Post("user/create", new Dictionary<string, string> {
                ["salutation"] = "0", ["firstname"] = "Box", ["lastname"] = "Owner", ["email"] = login, ["iconId"] = "" }).Content);
            ownerId = (int)created["userId"];
            state.Post("user/update", new Dictionary<string, string> {
                ["changeUserId"] = ownerId.ToString(), ["login"] = login, ["accesslevel"] = ((int)Ibox.Model.IboxUser.Roles.Owner).ToString(),
                ["firstname"] = "", ["lastname"] = "", ["salutation"] = "", ["iconId"] = "" });

            http = new TcpListener(IPAddress.Loopback, httpPort);
            http.Start();
            updates = new TcpListener(IPAddress.Loopback, updatePort);
            updates.Start();
            discovery = new UdpClient(new IPEndPoint(IPAddress.Loopback, discoveryPort));
            Task.Run(AnswerDiscovery);
            Accept(http, ServeHttp);
            Accept(updates, client => { lock (subscribers) subscribers.Add(client); });
            // The app drops a channel that stays silent for 30 s.
            heartbeat = new Timer(_ => Push("heartbeat"), null, 10000, 10000);
        }

        public void Dispose()
        {
            heartbeat.Dispose();
            http.Stop();
            updates.Stop();
            discovery.Dispose();
            lock (subscribers)
                subscribers.ForEach(c => c.Dispose());
            lock (state)
                state.Destroy();
        }

        /// <summary>
        /// Answers one API call as JSON; the path is relative to /api, or from the root where it
        /// starts with "/". Every call but the ping, the system state and the login is signed with
        /// the session token.
        /// </summary>
        public string Answer(string path, Dictionary<string, string> fields, byte[] file = null)
        {
            fields.TryGetValue("udid", out var udid);
            switch (path) {
            case "ping":
                return JsonConvert.SerializeObject(new { success = true, message = "", uniqueid = UniqueId, language = "en" });
            case "/initial/system/state":
                var systemState = JObject.Parse(Apply(path, fields));
                if (SystemType != null)
                    systemState["systemType"] = SystemType;
                return systemState.ToString(Formatting.None);
            case "user/token/challenge":
                var issued = Guid.NewGuid().ToString("N");
                lock (challenges)
                    challenges[udid] = issued;
                return JsonConvert.SerializeObject(new { success = true, message = "", deviceToken = issued });
            case "user/token/response":
                string challenge;
                lock (challenges)
                    challenges.Remove(udid, out challenge);
                if (challenge == null || fields["token"] != challenge || !string.Equals(fields["login"], Login, StringComparison.OrdinalIgnoreCase)
                    || fields["hashed"] != Hash.Hash(Password, challenge))
                    return JsonConvert.SerializeObject(new { success = false, message = "wrong login data" });
                var token = Guid.NewGuid().ToString("N");
                lock (sessions)
                    sessions[udid] = (ownerId, token);
                if (fields.TryGetValue("androidpushtoken", out var pushToken))
                    lock (pushTokens)
                        pushTokens[udid] = pushToken;
                return JsonConvert.SerializeObject(new { success = true, message = "", userId = ownerId, reqcount = 0,
                    deviceToken_Encrypted = new AESEncryptionStrategy().Encrypt(token, Password) });
            }
            if (!IsSigned(fields))
                return JsonConvert.SerializeObject(new { success = false, loginRejected = true, message = "not logged in" });
            switch (path) {
            case "user/logout":
                lock (sessions)
                    sessions.Remove(udid);
                return JsonConvert.SerializeObject(new { success = true, message = "" });
            case "systemstate":
                return JsonConvert.SerializeObject(new { success = true, message = "", errors = new object[0] });
            case "scene/set":
                // A scene without rooms is not configured: the box switches nothing and says so.
                lock (state)
                    if (!JObject.Parse(state.Post("scene/getrooms", fields).Content)["Rooms"].HasValues)
                        return JsonConvert.SerializeObject(new { success = true, message = "", isConfigured = false, isAllowedToConfigure = true });
                return Apply(path, fields);
            case "portal/access/data":
                return JsonConvert.SerializeObject(new { success = true, message = "", enabled = true, data = new { boxid = UniqueId, portalsignature = PortalSignature } });
            case "portal/access/invite":
                lock (invitations)
                    invitations.Add(fields["email"]);
                return JsonConvert.SerializeObject(new { success = true, message = "" });
            case "room/uploadimage":
            case "user/uploadimage":
                // The picture becomes the room's or the user's, served at its path from the root. No push: the app
                // first moves its upload into its image cache under that path, then saves the room or user, which pushes.
                if (file == null)
                    return JsonConvert.SerializeObject(new { success = false, message = "no picture" });
                var picture = "/pictures/" + Guid.NewGuid().ToString("N") + ".jpg";
                lock (state)
                    state.SetPicture(path == "room/uploadimage" ? "roomId" : "userId", fields, picture, file);
                return JsonConvert.SerializeObject(new { success = true, message = "", path = picture });
            case "gateway/configuration/get":
                return JsonConvert.SerializeObject(new { success = true, message = "", ip = "127.0.0.1", language = "en",
                    gateway = GatewayAddress == null ? null : new { address = GatewayAddress, serial = "GW-" + UniqueId } });
            case "user/password/change" when fields["id"] == ownerId.ToString():
                // Both passwords come encrypted with the session token; an empty old one is sent as it is.
                var sessionToken = Sessions[udid].Token;
                var aes = new AESEncryptionStrategy();
                if (fields["oldPassword"] != "" && aes.Decrypt(fields["oldPassword"], sessionToken) != Password)
                    return JsonConvert.SerializeObject(new { success = false, message = "wrong password" });
                Password = aes.Decrypt(fields["password"], sessionToken);
                return JsonConvert.SerializeObject(new { success = true, message = "" });
            default:
                return Apply(path, fields);
            }
        }

        /// <summary>
        /// Hands the call to the simulated state, and tells the connected apps what a change touched
        /// (the first part of its path: "room", "scene", "user", ...).
        /// </summary>
        public string Apply(string path, Dictionary<string, string> fields)
        {
            string answer;
            try {
                lock (state)
                    answer = state.Post(path, fields).Content;
            } catch (Exception e) {
                answer = JsonConvert.SerializeObject(new { success = false, message = e.Message });
            }
            if (answer == null)
                return JsonConvert.SerializeObject(new { success = false, message = "unknown call " + path });
            if (Regex.IsMatch(path, "set|update|create|delete|remove|change"))
                Push(path.Split('/')[0]);
            return answer;
        }

        /// <summary>Answers one HTTP request: with the picture it serves at that path (no session needed), else as an API call.</summary>
        internal void Respond(Stream stream, Request request)
        {
            var path = ApiPath(request.Target);
            byte[] picture;
            lock (state)
                picture = state.Pictures.GetValueOrDefault(path);
            if (picture != null)
                WriteResponse(stream, 200, picture, "image/jpeg");
            else
                WriteResponse(stream, 200, Answer(path, Fields(request), UploadedFile(request)));
        }

        /// <summary>Sends the message to every app connected to the TCP channel.</summary>
        public void Push(string message)
        {
            var bytes = Encoding.ASCII.GetBytes(message);
            lock (subscribers)
                foreach (var client in subscribers.ToList()) {
                    try {
                        client.GetStream().Write(bytes);
                    } catch (Exception) {
                        subscribers.Remove(client);
                        client.Dispose();
                    }
                }
        }

        /// <summary>Signed as the app signs: "name=value|" for every other field in ordinal order, hashed with the token.</summary>
        private bool IsSigned(Dictionary<string, string> fields)
        {
            (int UserId, string Token) session;
            lock (sessions)
                if (!fields.TryGetValue("udid", out var udid) || !sessions.TryGetValue(udid, out session))
                    return false;
            var text = string.Concat(fields.Where(f => f.Key != "request_signature").OrderBy(f => f.Key, StringComparer.Ordinal)
                                           .Select(f => f.Key + "=" + f.Value + "|"));
            return fields.GetValueOrDefault("userid") == session.UserId.ToString()
                && fields.GetValueOrDefault("request_signature") == Hash.Hash(text, session.Token);
        }

        private async Task AnswerDiscovery()
        {
            while (true) {
                UdpReceiveResult request;
                try {
                    request = await discovery.ReceiveAsync();
                } catch (Exception) {
                    return;
                }
                if (!Discoverable || Encoding.UTF8.GetString(request.Buffer) != ServiceName)
                    continue;
                var reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new {
                    Service = ServiceName, Id = UniqueId, Name = Name + " [" + UniqueId + "]", Ip = "127.0.0.1", Port = HttpPort }));
                await discovery.SendAsync(reply, reply.Length, request.RemoteEndPoint);
            }
        }

        private void ServeHttp(TcpClient client)
        {
            using (client) {
                var stream = client.GetStream();
                Respond(stream, ReadRequest(stream));
            }
        }

        internal static void Accept(TcpListener listener, Action<TcpClient> serve)
        {
            Task.Run(async () => {
                while (true) {
                    TcpClient client;
                    try {
                        client = await listener.AcceptTcpClientAsync();
                    } catch (Exception) {
                        return;
                    }
                    // A connection that breaks off gets no answer.
                    _ = Task.Run(() => { try { serve(client); } catch (Exception) { client.Dispose(); } });
                }
            });
        }

        internal static string ApiPath(string target)
        {
            var path = target.Split('?')[0];
            return path.StartsWith("/api/") ? path.Substring(5) : path;
        }

        internal record Request(string Method, string Target, Dictionary<string, string> Headers, byte[] Body);

        /// <summary>One HTTP request: request line, headers (names in lower case) and a body of Content-Length bytes.</summary>
        internal static Request ReadRequest(Stream stream)
        {
            var head = new List<byte>();
            while (head.Count < 4 || head[^4] != '\r' || head[^3] != '\n' || head[^2] != '\r' || head[^1] != '\n') {
                var b = stream.ReadByte();
                if (b < 0)
                    throw new EndOfStreamException();
                head.Add((byte)b);
            }
            var lines = Encoding.ASCII.GetString(head.ToArray()).Split("\r\n");
            var headers = new Dictionary<string, string>();
            foreach (var line in lines.Skip(1).Where(l => l.Contains(':')))
                headers[line.Substring(0, line.IndexOf(':')).Trim().ToLowerInvariant()] = line.Substring(line.IndexOf(':') + 1).Trim();
            if (headers.GetValueOrDefault("expect") == "100-continue")
                stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
            var body = new byte[int.Parse(headers.GetValueOrDefault("content-length", "0"))];
            stream.ReadExactly(body);
            var parts = lines[0].Split(' ');
            return new Request(parts[0], parts[1], headers, body);
        }

        /// <summary>The fields of the query and of a form body, url-encoded or multipart (files left out).</summary>
        internal static Dictionary<string, string> Fields(Request request)
        {
            var fields = new Dictionary<string, string>();
            var body = Encoding.UTF8.GetString(request.Body);
            var multipart = request.Headers.GetValueOrDefault("content-type", "").StartsWith("multipart/");
            var form = HttpUtility.ParseQueryString((request.Target.Contains('?') ? request.Target.Substring(request.Target.IndexOf('?') + 1) : "") + "&" + (multipart ? "" : body));
            foreach (string key in form)
                if (key != null)
                    fields[key] = form[key];
            if (multipart)
                foreach (Match part in Regex.Matches(body, "\\bname=\"([^\"]+)\"\r\n(?:[^\r\n]+\r\n)*\r\n(.*?)\r\n--", RegexOptions.Singleline))
                    fields[part.Groups[1].Value] = part.Groups[2].Value;
            return fields;
        }

        /// <summary>The file part of a multipart body, or null.</summary>
        internal static byte[] UploadedFile(Request request)
        {
            var type = request.Headers.GetValueOrDefault("content-type", "");
            var at = type.IndexOf("boundary=");
            if (at < 0)
                return null;
            // Latin-1 keeps one character a byte, so the places found are the bytes' places.
            var body = Encoding.Latin1.GetString(request.Body);
            var part = Regex.Match(body, "filename=\"[^\"]*\"\r\n(?:[^\r\n]+\r\n)*\r\n");
            var end = part.Success ? body.IndexOf("\r\n--" + type.Substring(at + 9).Split(';')[0].Trim('"'), part.Index + part.Length, StringComparison.Ordinal) : -1;
            return end < 0 ? null : request.Body[(part.Index + part.Length)..end];
        }

        internal static void WriteResponse(Stream stream, int status, string json) =>
            WriteResponse(stream, status, Encoding.UTF8.GetBytes(json), "application/json");

        internal static void WriteResponse(Stream stream, int status, byte[] body, string contentType)
        {
            stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Forbidden") + "\r\nX-Powered-By: " + ServerHeader
                + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n"));
            stream.Write(body);
            stream.Flush();
        }

        /// <summary>
        /// The demo simulation with the pictures uploaded to the box. A room or a user saved with any
        /// other picture than one the box handed out (the simulation's demo:// ones, or one it serves)
        /// keeps its picture: the app sends its own cache id of the picture it uploaded.
        /// </summary>
        private class Simulation : IboxApiDemoTransport
        {
            internal readonly Dictionary<string, byte[]> Pictures = new Dictionary<string, byte[]>();

            public Simulation(DependencyContainer dep) : base(dep) { }

            private bool HandedOut(string picture) => picture != null && (picture.StartsWith("demo://") || Pictures.ContainsKey(picture));

            /// <summary>Keeps the picture and makes it the picture of the room (key "roomId") or the user ("userId").</summary>
            internal void SetPicture(string key, Dictionary<string, string> fields, string path, byte[] file)
            {
                Pictures[path] = file;
                var id = Convert.ToInt32(fields[key]);
                if (key == "roomId")
                    GetRoomById(id).Imagepath = path;
                else
                    GetUserById(id).Imagepath = path;
            }

            protected override string SaveRoom(Dictionary<string, string> parameters)
            {
                var room = GetRoomById(Convert.ToInt32(parameters["roomId"]));
                var kept = room?.Imagepath;
                var answer = base.SaveRoom(parameters);
                if (room != null && !HandedOut(parameters.GetValueOrDefault("iconId")))
                    room.Imagepath = kept;
                return answer;
            }

            protected override string UpdateUser(Dictionary<string, string> parameters)
            {
                var user = GetUserById(Convert.ToInt32(parameters["changeUserId"]));
                var kept = user?.Imagepath;
                var answer = base.UpdateUser(parameters);
                if (user != null && !HandedOut(parameters.GetValueOrDefault("iconId")))
                    user.Imagepath = kept;
                return answer;
            }
        }

        /// <summary>The simulation's texts (room names and the like) stay their keys.</summary>
        private class KeyLocal : Local
        {
            protected override string ResolveId(string id) => id;
            protected override string ResolveId(string id, int count) => id;
            public override string GetDeviceLocale() => "en";
            public override List<string> GetKeysContainingString(string id) => new List<string>();
        }
    }
}

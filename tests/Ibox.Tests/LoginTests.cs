/*
 * Drives the real login route and IboxApi against BoxTransport, a fake transport that answers the
 * way a box does. BoxTransport records every request. It answers by path, granting the token
 * response only when the challenge and the password hashed with it match, and otherwise returning
 * a denial. BoxIbox plugs this transport into the real IboxApi through PrepareApi. After logging
 * in through the container's "login/perform" route, the tests check the decrypted session token
 * and user id. They also check that a later user list request is signed with that token over all
 * its other fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Ibox.Model;
using Newtonsoft.Json;
using Privovia;
using RestSharp;
using Shared.Crypto;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>Answers the way a box does: it checks the hashed password against its challenge
    /// and hands out the session token encrypted with the password.</summary>
    public class BoxTransport : IboxApiTransport
    {
        /// <summary>
        /// The tests use these constants both to build the box's answers and to check the client's
        /// results.
        /// </summary>
        public const string Challenge = "challenge-42";
        public const string Password = "secret";
        public const string SessionToken = "session-token-7";
        /// <summary>
        /// Post adds entries while holding a lock on the list itself, and the tests read the list
        /// afterwards.
        /// </summary>
        public readonly List<(string Path, Dictionary<string, string> Fields)> Requests = new();

        public BoxTransport(DependencyContainer dep) : base(dep) { }

        public override IRestResponse Post(string path, Dictionary<string, string> fields = null, int? timeout = null)
        {
            lock (Requests) Requests.Add((path, fields));
            // The guarded "user/token/response" arm must stay before the plain one, which catches
            // every failed token or hash check. The guard indexes fields directly, so a response
            // request that lacks "token" or "hashed" throws instead of being denied.
            object answer = path switch
            {
                "user/token/challenge" => new { success = true, deviceToken = Challenge },
                "user/token/response" when fields["token"] == Challenge
                                          && fields["hashed"] == IboxApi.HashStrategy.Hash(Password, Challenge) =>
                    new { success = true, userId = 7, reqcount = 0, deviceToken_Encrypted = AES.EncryptAES256AndEncodeBase64(SessionToken, Password) },
                "user/token/response" => new { success = false, message = "denied" },
                _ => new { success = true, userlist = new object[0] },
            };
            // Every answer has status 200. A failure shows up only as success=false in the JSON
            // body.
            return new RestResponse { Content = JsonConvert.SerializeObject(answer), StatusCode = HttpStatusCode.OK };
        }

        /// <summary>
        /// Get and PostUpload forward to Post, so their requests are recorded and answered the same
        /// way. The local file and the timeout are ignored.
        /// </summary>
        public override IRestResponse Get(string path, Dictionary<string, string> fields = null, int? timeout = null) => Post(path, fields);
        public override IRestResponse PostUpload(string path, Dictionary<string, string> fields, string localFilePath, int? timeout = null) => Post(path, fields);
        public override void Destroy() { }
        public override string GetBaseDomain() => "http://127.0.0.1:1";
    }

    public class BoxIbox : GenericIbox
    {
        public readonly BoxTransport Transport;

        public BoxIbox(DependencyContainer dep) : base(dep, "Box", "BOX1") { Transport = new BoxTransport(dep); }

        /// <summary>
        /// Overriding PrepareApi gives the real IboxApi the fake transport in place of a network
        /// one.
        /// </summary>
        protected override IboxApi PrepareApi() => new IboxApi(Dep, this, Transport);
    }

    [Collection("container")]
    public class LoginTests : IDisposable
    {
        private readonly TestContainer container = TestContainer.Start();
        private readonly BoxIbox ibox;

        public LoginTests() { ibox = new BoxIbox(container.Dep); }

        public void Dispose() => ibox.Destroy();

        /// <summary>Logs in the way the login view does: through the "login/perform" route.</summary>
        private (bool Success, string Message) Login(string password) =>
            Wait.For<(bool, string)>(done =>
            {
                // The same parameters are filled in as the login view fills them, and the route
                // reads them by these keys.
                var p = new Parameters();
                p.Put("ibox", ibox);
                p.Put("login", "owner");
                p.Put("password", password);
                // The route's two-argument "loginresult" event becomes one tuple, which ends the
                // wait in Wait.For.
                p.PutEvent<bool, string>("loginresult", (ok, message) => done((ok, message)));
                container.Process(IboxRouting.IboxLoginPerform, p);
            });

        [Fact]
        public void LoginDecryptsTheTokenAndLaterRequestsAreSigned()
        {
            // A successful login reports an empty message.
            Assert.Equal((true, ""), Login(BoxTransport.Password));
            Assert.True(ibox.IsLoggedIn);
            Assert.Equal(7, ibox.UserId);
            Assert.Equal(BoxTransport.SessionToken, ibox.Api.Token);
            Assert.Empty(container.Rendered);

            // The default arm of the transport answers "user/list" with an empty userlist, so an
            // empty array comes back.
            Wait.For<IboxUser[]>(done => ibox.QueryUserList(done));

            var fields = ibox.Transport.Requests.Last(r => r.Path == "user/list").Fields;
            Assert.Equal("7", fields["userid"]);
            Assert.Equal(FixedDevice.Id, fields["udid"]);
            // The login answer gave reqcount 0, and this first signed request carries "0".
            Assert.Equal("0", fields["reqcount"]);
            // "k=v|" for every other field, in ordinal key order, hashed with the session token.
            var signed = string.Concat(fields.Where(f => f.Key != "request_signature")
                                             .OrderBy(f => f.Key, StringComparer.Ordinal)
                                             .Select(f => f.Key + "=" + f.Value + "|"));
            // For fields a=1 and b=2, the string signed is "a=1|b=2|". Ordinal order puts
            // uppercase keys before lowercase ones.
            Assert.Equal(IboxApi.HashStrategy.Hash(signed, BoxTransport.SessionToken), fields["request_signature"]);
        }

        [Fact]
        public void WrongPasswordFailsWithTheAppsMessage()
        {
            // The box's own "denied" text does not reach the caller; the app reports its message
            // key instead.
            Assert.Equal((false, "api_wrongLoginData"), Login("wrong"));
            Assert.False(ibox.IsLoggedIn);
        }
    }
}

using System;
using System.Reflection;
using Privovia;
using Privovia.Helpers;
using Privovia.Tools;

namespace Ibox.Model {
    public class DemoIbox : GenericIbox {
        /// <summary>
        /// Returns true without checking any session, so code gated on login never blocks in this
        /// mode.
        /// </summary>
        public override bool IsLoggedIn {
            get {
                return true;
            }
        }
        public DemoIbox(DependencyContainer dep)
            : base(dep, "Demo daldavo! server", "DEMODEMO") {
            this._Api = PrepareApi();
            this._Api.Token = "DEMOTOKEN";
        }

        public DemoIbox(DependencyContainer dep, String name)
            : base(dep, name, "DEMODEMO") {
            this._Api = PrepareApi();
            this._Api.Token = "DEMOTOKEN";
        }

        /// <summary>
        /// A caller can pass its own transport type here; a null type falls back to
        /// IboxApiDemoTransport. The type needs a constructor taking a DependencyContainer and must
        /// be an IboxApiDemoTransport, or PrepareApi throws.
        /// </summary>
        public DemoIbox(DependencyContainer dep, Type ApiTransportType, String name = "Demo daldavo! server")
            : base(dep, name, "DEMODEMO") {
            this._Api = PrepareApi(ApiTransportType);
            this._Api.Token = "DEMOTOKEN";
        }

        /// <summary>
        /// Uses the default demo transport type, so the one-argument constructors always get an
        /// IboxApiDemoTransport.
        /// </summary>
        protected override IboxApi PrepareApi() {
            return PrepareApi(typeof(IboxApiDemoTransport));
        }

        protected virtual IboxApi PrepareApi(Type transportType) {
            if (transportType == null) {
                transportType = typeof(IboxApiDemoTransport);
            }

            ConstructorInfo transportConstructor = transportType.GetConstructor(new Type[] { typeof(DependencyContainer) });
            // The `as` cast yields null for a transport that is not an IboxApiDemoTransport, and
            // that null leads to the exception below.
            var transport = transportConstructor.Invoke(new object[] { Dep }) as IboxApiDemoTransport;

            if (transport == null) {
                throw new Exception("Invalid API transport for the Demo modus");
            }

            // RoomGroupCache is read when the event fires, not at setup, so rooms loaded after
            // construction are still updated. A room the transport doesn't know keeps its current
            // temperature.
            transport.OnRoomUpdate += () => {
                if (RoomGroupCache == null)
                    return;

                foreach (var rg in RoomGroupCache) {
                    if (rg.Item == null)
                        continue;

                    // Every item in a room group is cast to IboxRoom.
                    foreach (IboxItem rc in rg.Item) {
                        IboxRoom r = (IboxRoom)rc;
                        var transportRoom = transport.GetRoomById(r.Id);

                        if (transportRoom != null) {
                            r._SetActualTemperature(transport.GetRoomById(r.Id).ActualTemperature);
                        }
                    }
                }
            };

            var api = new IboxApi(Dep, this, transport);
            api.SetCredentials(1, "demo");
            return api;
        }

        /// <summary>
        /// Nothing is sent to a server: the local file goes into the image cache, and the callback
        /// gets success, an empty message and the cached URL.
        /// </summary>
        public override void UploadRoomImage(IboxRoom iboxRoom, string localpath, Action<bool, string, string> callback) {
            ICThreadPool.InvokeAsync(() => {

                string newImageURL = "";
                IboxImageCache imgCache = Dep.Get<IboxImageCache>("imagecache");

                newImageURL = imgCache.AddUploadedImage("tmp://", this, localpath);
                callback(true, "", newImageURL);
            });
        }

        public override void UploadUserImage(IboxUser iboxUser, string localpath, Action<bool, string, string> callback) {
            ICThreadPool.InvokeAsync(() => {

                string newImageURL = "";
                IboxImageCache imgCache = Dep.Get<IboxImageCache>("imagecache");

                newImageURL = imgCache.AddUploadedImage("tmp://", this, localpath);

                // The icon is saved through the API, and the user group cache is rebuilt from
                // Api.QueryUserGroups so user lists show the new image. The callback runs after
                // both steps.
                iboxUser.IconId = newImageURL;
                this.Api.SaveUser(iboxUser);
                this.UserGroupCache = new IboxUserGroup(Dep, this, "", Api.QueryUserGroups());
                callback(true, "", newImageURL);
            });
        }


        /// <summary>
        /// A null response or a failed response gives false. On success, Message is parsed as an
        /// int and compared with UserId. A match reports success and then raises a connection
        /// problem with localized text. Any exception, including a non-numeric Message, gives false
        /// with the exception's message.
        /// </summary>
        public override void DeleteDevice(Action<bool, string> callback, int deviceId)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                try
                {
                    var response = Api.DeleteDevice(deviceId);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (!response.Success)
                    {
                        callback(false, response.Message);
                    }
                    else if(int.Parse(response.Message) == this.UserId)
                    {
                        // The caller gets its result before the connection problem is raised for
                        // deleting the current user's own device.
                        callback(true, "");

                        this.TriggerConnectionProblem(Dep.Get<Local>("local").GetTxt("demo_devicedeleted_logout"));
                    }
                    else
                    {
                        callback(true, "");
                    }
                }
                catch (Exception e)
                {

                    callback(false, e.Message);
                }
            });
        }
    }
}

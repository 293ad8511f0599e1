/*
 * Keeps one unit's state (room groups, subsystems, users, scenes, weather, feature lists) in local
 * caches and wraps its API for the app. Subclasses supply the API object through PrepareApi, and
 * login data lives in SettingsStore keys suffixed with UniqueId; Api applies it when the object is
 * first built. The Trigger…Update methods fetch on ICThreadPool under per-cache locks, replace or
 * merge the cache and raise events. A 30-second timer forces all of them while logged in. Once
 * scenes, rooms and users are all cached the instance counts as usable, and a LocalIbox then opens
 * a TCP push channel whose keywords start the same updates. PauseRefreshTimer and
 * ResumeRefreshTimer bracket writes so that room, weather, scene and cooling refreshes finishing
 * in between drop their results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using Android.Graphics;
using Privovia;
using Privovia.Helpers;
using Privovia.Tools;
using Ibox.Ads;
using Newtonsoft.Json;
using SharpRaven;

namespace Ibox.Model
{
    /// <summary>
    /// Generic IBox is a universal IBox implementation for all access from the outer net to one IBox (like on IPhone, iPad etc.)
    /// </summary>
    public abstract class GenericIbox
    {
        /// <summary>
        /// Service lookup shared with the API layer; used to read settings, localisation, the image
        /// cache and app-wide actions, and to log.
        /// </summary>
        public DependencyContainer Dep;
        /// <summary>
        /// Per-device key/value store. Every login key is suffixed with UniqueId, so several units
        /// can be logged in side by side.
        /// </summary>
        public SettingsStore Settings;
        /// <summary>
        /// Backing field for the lazily built Api. Destroy and Logout reset it here without going
        /// through the getter, so neither call builds a new API object.
        /// </summary>
        protected IboxApi _Api;

        /// <summary>
        /// Scene state keyed by scene type. It stays null until the first non-empty scene response,
        /// and later responses are merged into it rather than replacing it.
        /// </summary>
        public Dictionary<Scenes, IboxScene> SceneStatusCache;
        /// <summary>
        /// Room groups with Id &gt;= 0 only. A null value means not loaded yet, and
        /// CheckAndTriggerUsable waits on it.
        /// </summary>
        public IboxRoomGroup[] RoomGroupCache;
        /// <summary>
        /// Every group the unit returned, including those with a negative Id. It is filled together
        /// with RoomGroupCache in TriggerRoomGroupsUpdate only.
        /// </summary>
        public IboxRoomGroup[] SubsystemsCache;

        public IboxUserGroup UserGroupCache;
        protected WeatherStatus Weather;

        /// <summary>
        /// Fires every RefreshInterval ms and forces a full reload. It is created at most once per
        /// instance and only by SetupRefreshTimer.
        /// </summary>
        protected System.Timers.Timer RefreshTimer;
        /// <summary>
        /// While true, room, weather, scene and cooling refreshes drop their results, and push
        /// messages are ignored. PauseRefreshTimer and ResumeRefreshTimer set it. SetupRefreshTimer
        /// clears it too.
        /// </summary>
        public bool RefreshBlocker;
        /// <summary>
        /// One-shot flag behind IsUsable. It is set in CheckAndTriggerUsable and cleared by
        /// TriggerRelogin or ResetUsable, so OnUsable can fire again after a reload.
        /// </summary>
        protected bool WasAlreadyUsable;
        /// <summary>
        /// True from the moment a scene activation or deactivation starts until its API call has
        /// returned; OnSceneToggleActive is raised when it drops back.
        /// </summary>
        public bool SceneToggleActive;
        public bool GlobalCoolingEnabled;
        public ProductType Product;
        /// <summary>
        /// Set only in GetSystemStatus. A null system type sets Base, and an unrecognised string
        /// leaves the previous value.
        /// </summary>
        public SystemTypes SystemType { get; private set; }

        public bool isZentrale
        {
            get => SystemType == SystemTypes.Zentrale;
        }

        /// <summary>
        /// The feature-set names last reported by the unit. They start as empty lists, so the first
        /// status response that lists any feature counts as a change in GetSystemStatus.
        /// </summary>
        public List<string> AvailableFeatures
        {
            get;
            set;
        }
        
        public List<string> RequiredFeatures
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the API on first use. If the unit is logged in, it passes the stored user id and
        /// token. A non-numeric stored id throws inside Convert.ToInt32, and the empty catch leaves
        /// the API without credentials.
        /// </summary>
        public IboxApi Api
        {
            get
            {
                if (_Api == null)
                {
                    _Api = PrepareApi();

                    if (this.IsLoggedIn)
                    {
                        try
                        {
                            _Api.SetCredentials(Convert.ToInt32(Settings.Get("login.userid." + this.UniqueId)), Settings.Get("login.token." + this.UniqueId));

                        }
                        catch (Exception ex)
                        {
                        }
                    }

                }

                return _Api;
            }

        }

        /// <summary>
        /// Reading Api here can create the API object as a side effect.
        /// </summary>
        public string BaseDomain
        {
            get
            {
                if (Api != null)
                {
                    return Api.BaseDomain;
                }

                return "";
            }
        }

        public string Name
        {
            get;
            protected set;
        }

        public bool IsUsable
        {
            get { return this.WasAlreadyUsable; }
        }

        public string UniqueId
        {
            get;
            protected set;
        }

        /// <summary>
        /// Logged in means a non-empty stored user id for this UniqueId and a non-empty UniqueId.
        /// The token is not checked.
        /// </summary>
        public virtual bool IsLoggedIn
        {
            get { return (Settings.Get("login.userid." + this.UniqueId).Length > 0 && this.UniqueId.Length > 0); }
        }

        /// <summary>
        /// After Logout the stored id is "", so Int32.Parse throws and the property yields 0. The
        /// filters below then keep every user, since no user matches id 0.
        /// </summary>
        public int UserId
        {
            get
            {
                try
                {
                    return Int32.Parse(Settings.Get("login.userid." + this.UniqueId));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Linear search of the cached user list for UserId. A null UserGroupCache throws inside
        /// the try and ends up as null, the same as no match.
        /// </summary>
        public IboxUser User
        {
            get
            {
                try
                {
                    int userid = this.UserId;

                    foreach (IboxUser user in UserGroupCache.Item)
                    {
                        if (user.Id == userid)
                        {
                            return user;
                        }
                    }

                    return null;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }

        #region Events
        public event Action<IboxRoomGroup[]> OnRoomGroupsUpdate;
        public event Action<IboxRoomGroup[]> OnSubsystemsUpdate;
        public event Action<WeatherStatus> OnOuterWeatherUpdate;
        public event Action<Dictionary<Scenes, IboxScene>> OnSceneStatusUpdate;
        public event Action<SceneNotConfiguredError> OnSceneNotConfiguredError;
        public event Action<bool> OnGlobalCoolingStatusUpdate;
        public event Action<NotificationEventArgs> OnNotification;
        public event Action<string> OnConnectionProblem;
        public event Action<string> OnNeedsRelogin;
        public event Action<IboxUserGroup> OnUserGroupsUpdate;
        public event Action<object> OnHeaderImageChanged;
        public event Action<bool> OnUsable;
        public event Action OnSceneToggleActive;
        public event Action<List<string>> OnRequiredFeaturesMissing;
        public event Action OnFeaturesChanged;

        private IboxRoom _CurrentSelectedRoom;


        public event Action<IboxRoom> OnCurrentSelectedRoomChange;

        /// <summary>
        /// The setter always raises OnCurrentSelectedRoomChange, including when it is set to null
        /// in Destroy.
        /// </summary>
        public IboxRoom CurrentSelectedRoom {
            get
            {
                return _CurrentSelectedRoom;
            }
            set
            {
                _CurrentSelectedRoom = value;

                if (OnCurrentSelectedRoomChange != null)
                {
                    OnCurrentSelectedRoomChange(_CurrentSelectedRoom);
                }
            }
        }

        public int SelectedRoomGroup { get; set; }

        public int SelectedRoomIndex { get; set; }

        public float selectedOffset { get; set; }

        /// <summary>
        /// While true, most Trigger… methods skip raising their events. Caches are still updated.
        /// </summary>
        public bool SuspendedEvents { get; set; }

        #endregion

        #region  locking 
        /// <summary>
        /// One lock per cache. Each is held across the network query, so concurrent forced reloads
        /// of the same cache run one after another. The cooling calls share RoomGroupLock with room
        /// reloads because they edit the same room objects.
        /// </summary>
        protected object RoomGroupLock = new object();
        protected object UserGroupLock = new object();
        protected object WeatherLock = new object();
        protected object SceneStatusLock = new object();
        protected object SensorQueryLock = new object();
        #endregion

        /// <summary>
        /// Milliseconds. The value is static, so it applies to every instance, and it is read only
        /// when a timer is created.
        /// </summary>
        protected static int RefreshInterval = 30000;

        public AdController AdController;

        /// <summary>
        /// Registers ad timing and foreground/background hooks only for DemoIbox. It starts the
        /// refresh timer right away when credentials for this UniqueId are already stored, for
        /// example from an earlier run.
        /// </summary>
        public GenericIbox(DependencyContainer dep, string name, string uniqueid)
        {
            this.Dep = dep;
            this.Name = name;
            this.UniqueId = uniqueid;

            this.Settings = dep.Get<SettingsStore>("settings");

            this.AdController = new AdController();

            if (this is DemoIbox) {
                // The stored flag picks the first ad delay: 180000 once an ad has been opened
                // before, otherwise 60000. A missing setting defaults to "False".
                var muteInitialAds = Boolean.Parse(this.Settings.Get("advertisment_has_been_opened", Boolean.FalseString));
                this.AdController.StartTimer(muteInitialAds ? 180000 : 60000, Ibox.Ads.AdController.AdType.Default);
            
                try
                {
                    // Chains the handler onto any action already registered under this name. If
                    // reading it throws, the catch registers this handler alone.
                    var action = Container.GetSingleton().Dep.GetAction("AppWillEnterForeground");
                    action += HandleAppWillEnterForeground;
                    Container.GetSingleton().Dep.SetAction("AppWillEnterForeground", action);
                }
                catch (Exception ex)
                {
                    Container.GetSingleton().Dep.SetAction("AppWillEnterForeground", HandleAppWillEnterForeground);
                }

                try
                {
                    var action = Container.GetSingleton().Dep.GetAction("AppDidEnterBackground");
                    action += HandleAppDidEnterBackground;
                    Container.GetSingleton().Dep.SetAction("AppDidEnterBackground", action);
                }
                catch (Exception ex)
                {
                    Container.GetSingleton().Dep.SetAction("AppDidEnterBackground", HandleAppDidEnterBackground);
                }
            }

            this.AvailableFeatures = new List<string>();
            this.RequiredFeatures = new List<string>();

            this.SceneStatusCache = null;
            this.RoomGroupCache = null;
            this.Weather = null;

            this.SuspendedEvents = false;

            // Without stored credentials the timer is set up later, by Login.
            if (IsLoggedIn)
            {
                this.SetupRefreshTimer();
            }

        }

        private void HandleAppWillEnterForeground ()
        {
            if (AdController != null) {
                AdController.Resume(true);
            }
        }

        private void HandleAppDidEnterBackground ()
        {
            if (AdController != null) {
                AdController.Suspend(true);
            }
        }

        protected abstract IboxApi PrepareApi();

        /// <summary>
        /// Order matters here. The timer is stopped before the caches are destroyed, so an Elapsed
        /// tick does not refill them. The push loop is flagged to end. The API goes last.
        /// </summary>
        public void Destroy()
        {

            System.Console.WriteLine("GenericIbox OnDestroy!");

            OnRoomGroupsUpdate = null;
            OnOuterWeatherUpdate = null;
            OnSceneStatusUpdate = null;
            OnSceneNotConfiguredError = null;
            OnNotification = null;
            OnConnectionProblem = null;
            OnNeedsRelogin = null;
            OnUserGroupsUpdate = null;
            OnHeaderImageChanged = null;
            OnUsable = null;

            AdController.Destroy();
            AdController = null;

            if (RefreshTimer != null)
            {
                // AutoReset and Enabled are both turned off before Stop and Dispose, so the timer
                // does not re-arm.
                RefreshTimer.AutoReset = false;
                RefreshTimer.Enabled = false;
                RefreshTimer.Stop();
                RefreshTimer.Dispose();
                RefreshTimer = null;
            }

            // The push loop checks this flag between reads. A Receive that is already waiting can
            // still block for up to its 30-second timeout before the loop exits.
            this.DestroyTcpUpdateLifecycle = true;

            if (RoomGroupCache != null)
            {
                foreach (IboxRoomGroup group in RoomGroupCache)
                {
                    group.Destroy();
                }
                RoomGroupCache = null;
            }

            if (UserGroupCache != null)
            {
                UserGroupCache.Destroy();
                UserGroupCache = null;
            }

            if (this._Api != null)
            {
                this._Api.Destroy();
                this._Api = null;
            }

            SceneStatusCache = null;
            Weather = null;
            CurrentSelectedRoom = null;
        }

        #region
        /// <summary>
        /// Set on every received push message and cleared when the channel drops or the loop ends.
        /// </summary>
        private bool TcpUpdateIsActive = false;
        /// <summary>
        /// Set once by Destroy and never cleared. Once set, the push loop ends and no reconnect is
        /// tried.
        /// </summary>
        private bool DestroyTcpUpdateLifecycle = false;
        private bool TcpUpdateStarted = false;

        /// <summary>
        /// The port of the push channel; 8090 unless a setting names another.
        /// </summary>
        public static int TcpUpdatePort = 8090;

        /// <summary>
        /// Starts the background loop for the push channel. It connects to the unit's host on
        /// TcpUpdatePort, reads text chunks, and maps keywords in them to the matching Trigger…
        /// call. Any failure closes the socket, waits 10 seconds and reconnects, until Destroy sets
        /// DestroyTcpUpdateLifecycle.
        /// </summary>
        public void TcpUpdateTrigger()
        {
            // Only local units get the push socket, and only one; remote ones depend on the
            // 30-second refresh timer alone.
            if (!(this is LocalIbox) || TcpUpdateStarted)
                return;
            // Set before the worker is queued, so a second call while the first is still starting
            // returns early.
            TcpUpdateStarted = true;

            ICThreadPool.InvokeAsync( () =>
            {

                System.Net.Sockets.Socket Socket = null;
                while (!DestroyTcpUpdateLifecycle)
                {
                    try
                    {

                        var baseDomain = Api.BaseDomain;
                        var baseDomainCleaned = baseDomain.Replace("http://", "");
                        var targetIp = baseDomainCleaned.Remove(baseDomainCleaned.IndexOf(":"));

                        // IPAddress.Parse accepts only a literal address, so a host name also
                        // throws and is retried every 10 seconds.
                        System.Net.IPEndPoint ipPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(targetIp), TcpUpdatePort);
                        Socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                        Socket.Connect(ipPoint);


                        while (!DestroyTcpUpdateLifecycle)
                        {
                            // The buffer is sized to the socket's receive buffer and allocated
                            // fresh for each read; only the bytes that arrived are decoded.
                            var data = new byte[Socket.ReceiveBufferSize];
                            // With no data for 30 seconds, Receive throws a SocketException. The
                            // catch then reconnects, so the unit needs to send something, such as
                            // a heartbeat, within each 30-second window.
                            Socket.ReceiveTimeout = 30000;
                            var received = Socket.Receive(data);

                            // Checked right after the blocking read, so a chunk that arrives after
                            // Destroy is not dispatched.
                            if (DestroyTcpUpdateLifecycle)
                                break;

                            var s = System.Text.Encoding.ASCII.GetString(data, 0, received);
                            // An empty read (the unit closed the channel) throws on purpose so the
                            // catch below closes the socket and schedules a reconnect.
                            if (s == "")
                                throw new Exception("");

                            TcpUpdateIsActive = true;

                            // The keywords are plain case-insensitive substring tests and are not
                            // exclusive. A chunk such as "room user" starts both the room and the
                            // user reload.
                            if (!this.RefreshBlocker)
                            {

                                if (s.ToLower().Contains("featureset"))
                                {
                                    Dep.Log("Triggering Featurset Update");
                                    TriggerFeaturesetUpdate();
                                }

                                if (s.ToLower().Contains("room"))
                                {
                                    Dep.Log("Refreshing RoomList via tcp update.");
                                    this.TriggerRoomGroupsUpdate(true);
                                }

                                if (s.ToLower().Contains("user"))
                                {

                                    Dep.Log("Refreshing UserList via tcp update.");
                                    this.TriggerUserGroupsUpdate(true);
                                }

                                if (s.ToLower().Contains("scene"))
                                {
                                    Dep.Log("Refreshing SceneStatus via tcp update.");
                                    this.TriggerSceneStatusUpdate(true);
                                }

                                if (s.ToLower().Contains("weather"))
                                {
                                    Dep.Log("Refreshing Weather via tcp update.");
                                    this.TriggerWeatherUpdate(true);
                                }

                                if (s.ToLower().Contains("systemstate"))
                                {
                                    Dep.Log("Refreshing Weather via tcp update.");
                                    this.TriggerSystemStateUpdate();
                                }

                                if (s.ToLower().Contains("portal"))
                                {
                                    Dep.Log("Refreshing portal access data.");
                                    this.TriggerPortalAccessDataUpdate();
                                }

                                if (s.ToLower().Contains("heartbeat"))
                                {
                                    Dep.Log("Tcp heartbeat.");
                                }
                            }



                        }

                    } catch (Exception e)
                    {
                        // One handler covers every failure: connect, parse, timeout and the
                        // deliberate empty-read exception. It closes the socket, logs, and sleeps
                        // 10 seconds before the outer loop tries again.
                        TcpUpdateIsActive = false;

                        try
                        {
                            if (Socket != null)
                            {
                                Socket.Close();
                                Socket.Dispose();
                                Socket = null;
                            }
                        } catch (Exception e2)
                        {
                            Dep.Log("Can't close TcpUpdateSocket: " + e2.Message);
                        }
                        

                        Dep.Log("Exception in TcpUpdateTrigger. TcpUpdateSystem will reinitialize in 10 seconds: " + e.Message);

                        Thread.Sleep(10000);
                    }


                }


                // The outer loop has ended, which happens only after Destroy. Any socket still
                // open is released here.
                if (Socket != null)
                {
                    Socket.Close();
                    Socket.Dispose();
                }

                TcpUpdateIsActive = false;
            });
        }

        /// <summary>
        /// Refreshes the feature lists through GetSystemStatus, then asks FeatureSetManager about
        /// the refreshed RequiredFeatures. OnRequiredFeaturesMissing is raised only when that call
        /// returns a non-empty list. A failed status call (null or !Success) raises nothing.
        /// </summary>
        public void TriggerFeaturesetUpdate()
        {
            this.GetSystemStatus(obj =>
                                 {
                                     if (obj != null && obj.Success)
                                     {
                                         var missing =
                                             Source.Shared.FeatureSetManager.DistinctFromRequired(this.RequiredFeatures);
                                         if (missing.Count > 0)
                                         {
                                             if (OnRequiredFeaturesMissing != null)
                                                 OnRequiredFeaturesMissing.Invoke(missing);
                                         }
                                     }
                                 });
        }

        #endregion

        public void TriggerImageChanged(object img)
        {
            if (OnHeaderImageChanged != null && !SuspendedEvents)
            {
                OnHeaderImageChanged(img);
            }
        }

        public void TriggerConnectionProblem(string message)
        {
            if (OnConnectionProblem != null && !SuspendedEvents) {
                OnConnectionProblem(message);
            }
        }

        private bool didTriggerRelogin;
        /// <summary>
        /// Logs out, then clears WasAlreadyUsable so that the next fully loaded state raises
        /// OnUsable again, then raises OnNeedsRelogin.
        /// </summary>
        public void TriggerRelogin(string message) {
            if (!didTriggerRelogin) {
                didTriggerRelogin = true;
                Logout();
                WasAlreadyUsable = false;
                if (OnNeedsRelogin != null && !SuspendedEvents) {
                    OnNeedsRelogin(message);
                }
            }
        }

        /// <summary>
        /// The message, style and display time are passed through unchanged; ActivateScene and
        /// DeactivateScene use 4000 ms.
        /// </summary>
        public void TriggerNotification(string message, NotificationStyles style, int msecs)
        {
            if (OnNotification != null && !SuspendedEvents)
            {
                var evargs = new NotificationEventArgs(message, style, msecs);
                OnNotification(evargs);
            }
        }

        /// <summary>
        /// With forceReload set, or no weather cached, it fetches on the thread pool. Otherwise it
        /// re-raises the cached weather synchronously on the caller's thread. Either path also runs
        /// CheckAndTriggerUsable.
        /// </summary>
        public void TriggerWeatherUpdate(bool forceReload = false)
        {
            if (forceReload || Weather == null)
            {
                ICThreadPool.InvokeAsync( () =>
                {

                    lock (WeatherLock)
                    {

                        // The condition is checked again inside the lock, so callers that queued
                        // while a fetch was running can skip a second query unless forced.
                        if (forceReload || Weather == null)
                        {
                            var resultWeather = Api.QueryWeather();

                            // A refresh paused after this query began is dropped here. The early
                            // return also skips CheckAndTriggerUsable and the event for this run.
                            if (RefreshBlocker)
                            {
                                Console.WriteLine("Blocking TriggerWeatherUpdate");
                                return;
                            }

                            Weather = resultWeather;
                        }
                    }

                    // Weather is not one of the caches CheckAndTriggerUsable waits on, but this
                    // fetch can be the last step before the other three are all present.
                    CheckAndTriggerUsable();

                    

                    if (this.Weather != null && OnOuterWeatherUpdate != null && !SuspendedEvents)
                    {
                        OnOuterWeatherUpdate(this.Weather);
                    }

                });
            }
            else
            {
                CheckAndTriggerUsable();
                
                if (OnOuterWeatherUpdate != null && !SuspendedEvents) {
                    OnOuterWeatherUpdate(Weather);
                }
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's thread. It stores or clears the portal signature
        /// under this UniqueId, which Logout checks to decide whether the unit stays in the
        /// "iboxes" list. IPIbox instances leave the setting alone. A failed response or any
        /// exception leaves the stored value unchanged.
        /// </summary>
        private void TriggerPortalAccessDataUpdate()
        {
            try
            {
                var response = Api.PortalAccessData();
                if (response != null && response.Success)
                {
                    if (this is IPIbox == false)
                    {
                        if (response.Enabled)
                        {
                            Settings.Set("login.portalsignature." + UniqueId, response.Data.Portalsignature);
                        }
                        else
                        {
                            Settings.Set("login.portalsignature." + UniqueId, "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #region refresh

        /// <summary>
        /// Does nothing before SetupRefreshTimer has run; RefreshBlocker is not touched in that
        /// case either.
        /// </summary>
        public void PauseRefreshTimer()
        {
            if (RefreshTimer == null)
                return;

            RefreshTimer.Stop();
            RefreshBlocker = true;
        }

        /// <summary>
        /// The timer restarts with a full interval, so the next automatic reload comes 30 seconds
        /// after resuming.
        /// </summary>
        public void ResumeRefreshTimer()
        {
            if (RefreshTimer == null)
                return;

            RefreshTimer.Start();
            RefreshBlocker = false;
        }

        /// <summary>
        /// Idempotent; a second call keeps the existing timer.
        /// </summary>
        public void SetupRefreshTimer()
        {
            if (RefreshTimer != null)
                return;

            RefreshTimer = new System.Timers.Timer(RefreshInterval);

            // The handler runs on a timer thread. Most Trigger… calls here only queue their own
            // work, so one exception logged below rarely stops the rest of the sequence.
            RefreshTimer.Elapsed += (sender, e) => {
                try
                {
                    // After Logout the timer keeps running, but each tick ends here until
                    // credentials are stored again.
                    if (!IsLoggedIn)
                        return;

                    TriggerSystemStateUpdate();

                    TriggerRoomGroupsUpdate(true);
                    TriggerSceneStatusUpdate(true);
                    TriggerWeatherUpdate(true);
                    TriggerUserGroupsUpdate(true);
                    TriggerPortalAccessDataUpdate();
                    TriggerFeaturesetUpdate();
                    
                } catch (Exception ex)
                {
                    Dep.Log(ex.Message);
                }
            };

            RefreshTimer.AutoReset = true;
            RefreshTimer.Enabled = true;
            RefreshTimer.Start();

            RefreshBlocker = false;

        }

        /// <summary>
        /// Marks the instance usable once scenes, room groups and user groups are all cached, and
        /// does so only once. If nobody is subscribed to OnUsable, or events are suspended, the
        /// flag is still set, but the portal refresh, the push channel and the event are all
        /// skipped.
        /// </summary>
        public void CheckAndTriggerUsable()
        {
            if (WasAlreadyUsable)
                return;

            if (SceneStatusCache != null && RoomGroupCache != null && UserGroupCache != null)
            {
                WasAlreadyUsable = true;

                if (OnUsable != null && !SuspendedEvents)
                {
                    TriggerPortalAccessDataUpdate();
                    // This is the only call site of TcpUpdateTrigger in this class, so the push
                    // channel opens only after the first complete load with an OnUsable
                    // subscriber.
                    TcpUpdateTrigger();
                    OnUsable(true);
                }
            }
        }

        /// <summary>
        /// Callers that register after the usable transition would otherwise never be called back,
        /// so in that case the callback runs at once on the caller's thread.
        /// </summary>
        public void RegisterOnUsable(Action<bool> cb)
        {
            if (WasAlreadyUsable)
            {
                cb(true);
                return;
            }

            OnUsable += cb;
        }

        #region reloadusable
        /// <summary>
        /// Lets OnUsable fire again on the next CheckAndTriggerUsable that finds all three caches
        /// loaded.
        /// </summary>
        public void ResetUsable()
        {
            WasAlreadyUsable = false;
        }
        #endregion

        #endregion

        /// <summary>
        /// Reloads room groups, or with a loaded cache and no force just re-raises it
        /// synchronously. On the async path, ids [0, 1, -1] from the API give RoomGroupCache [0, 1]
        /// and SubsystemsCache [0, 1, -1]. A null API result leaves both caches as they were. If
        /// nothing is selected yet and someone listens to OnRoomGroupsUpdate, the first room of the
        /// first non-empty group is selected.
        /// </summary>
        public void TriggerRoomGroupsUpdate(bool forceReload = false)
        {

            if (forceReload || RoomGroupCache == null) {
                ICThreadPool.InvokeAsync( () =>
                {

                    lock (RoomGroupLock)
                    {

                        if (forceReload || RoomGroupCache == null)
                        // check again after lock -> not perfect, but reduces multiple triggers
                        {

                            var RoomGroupsUpdate = Api.QueryRoomGroups();

                            // The query above has already run; only its result is dropped, and the
                            // early return also skips usable checks and events.
                            if (RefreshBlocker)
                            {
                                Console.WriteLine("Blocking TriggerRoomGroupsUpdate");
                                return;
                            }

                            List<IboxRoomGroup> groups = new List<IboxRoomGroup>();
                            List<IboxRoomGroup> allGroups = new List<IboxRoomGroup>();

                            if (RoomGroupsUpdate != null)
                            {
                                foreach (var group in RoomGroupsUpdate)
                                {
                                    allGroups.Add(group);

                                    if (group.Id >= 0)
                                    {
                                        groups.Add(group);
                                    }
                                }

                                RoomGroupCache = groups.ToArray();
                                SubsystemsCache = allGroups.ToArray();

                            }
                        }
                    }

                    // Looks for the first room in the first group that has any. It breaks out
                    // after one item and stays null when every group is empty.
                    IboxRoom room = null;

                    if (RoomGroupCache != null)
                        foreach (var group in RoomGroupCache)
                        {
                            if (group.Item != null)
                            {
                                foreach (IboxRoom r in group.Item)
                                {
                                    room = r;
                                    break;
                                }

                            }

                            if (room != null)
                                break;
                        }

                    if (CurrentSelectedRoom == null && OnRoomGroupsUpdate != null && RoomGroupCache != null && room != null)
                    {
                        CurrentSelectedRoom = room;

                        if (OnCurrentSelectedRoomChange != null)
                            OnCurrentSelectedRoomChange(CurrentSelectedRoom);
                    }
                    else if (CurrentSelectedRoom != null && OnRoomGroupsUpdate != null && RoomGroupCache != null && RoomGroupCache.Length > 0)
                    {

                        foreach (var group in RoomGroupCache)
                        {
                            if (group.Item != null)
                                foreach (IboxRoom r in group.Item)
                                {
                                    room = r;
                                    break;
                                }

                            if (room != null)
                                break;
                        }
                    }

                    CheckAndTriggerUsable();

                    if (OnRoomGroupsUpdate != null && RoomGroupCache != null && !SuspendedEvents)
                        OnRoomGroupsUpdate(RoomGroupCache);


                    if (OnSubsystemsUpdate != null && SubsystemsCache != null && !SuspendedEvents)
                        OnSubsystemsUpdate(SubsystemsCache);
                });
            }
            else
            {
                // Runs synchronously on the caller's thread and works only on the cached arrays,
                // with no lock taken.
                IboxRoom room = null;

                if (RoomGroupCache != null)
                    foreach (var group in RoomGroupCache)
                    {
                        if (group.Item != null)
                        {
                            foreach (IboxRoom r in group.Item)
                            {
                                room = r;
                                break;
                            }

                        }

                        if (room != null)
                            break;
                    }

                if (CurrentSelectedRoom == null && OnRoomGroupsUpdate != null && RoomGroupCache != null && room != null)
                {
                    CurrentSelectedRoom = room;

                    if (OnCurrentSelectedRoomChange != null)
                        OnCurrentSelectedRoomChange(CurrentSelectedRoom);
                }
                else if (CurrentSelectedRoom != null && OnRoomGroupsUpdate != null && RoomGroupCache != null && RoomGroupCache.Length > 0)
                {

                    foreach (var group in RoomGroupCache)
                    {
                        if (group.Item != null)
                            foreach (IboxRoom r in group.Item)
                            {
                                room = r;
                                break;
                            }

                        if (room != null)
                            break;
                    }
                }

                CheckAndTriggerUsable();

                if (OnRoomGroupsUpdate != null)
                    OnRoomGroupsUpdate(RoomGroupCache);


                if (OnSubsystemsUpdate != null)
                    OnSubsystemsUpdate(SubsystemsCache);
            }

        }

        /// <summary>
        /// Sends the rename, reloads the room groups, and then reports the result. The callback
        /// runs on the pool thread.
        /// </summary>
        public void RenameRoomGroup(Action<bool, string> callback, int id, string name)
        {
            ICThreadPool.InvokeAsync(() =>
            {

                try {
                    var response = Api.RenameGroup(id, name);
                    // The cache is reloaded whatever the rename result, without the subsystems as
                    // in the normal update; a null response counts as success.
                    this.RoomGroupCache = Api.QueryRoomGroups()?.Where(group => group.Id >= 0).ToArray();
                    if (response != null && !response.Success) {
                        callback(response.Success, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// A null response reports (false, "") without reloading the cache, and an exception
        /// reports its message.
        /// </summary>
        public void SaveRoom(IboxRoom room, Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {

                try {
                    var response = Api.SaveRoom(room);

                    if (response == null) {
                        callback(false, "");
                        return;
                    } else {
                        // After a successful save the room groups are fetched again synchronously
                        // on this thread, replacing the cache (without the subsystems).
                        this.RoomGroupCache = Api.QueryRoomGroups()?.Where(group => group.Id >= 0).ToArray();
                    }

                    if (!response.Success) {
                        callback(response.Success, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// Any of the three outcomes may reach a null callback, so every call is guarded; on
        /// success the third argument is the user id array from the response.
        /// </summary>
        public void GetUsersForRoom(Action<bool, string, int[]> callback, IboxRoom room)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.GetUsersForRoom(room);

                    if (response == null) {
                        if (callback != null)
                            callback(false, "", null);
                        return;
                    }

                    if (!response.Success) {
                        if (callback != null)
                            callback(response.Success, response.Message, null);
                    } else {
                        if (callback != null)
                            callback(true, "", response.Users);
                    }
                } catch (Exception ex) {
                    if (callback != null)
                        callback(false, ex.Message, null);
                }
            });
        }

        /// <summary>
        /// Moves a room into a group at the given position, then reports the response's room ids on
        /// success.
        /// </summary>
        public void SetRoomGroup(Action<bool, string, int[]> callback, int roomId, int groupid, int newIndex)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.SetRoomGroup(roomId, groupid, newIndex);

                    // This reload is queued, not awaited, so the callback below can run before
                    // RoomGroupCache reflects the move.
                    TriggerRoomGroupsUpdate(true);

                    if (response == null) {
                        callback(false, "", null);
                        return;
                    }

                    if (!response.Success) {
                        callback(response.Success, response.Message, null);
                    } else {
                        callback(true, "", response.Rooms);
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message, null);
                }
            });
        }

        /// <summary>
        /// Only creates the group; the cache is not reloaded here, so a later
        /// TriggerRoomGroupsUpdate is needed to see it.
        /// </summary>
        public void CreateRoomGroup(Action<bool, string> callback, string name)
        {
            ICThreadPool.InvokeAsync(() =>
            {


                try {
                    var response = Api.CreateRoomGroup(name);
                    if (!response.Success) {
                        callback(response.Success, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// Checks the cached group count first. With a single group left, as in a cache of length
        /// 1, it reports the localized error_cannotdeletelastgroup text and makes no API call. A
        /// null cache reports (false, ""). The cache is not reloaded after a delete.
        /// </summary>
        public void DeleteRoomGroup(Action<bool, string> callback, IboxRoomGroup roomGroup)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    if (RoomGroupCache == null) {
                        callback(false, "");
                        return;
                    }

                    if (RoomGroupCache.Length < 2) {
                        callback(false, this.Dep.Get<Local>("local").GetTxt("error_cannotdeletelastgroup"));
                        return;
                    }

                    var response = Api.DeleteRoomGroup(roomGroup);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (!response.Success) {
                        callback(response.Success, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        public void OrderRoomGroup(Action<bool, string> callback, IboxRoomGroup roomGroup, int index)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                try
                {
                    var response = Api.OrderRoomGroup(roomGroup, index);

                    if (response == null)
                    {
                        callback(false, "");
                        return;
                    }
                    // Rebuilds the cache in the order of the ids in response.groups. With cached
                    // ids [4, 7, 9] and groups [9, 4, 7] the cache becomes [9, 4, 7]. This happens
                    // before Success is checked, so any non-null response reorders the cache.
                    List<IboxRoomGroup> groups = new List<IboxRoomGroup>();
                    for (int x = 0; x < this.RoomGroupCache.Length; x++)
                    {
                        for (int y = 0; y < this.RoomGroupCache.Length; y++)
                        {
                            if (this.RoomGroupCache[y].Id == response.groups[x])
                            {
                                groups.Add(RoomGroupCache[y]);
                            }
                        }
                    }
                    RoomGroupCache = groups.ToArray();
                    
                    if (!response.Success)
                    {
                        callback(response.Success, response.Message);
                    } else
                    {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// Saves the switching times for one room and passes the response's success flag and
        /// message straight to the callback.
        /// </summary>
        public void SaveSwitchingtimes(Action<bool, string> callback, IboxRoom room, string[] start, string[] end, string[] type = null)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.SaveSwitchingtimes(room, start, end, type);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    callback(response.Success, response.Message);
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });


        }

        /// <summary>
        /// For three rooms where only the second fails with message "X", all three are still sent,
        /// and the callback gets (false, "X").
        /// </summary>
        public void SaveSwitchingtimes(Action<bool, string> callback, IboxRoom[] rooms, string[] start, string[] end, string[] type = null)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                try
                {
                    // Rooms are saved one by one and the loop goes on after a failure; the message
                    // reported is from the last failed room.
                    bool allSuccess = true;
                    string lastError = "";

                    foreach (IboxRoom room in rooms)
                    {
                        var response = Api.SaveSwitchingtimes(room, start, end, type);
                        if (response == null || !response.Success) // set vars including proper result of IboxApi response
                        {
                            allSuccess = false;
                            lastError = (response != null) ? response.Message : "";
                        }
                    }

                    callback(allSuccess, lastError);
                }
                catch (Exception ex)
                {
                    callback(false, ex.Message);
                }

            });


        }

        /// <summary>
        /// Turns the response entries into three parallel arrays. For entries [{"A","B","C"}, null]
        /// the result is starts ["A", ""], ends ["B", ""], types ["C", null]; a null entry leaves
        /// its type null. The arrays are built before Success is checked, but only a successful
        /// response passes them on.
        /// </summary>
        public void QuerySwitchingtimes(Action<bool, string, string[], string[], string[]> callback, IboxRoom room)
        {
            ICThreadPool.InvokeAsync( () => {

                try {
                    var response = Api.QuerySwitchingtimes(room);

                    if (response == null) {
                        callback(false, "", null, null, null);
                        return;
                    }

                    var starttimes = new string[response.Switchingtimes.Length];
                    var endtimes = new string[response.Switchingtimes.Length];
                    var typetimes = new string[response.Switchingtimes.Length];
                    for (int i = 0; i < response.Switchingtimes.Length; i++) {
                        if (response.Switchingtimes[i] == null) {
                            starttimes[i] = "";
                            endtimes[i] = "";
                        } else {
                            starttimes[i] = response.Switchingtimes[i].From;
                            endtimes[i] = response.Switchingtimes[i].To;
                            typetimes[i] = response.Switchingtimes[i].Type;
                        }
                    }

                    if (!response.Success) {
                        callback(response.Success, response.Message, null, null, null);
                    } else {
                        callback(true, "", starttimes, endtimes, typetimes);
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message, null, null, null);
                }
            });
        }

        /// <summary>
        /// Adapter for callers that do not use types; it drops the fifth array and otherwise
        /// behaves like the overload above.
        /// </summary>
        public void QuerySwitchingtimes(Action<bool, string, string[], string[]> callback, IboxRoom room)
        {
            this.QuerySwitchingtimes((success, error, starttimes, endtimes, typetimes) => 
            {
                callback(success, error, starttimes, endtimes);
            }, room);
        }

        /// <summary>
        /// Same pattern as the room and scene updates, but this path has no RefreshBlocker check,
        /// so a user reload is kept even while refreshes are paused.
        /// </summary>
        public void TriggerUserGroupsUpdate(bool force = false)
        {
            if (UserGroupCache == null || force)
            {
                ICThreadPool.InvokeAsync( () =>
                {

                    lock (UserGroupLock)
                    {

                        if (UserGroupCache == null || force) // check again after lock -> not perfect, but reduces multiple triggers
                        {

                            var userUpdate = Api.QueryUserGroups();

                            // A null result leaves the previous group in place. Otherwise the
                            // returned users are wrapped in a new IboxUserGroup, replacing the
                            // cached object.
                            if (userUpdate != null) {
                                UserGroupCache = new IboxUserGroup(Dep, this, "", userUpdate);
                            }
                        }

                    }

                    CheckAndTriggerUsable();

                    if (UserGroupCache != null && OnUserGroupsUpdate != null && !SuspendedEvents)
                        OnUserGroupsUpdate(UserGroupCache);
                });
            }
            else
            {
                // The cached path only runs when someone listens to OnUserGroupsUpdate, so without
                // a subscriber this call does not even run CheckAndTriggerUsable.
                if (OnUserGroupsUpdate != null)
                {
                    CheckAndTriggerUsable();

                    if (OnUserGroupsUpdate != null && !SuspendedEvents)
                        OnUserGroupsUpdate(UserGroupCache);
                }
            }

        }

        /// <summary>
        /// Builds a new group without the current user. While UserId is 0 (not logged in) no user
        /// is removed.
        /// </summary>
        public IboxUserGroup RemoveMyselfFromIboxUserGroup(IboxUserGroup unfilteredUserGroup)
        {
            List<IboxUser> filteredUser = new List<IboxUser>();
            foreach (IboxUser user in unfilteredUserGroup.Item) {
                if (user.Id != this.UserId)
                    filteredUser.Add(user);
            }
            return new IboxUserGroup(Dep, this, "", filteredUser.ToArray());
        }

        /// <summary>
        /// Like RemoveMyselfFromIboxUserGroup, but the filter also drops users whose Role is Owner
        /// or Technician.
        /// </summary>
        public IboxUserGroup RemoveOwnerAndTechnicanAndMyselfFromIboxUserGroup(IboxUserGroup unfilteredUserGroup)
        {
            List<IboxUser> filteredUser = new List<IboxUser>();
            foreach (IboxUser user in unfilteredUserGroup.Item) {
                if (user.Id != this.UserId && user.Role != IboxUser.Roles.Owner && user.Role != IboxUser.Roles.Technician)
                    filteredUser.Add(user);
            }
            return new IboxUserGroup(Dep, this, "", filteredUser.ToArray());
        }

        /// <summary>
        /// Updates the cached room first and then calls the API synchronously on the caller's
        /// thread. change_mode 1 sets DesiredTempNight, 2 DesiredTempDay and 3 DesiredTempDay2. Any
        /// other value leaves the cached room unchanged but is still passed to the API.
        /// </summary>
        public IboxRoom.RoomMixedStatus SetDesiredRoomTemperature(int roomId, float temp, int change_mode = 0)
        {

            bool done = false;

            foreach (IboxRoomGroup group in this.RoomGroupCache)
            {
                if (done) break;
                foreach (IboxItem room in group.Item)
                {
                    if(room.Id == roomId)
                    {
                        IboxRoom r = (room as IboxRoom);
                        switch (change_mode)
                        {
                            case 1:
                                r.DesiredTempNight = temp;
                                break;
                            case 2:
                                r.DesiredTempDay = temp;
                                break;
                            case 3:
						  		r.DesiredTempDay2 = temp;
                          		break;
						}
                        done = true;
                    }
                    if (done) break;
                }
            }

            // Pausing sets RefreshBlocker, so a room reload already in flight drops its result
            // rather than overwriting the value just written.
            this.PauseRefreshTimer();
            IboxRoom.RoomMixedStatus returnValue = Api.SetDesiredRoomTemperature(roomId, temp, change_mode);
            this.ResumeRefreshTimer();

            return returnValue;
        }

        #region Scenes

        /// <summary>
        /// Carries the scene type and whether the user may configure it, so handlers can choose
        /// between offering configuration and only reporting.
        /// </summary>
        public void TriggerSceneNotConfiguredError(Scenes Scene, bool IsAllowedToConfigure)
        {
            SceneNotConfiguredError err = new SceneNotConfiguredError();
            err.Scene = Scene;
            err.IsAllowedToConfigure = IsAllowedToConfigure;

            if (OnSceneNotConfiguredError != null && !SuspendedEvents)
                OnSceneNotConfiguredError(err);
        }

        /// <summary>
        /// Runs the check on the pool; the error text from the out parameter stays "" unless the
        /// API fills it.
        /// </summary>
        public void CheckConnection(Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {
                string errorstr = "";
                callback(Api.CheckConnection(out errorstr), errorstr);
            });
        }

        /// <summary>
        /// Loads the unit's status, sets SystemType and the feature lists, and then passes the
        /// response to the callback. Any exception, including one from a null response, leads to
        /// callback(null), which callers must handle.
        /// </summary>
        public void GetSystemStatus(Action<IboxApi.SystemStatusResponse> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {
                try
                {
                    var response = Api.Status();
                    
                    if (response.SystemType == null)
                    {
                        this.SystemType = SystemTypes.Base;
                    }
                    else
                    {
                        // Compared in lower case, so "Gateway" and "GATEWAY" both match.
                        switch(response.SystemType.ToLower())
                        {
                            case "gateway":
                                this.SystemType = SystemTypes.Gateway;
                                break;
                            case "zentrale":
                                this.SystemType = SystemTypes.Zentrale;
                                break;
                            default:
                                break;
                        }
                    }

                    if (response.FeatureGroups != null)
                    {
                        // The changes are computed as a symmetric difference, that is, union minus
                        // intersection. Old ["a", "b"] and new ["b", "c"] give ["a", "c"] (count
                        // 2), which raises OnFeaturesChanged. A change of order alone, or
                        // duplicates, yields an empty difference.
                        var diff = response.FeatureGroups.AvailableFeaturesets.Union(AvailableFeatures)
                            .Except(response.FeatureGroups.AvailableFeaturesets.Intersect(AvailableFeatures)).ToList();;
                        var diff2 = response.FeatureGroups.RequiredFeaturesets.Union(RequiredFeatures)
                            .Except(response.FeatureGroups.RequiredFeaturesets.Intersect(RequiredFeatures)).ToList();;
                        
                        this.AvailableFeatures = response.FeatureGroups.AvailableFeaturesets;
                        this.RequiredFeatures = response.FeatureGroups.RequiredFeaturesets;

                        // Copies the list reference into a static on the encryption strategy. The
                        // API layer therefore sees the features of whichever instance fetched
                        // status most recently.
                        Ibox.Droid.Source.Shared.Api.ApiStrategy.ApiEncryptionStrategy.AvailableFeatures = this.AvailableFeatures;

                        if (diff.Count > 0 || diff2.Count > 0)
                        {
                            if (this.OnFeaturesChanged != null)
                                this.OnFeaturesChanged();
                        }
                    }

                    callback(response);
                } catch (Exception ex) {
                    
                    Console.WriteLine("Exception catched: " + ex.StackTrace);
                    
                    callback(null);
                }
            });
        }

        /// <summary>
        /// True when the name is in either list, so a required feature counts as existing even if
        /// it is not listed as available.
        /// </summary>
        public bool FeatureExists(string features)
        {
            return (this.AvailableFeatures.Contains(features) || this.RequiredFeatures.Contains(features));
        }

        public void GetWarmwaterTemperatur(Action<IboxApi.GetWarmwaterTemperaturResponse> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                callback(Api.GetWarmwaterTemperatur());
            });
        }

        public void GetSystemInformation(Action<IboxApi.GetSystemInformationResponse> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                callback(Api.GetSystemInformation());
            });
        }

        /// <summary>
        /// Formats each item as "- Name Value\n"; for example Name "X" and Value "21.5°C" give "- X
        /// 21.5°C\n".
        /// </summary>
        public void GetSystemInformationString(Action<string> callback, Privovia.Tools.Local local)
        {
            this.GetSystemInformationItems((obj) =>
                                           {
                                               string ret = "";
                                               foreach (var item in obj)
                                               {
                                                   ret += ("- " + item.Name + " " + item.Value + "\n");
                                               }
                                               callback(ret);
                                           }, local);
        }

        /// <summary>
        /// Only a LocalIbox queries the version; for any other instance the callback is never
        /// called. The tuple is (update gateway, update base).
        /// </summary>
        public void GetBaseVersion(Action<(bool, bool)> callback)
        {
            if (this is LocalIbox)
            {
                ICThreadPool.InvokeAsync(() =>
                {

                    var result = Api.GetBaseVersion();
                    
                    if (result != null && result.Success)
                    {
                        EvaluateBaseInformations(callback, result.Update);
                    } else
                    {
                        callback((false, false));
                    }
                });
            }
        }
        
        /// <summary>
        /// Each flag needs an available upgrade plus an expired reminder interval. Both checks read
        /// the same settings key, so the base and gateway reminders expire together. The gateway
        /// flag stays false when the response has no gateway.
        /// </summary>
        private void EvaluateBaseInformations(Action<(bool, bool)> callback, IboxApi.BaseInformation baseInfo)
        {
            bool updateGateway = false;
            bool updateBase = false;
            
            if (baseInfo.Gateway != null)
            {
                if (baseInfo.Gateway.UpgradeAvailable)
                {
                    if (IsUpdateTimestampFinished(SettingsKeys.UpdateTimestamp))
                    {
                        updateGateway = true;
                    }
                }
            }
            
            if (baseInfo.UpgradeAvailable)
            {
                if (IsUpdateTimestampFinished(SettingsKeys.UpdateTimestamp))
                {
                    updateBase = true;
                }
            }
            
            callback((updateGateway, updateBase));
            
        }

        /// <summary>
        /// Days between update reminders; 5 days is 432000 seconds in IsUpdateTimestampFinished.
        /// </summary>
        private readonly int UpdateBaseAlertInterval = 5;
        
        
        /// <summary>
        /// Reads the Unix seconds stored under "&lt;key&gt;_&lt;UniqueId&gt;" (default "0"). It
        /// returns true once at least 432000 seconds have passed since then. With nothing stored,
        /// the difference is the whole current Unix time, so the reminder is due at once. A
        /// non-numeric value makes Convert.ToInt64 throw.
        /// </summary>
        private bool IsUpdateTimestampFinished(string updateKey)
        {
            var unixTimestamp = Convert.ToInt64(Settings.Get(updateKey + "_" + UniqueId, "0"));
            
            var now = DateTimeOffset.Now.ToUnixTimeSeconds();
            
            if (now - unixTimestamp >= (TimeSpan.FromDays(UpdateBaseAlertInterval).TotalSeconds))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Plain value holder pairing the two update flags with the version response.
        /// </summary>
        public struct BaseVersionInformationItem
        {
            public bool ShouldUpdateBase;
            public bool ShouldUpdateGateway;
            public IboxApi.BaseVersionResponse BaseVersionResponse;
        }
        
        public struct SystemInformationItem {
            public string Name;
            public string Value;
        }

        /// <summary>
        /// Builds display rows from system information and cached weather, and passes the list to
        /// the callback from the pool thread.
        /// </summary>
        public void GetSystemInformationItems(Action<List<SystemInformationItem>> callback, Privovia.Tools.Local local)
        {
            List<SystemInformationItem> result = new List<SystemInformationItem>();

            ICThreadPool.InvokeAsync( () =>
            {




                var response = Api.GetSystemInformation();

                // Not forced: when weather is already cached nothing is fetched. When it is not,
                // the fetch is queued on another thread, so this pass can still find Weather null
                // and leave out the three temperature rows.
                this.TriggerWeatherUpdate();

                if (this.Weather != null)
                {
                    // Values are rounded to one decimal, so 21.46 becomes 21.5 and the row reads
                    // "21.5°C".
                    result.Add(new SystemInformationItem() { Name = local.GetTxt("systeminfo_outside_temperature"), Value = Math.Round(this.Weather.Temperature, 1) + "°C" });
                    result.Add(new SystemInformationItem() {Name = local.GetTxt("systeminfo_maximum_temperature"), Value = Math.Round(this.Weather.Max, 1) + "°C" });
                    result.Add(new SystemInformationItem() {Name = local.GetTxt("systeminfo_minimum_temperature"), Value = Math.Round(this.Weather.Min, 1) + "°C" });
                }

                // A warm-water temperature of exactly 0 is treated as absent, and no row is added
                // for it.
                if (response.WarmwaterTemperature != 0)
                {
                    result.Add(new SystemInformationItem() { Name = local.GetTxt("systeminfo_warmwater"), Value = Math.Round(response.WarmwaterTemperature, 1) + "°C" });
                }

                if (response.Date != null)
                {
                    // The date is rebuilt from its parts and shown in the short date and time
                    // formats of the current culture.
                    var d = new DateTime(response.Date.Year, response.Date.Month, response.Date.Day, response.Date.Hours, response.Date.Minutes, response.Date.Seconds);
                    result.Add(new SystemInformationItem() { Name = local.GetTxt("systeminfo_systemDate"), Value = d.ToShortDateString() + " " + d.ToShortTimeString() });
                }

                if (response.OperationMode != null)
                {
                    result.Add(new SystemInformationItem() { Name = response.OperationModeLabel, Value = response.OperationMode });
                }

                if (response.WarnMessage != null)
                {
                    result.Add(new SystemInformationItem() { Name = response.WarnMessageLabel, Value = response.WarnMessage });
                }

                if (response.BlockMessage != null)
                {
                    result.Add(new SystemInformationItem() { Name = response.BlockMessageLabel, Value = response.BlockMessage });
                }
                
                callback(result);
            });
        }

        public void GetDateTime(Action<IboxApi.GetUserDateTimeResponse> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                callback(Api.GetUserDateTime());
            });
        }

        #endregion

        #region auth
        /// <summary>
        /// Returns success at once, without contacting the unit, when credentials for this UniqueId
        /// are already stored.
        /// </summary>
        public void Login(string login, string password, Action<bool, string> callback) {
            if (this.IsLoggedIn) {
                callback(true, "");
                return;
            }

            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.Login(login, password);

                    if (response != null && response.Success) {

                        // Stores the user id, login, token, display name and request count under
                        // this UniqueId. IsLoggedIn and Api read the id and token back from here.
                        Settings.Set("login.userid." + this.UniqueId, Convert.ToString(response.UserId));
                        Settings.Set("login.login." + this.UniqueId, login);
                        Settings.Set("login.token." + this.UniqueId, response.Token);
                        Settings.Set("login.name." + this.UniqueId, Name);
                        Settings.Set("login.reqcount." + this.UniqueId, response.Reqcount.ToString());

                        // "iboxes" holds ';'-terminated ids. Logging into "abc" with an empty list
                        // gives "abc;".
                        string ids = Settings.Get("iboxes", "");
                        if (!ids.Contains(this.UniqueId)) {
                            ids += this.UniqueId + ";";
                        }
                        Settings.Set("iboxes", ids);

                        // A timer created in the constructor is kept, because SetupRefreshTimer
                        // returns when one exists.
                        this.SetupRefreshTimer();
                    }

                    if (response != null) {
                        callback(response.Success, response.Message);
                    } else {
                        callback(false, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }

            });
        }

        /// <summary>
        /// Makes a synchronous API call, so it blocks the caller. It clears credentials and caches.
        /// The unit stays in the "iboxes" list while a portal signature is stored for it. The API
        /// object is kept but told to forget its credentials.
        /// </summary>
        public void Logout() {
            if (!this.IsLoggedIn) {

                // Both exits clear the relogin guard, so it is always false again once Logout
                // returns.
                didTriggerRelogin = false;

                return;
            }

            var resp = Api.LogoutUser();

            if (resp != null && string.IsNullOrEmpty(resp.Message))
            {
                Settings.Set("logout.user." + this.UniqueId, "");
            }

            Settings.Set("login.userid." + this.UniqueId, "");
            Settings.Set("login.login." + this.UniqueId, "");
            Settings.Set("login.token." + this.UniqueId, "");

            if (Settings.Get("login.portalsignature." + this.UniqueId, "") == "")
            {
                string ids = Settings.Get("iboxes", "");
                ids = ids.Replace(this.UniqueId + ";", "");
                Settings.Set("iboxes", ids);
            }
            
            // With the caches null, the next timer tick returns early because IsLoggedIn is false,
            // and the usable check cannot pass until everything is reloaded.
            this.RoomGroupCache = null;
            this.UserGroupCache = null;
            this.SceneStatusCache = null;
            this.SubsystemsCache = null;

            if (_Api != null)
            {
                this._Api.ForgetCredentials();
            }

            didTriggerRelogin = false;

        }

        /// <summary>
        /// Because every id ends in ';', the last element is empty. For example "a;b;" gives ["a",
        /// "b", ""] and an empty setting gives [""].
        /// </summary>
        public string[] GetCurrentlyLoggedInIboxUniqueIds()
        {
            var ids = Settings.Get("iboxes", "");

            return ids.Split(';');
        }
        #endregion

        /// <summary>
        /// Fire and forget: no callback, and any exception is swallowed.
        /// </summary>
        public void ChangeFairRoom(IboxRoom room)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try
                {
                    Api.ChangeFairRoom(room);
                }
                catch (Exception ex)
                {
                }
            });
        }

        public void QueryUserList(Action<IboxUser[]> callback) {
            ICThreadPool.InvokeAsync( () =>
            {

                callback(Api.QueryUserGroups());
            });
        }

        /// <summary>
        /// On success the new server id is written into the passed user object, and the user list
        /// is reloaded in the background before the callback runs.
        /// </summary>
        public void CreateNewUser(IboxUser user, Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.CreateUser(user);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (response.Success) {
                        user.Id = response.UserId;
                        TriggerUserGroupsUpdate(true);
                    }

                    if (!response.Success) {
                        callback(false, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }

            });
        }

        public virtual void SaveUser(IboxUser user, Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.SaveUser(user);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (!response.Success) {
                        callback(response.Success, response.Message);
                    } else {
                        TriggerUserGroupsUpdate(true);
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }

            });
        }

        public void ChangeUserPassword(string password, string oldpassword, int userid, Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.ChangeUserPassword(password, oldpassword, userid);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (!response.Success) {
                        callback(response.Success, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }

            });
        }

        public void DeleteUser(IboxUser user, Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.DeleteUser(user);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (!response.Success) {
                        callback(false, response.Message);
                    } else {
                        TriggerUserGroupsUpdate(true);
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// Maps each device entry to an IboxDevice, copying the user id, device name and id.
        /// </summary>
        public void QueryDeviceList(Action<bool, string, IboxDevice[]> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.QueryDeviceList();

                    if (response == null) {
                        callback(false, "", null);
                        return;
                    }

                    if (!response.Success) {
                        callback(false, response.Message, null);
                    } else {
                        var devices = new List<IboxDevice>();

                        foreach (var device in response.Devices) {
                            var d = new IboxDevice(Dep, this, device.UserId);
                            d.DeviceName = device.Devicename;
                            d.Id = device.Id;
                            devices.Add(d);
                        }

                        callback(response.Success, "", devices.ToArray());
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message, null);
                }
            });
        }

        public virtual void DeleteDevice(Action<bool, string> callback, int deviceId)
        {
            ICThreadPool.InvokeAsync( () =>
            {
                try {
                    var response = Api.DeleteDevice(deviceId);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (!response.Success) {
                        callback(false, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// Loads the cooling flags, sets GlobalCoolingEnabled, and merges per-room flags into the
        /// cached rooms while holding RoomGroupLock, so no room reload can replace the array
        /// midway. When refreshes are paused it returns before querying, without raising anything.
        /// </summary>
        public void TriggerCoolingStatusUpdate()
        {
            ICThreadPool.InvokeAsync( () =>
            {

                lock (RoomGroupLock)
                {
                    if (RefreshBlocker)
                    {
                        Console.WriteLine("Blocking TriggerCoolingStatusUpdate");
                        return;
                    }

                    var resp = Api.GetCoolingStatus();

                    if (resp != null)
                    {
                        this.GlobalCoolingEnabled = resp.Global;

                        // Room objects are changed in place. The merge raises OnRoomGroupsUpdate
                        // while the lock is still held.
                        this.MergeCoolingInRoomGroupCache(resp);

                    }
                }

                this.OnGlobalCoolingStatusUpdate(this.GlobalCoolingEnabled);

            });
        }

        /// <summary>
        /// Updates the local flag only after the unit confirms. The callback receives the raw
        /// response, which may be null, and runs while RoomGroupLock is still held.
        /// </summary>
        public virtual void SetGlobalCoolingStatus(bool isEnabled, Action<IboxApi.BasicResponse> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {
                lock (RoomGroupLock)
                {
                    var resp = Api.SetGlobalCooling(isEnabled);
                    
                    if (resp != null && resp.Success) {
                        this.GlobalCoolingEnabled = isEnabled;
                    }
                    
                    if (callback != null)
                        callback(resp);
                }

            });
        }

        /// <summary>
        /// On a confirmed change the cached flag of the matching room is set and OnRoomGroupsUpdate
        /// is raised. The callback always gets the raw response, inside the lock.
        /// </summary>
        public virtual void SetRoomCoolingStatus(int RoomId, bool isEnabled, Action<IboxApi.BasicResponse> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                lock (RoomGroupLock)
                {
                    var resp = Api.SetRoomCooling(RoomId, isEnabled);
                    
                    if (resp != null && resp.Success) {
                        
                        // The break only leaves the inner loop, so every group is still scanned
                        // after the room is found.
                        foreach(IboxRoomGroup group in this.RoomGroupCache) {
                            
                            foreach(IboxRoom room in group.Item) {
                                if(room.Id == RoomId) {
                                    room.IsCooling = isEnabled;
                                    break;
                                }
                            }
                        }
                        
                        this.OnRoomGroupsUpdate(this.RoomGroupCache);
                    }
                    
                    if (callback != null)
                        callback(resp);
                }
                
            });
        }

        /// <summary>
        /// cooling.Rooms is keyed by the room id as a string; room 12 is looked up as "12". Rooms
        /// missing from the response keep their previous IsCooling value. With no cached room
        /// groups, nothing is merged and no event fires.
        /// </summary>
        private void MergeCoolingInRoomGroupCache(IboxApi.CoolingResponse cooling)
        {
            if (RoomGroupCache == null)
                return;

            foreach (IboxRoomGroup group in this.RoomGroupCache)
            {
                foreach (IboxRoom room in group.Item)
                {
                    if (cooling.Rooms.ContainsKey(room.Id.ToString()))
                    {
                        room.IsCooling = cooling.Rooms[room.Id.ToString()];
                    }
                }
            }

            this.OnRoomGroupsUpdate?.Invoke(this.RoomGroupCache);
        }

        /// <summary>
        /// Scene reloads merge into the cache, unlike rooms and users, whose caches are replaced.
        /// </summary>
        public void TriggerSceneStatusUpdate(bool forceReload = false)
        {
            if (forceReload || SceneStatusCache == null)
            {
                ICThreadPool.InvokeAsync(() =>
                {

                    lock (SceneStatusLock)
                    {
                        // Unlike the room and weather reloads, this checks the blocker before the
                        // query, so no request is sent while paused.
                        if (RefreshBlocker)
                        {
                            Console.WriteLine("Blocking TriggerSceneStatusUpdate");
                            return;
                        }

                        var response = Api.GetSceneStatus();

                        // A null or empty response leaves the cache untouched, so a failed reload
                        // keeps the previous scene state.
                        MergeScenesInSceneStatusCache(response);
                    }

                    CheckAndTriggerUsable();

                    if (SceneStatusCache != null && OnSceneStatusUpdate != null && !SuspendedEvents)
                        OnSceneStatusUpdate(SceneStatusCache);
                });
            }
            else
            {
                CheckAndTriggerUsable();

                if (OnSceneStatusUpdate != null && !SuspendedEvents)
                    OnSceneStatusUpdate(SceneStatusCache);
            }
        }

        /// <summary>
        /// Sets SceneToggleActive, pauses refreshes and marks the scene active before the request,
        /// so the UI reflects the change at once. The pool thread then sends the change, merges the
        /// returned scene states, and re-raises scene status. Finally it notifies the user and
        /// resumes refreshes.
        /// </summary>
        public virtual void ActivateScene(IboxScene scene, int[] tmpRooms = null)
        {
            this.SceneToggleActive = true;
            this.PauseRefreshTimer();

            scene.Active = true;

            ICThreadPool.InvokeAsync( () =>
            {

                Dictionary<Scenes, IboxScene> responseScenes;

               
                var response = Api.SetSceneStatus(scene, out responseScenes, tmpRooms);


                if (response != null)
                {
                    MergeScenesInSceneStatusCache(responseScenes);

                    // Not forced: with the cache already present this only re-raises the merged
                    // data synchronously and sends no second request.
                    TriggerSceneStatusUpdate(false);

                    if (!response.IsConfigured)
                        TriggerSceneNotConfiguredError(scene.Type, response.IsAllowedToConfigure);
                }

                this.SceneToggleActive = false;

                if (this.OnSceneToggleActive != null && !SuspendedEvents)
                    this.OnSceneToggleActive();

                // The message depends on the scene. Shower shows its value with api_sceneshoweron,
                // boolean scenes show api_sceneturnon without a value, and every other scene shows
                // its value with api_sceneon. Nothing is shown when the unit reports the scene as
                // not configured.
                if (response != null && response.IsConfigured)
                {
                    if (scene.Type == Scenes.Shower)
                        this.TriggerNotification(
                        this.Dep.Get<Local>("local").GetTxt("api_sceneshoweron", scene.Title, scene.GetReadableValue()),
                        NotificationStyles.Scene, 4000);
                    else if (scene.Unit == IboxScene.Units.Boolean)
                        this.TriggerNotification(this.Dep.Get<Local>("local").GetTxt("api_sceneturnon", scene.Title),
                                                 NotificationStyles.Scene, 4000);
                    else
                        this.TriggerNotification(
                            this.Dep.Get<Local>("local").GetTxt("api_sceneon", scene.Title, scene.GetReadableValue()),
                            NotificationStyles.Scene, 4000);
                }

                this.ResumeRefreshTimer();
            });
        }

        /// <summary>
        /// Mirrors ActivateScene but always sends no room list and shows api_sceneoff whenever the
        /// unit answers; there is no not-configured check.
        /// </summary>
        public virtual void DeactivateScene(IboxScene scene)
        {
            this.SceneToggleActive = true;
            this.PauseRefreshTimer();

            scene.Active = false;


            ICThreadPool.InvokeAsync(() =>
            {
                Dictionary<Scenes, IboxScene> responseScenes;


                var response = Api.SetSceneStatus(scene, out responseScenes);


                if (response != null)
                {
                    MergeScenesInSceneStatusCache(responseScenes);

                    TriggerSceneStatusUpdate(false);

                    this.TriggerNotification(this.Dep.Get<Local>("local").GetTxt("api_sceneoff", scene.Title), NotificationStyles.Scene, 4000);
                }

                this.SceneToggleActive = false;

                if (this.OnSceneToggleActive != null && !SuspendedEvents)
                    this.OnSceneToggleActive();

                this.ResumeRefreshTimer();
            });
        }



        /// <summary>
        /// Fetches a value only for an active scene. An inactive one is set to 0 and reset to its
        /// default locally, with no API call. Either way the same scene object is passed back.
        /// </summary>
        public void GetSceneValue(IboxScene scene, Action<IboxScene> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                if (scene.Active)
                {
                    var val = Api.GetSceneValue(scene);


                    scene.Value = val;
                    callback(scene);
                }
                else
                {
                    scene.Value = 0;
                    scene.ResetValueToDefault();
                    callback(scene);
                }
            });
        }

        public void SetSceneRooms(IboxScene scene, Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.SetSceneRooms(scene);

                    if (response == null) {
                        callback(false, "");
                        return;
                    }

                    if (!response.Success) {
                        callback(false, response.Message);
                    } else {
                        callback(true, "");
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// On success the room list from the response is written into the passed scene before it is
        /// returned.
        /// </summary>
        public void GetSceneRooms(IboxScene scene, Action<bool, string, IboxScene> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    var response = Api.GetSceneRooms(scene);

                    if (response == null) {
                        callback(false, "", null);
                        return;
                    }

                    if (!response.Success) {
                        callback(false, response.Message, null);
                    } else {
                        scene.Rooms = response.Rooms;
                        callback(true, "", scene);
                    }
                } catch (Exception ex) {
                    callback(false, ex.Message, null);
                }
            });
        }

        /// <summary>
        /// Scene types not yet cached are added using the instance from the response. Types already
        /// cached are merged into the existing object, so references held elsewhere keep seeing
        /// current values.
        /// </summary>
        private void MergeScenesInSceneStatusCache(Dictionary<Scenes, IboxScene> newSceneCacheData)
        {
            if (newSceneCacheData == null || newSceneCacheData.Count == 0)
            {
                return;
            }

            // The cache is created lazily here, so the first non-empty response turns
            // SceneStatusCache from null into a dictionary and helps unlock CheckAndTriggerUsable.
            if (SceneStatusCache == null)
            {
                SceneStatusCache = new Dictionary<Scenes, IboxScene>();
            }

            foreach (var pair in newSceneCacheData)
            {
                if (!SceneStatusCache.ContainsKey(pair.Key))
                {
                    SceneStatusCache.Add(pair.Key, pair.Value);
                }
                else
                {
                    SceneStatusCache[pair.Key].Merge(pair.Value);
                }
            }
        }
        #region Images
        /// <summary>
        /// Uploads the file for the room. On success it registers the uploaded path with the image
        /// cache and returns the new cache id. The callback gets "" as the id when the upload fails
        /// and null when an exception occurs.
        /// </summary>
        public virtual void UploadRoomImage(IboxRoom iboxRoom, string localpath, Action<bool, string, string> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                try
                {

                    var resp = Api.UploadRoomImage(iboxRoom.Id, localpath);
                    

                    if (resp == null)
                    {
                        callback(false, "", "");
                        return;
                    }

                    string newCacheId = "";

                    if (resp.Success)
                    {


                        IboxImageCache imagcache = this.Dep.Get<IboxImageCache>("imagecache");
                        newCacheId = imagcache.AddUploadedImage(resp.Path, this, localpath);

                    }

                    callback(resp.Success, resp.Message, newCacheId);

                }
                catch (Exception ex)
                {
                    callback(false, ex.Message, null);
                }

            });
        }

        /// <summary>
        /// Same as UploadRoomImage, but the user list is reloaded after every non-null response,
        /// success or not.
        /// </summary>
        public virtual void UploadUserImage(IboxUser iboxUser, string localpath, Action<bool, string, string> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                try
                {

                    var resp = Api.UploadUserImage(iboxUser.Id, localpath);

                    if (resp == null)
                    {
                        callback(false, "", "");
                        return;
                    }


                    string newCacheId = "";

                    if (resp.Success)
                    {
                        IboxImageCache imagcache = this.Dep.Get<IboxImageCache>("imagecache");
                        newCacheId = imagcache.AddUploadedImage(resp.Path, this, localpath);
                    }

                    this.TriggerUserGroupsUpdate(true);

                    callback(resp.Success, resp.Message, newCacheId);

                }
                catch (Exception ex)
                {
                    callback(false, ex.Message, null);
                }

            });
        }
        #endregion
        /// <summary>
        /// Runs synchronously on the caller's thread and may build the API on first use.
        /// </summary>
        public System.Net.Cookie GetNodeCookie()
        {
            return Api.GetNodeCookie();
        }

        public string GetLocalStorageJavascript()
        {
            return Api.GetLocalStorageJavascript();
        }

        /// <summary>
        /// Reports the boolean from Api.Reset, always with an empty message unless an exception
        /// occurs.
        /// </summary>
        public void Reset(Action<bool, string> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {

                try {
                    callback(this.Api.Reset(), "");
                } catch (Exception ex) {
                    callback(false, ex.Message);
                }
            });
        }

        /// <summary>
        /// Hands over the view list only when the response succeeded and has one; any other outcome
        /// gives callback(null).
        /// </summary>
        public void QueryLiveviews(Action<List<string>> callback)
        {
            ICThreadPool.InvokeAsync( () =>
            {
                var resp = Api.QueryLiveviews();

                if (resp != null && resp.Success && resp.Views != null)
                {
                    if (callback != null)
                        callback(resp.Views);
                }
                else if (callback != null)
                {
                    callback(null);
                }
            });
        }

        public void PortalAccessInvite(string email, Action<IboxApi.BasicResponse> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                var resp = Api.PortalAccessInvite(email);

                    if (callback != null)
                        callback(resp);
            });
        }

        public void PortalAccessQRCode(Action<IboxApi.PortalAccessQRCodeResponse> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                var resp = Api.PortalAccessQRCode();

                if (callback != null)
                    callback(resp);
            });
        }

        public void GetSystemState(Action<IboxApi.SystemStateResponse> callback)
        {
            ICThreadPool.InvokeAsync(() =>
            {
                var resp = Api.GetSystemState();

                if (callback != null)
                    callback(resp);
            });
        }

        public event Action<bool, List<string>> OnSystemStateUpdate;

        /// <summary>
        /// For non-local units, it reports the texts under the "Fehlertext" key of each error
        /// entry, with true when the error list is non-empty. For a LocalIbox it also fetches the
        /// unit's clock and adds the localized server-time alert when the two clocks differ by more
        /// than 15 minutes, reporting true whenever any text was collected.
        /// </summary>
        public void TriggerSystemStateUpdate()
        {
            this.GetSystemState((obj) =>
            {
                if (!(this is LocalIbox))
                {
                    if (OnSystemStateUpdate != null)
                    {
                        if (obj.Success && obj.Errors != null && obj.Errors.Count > 0)
                        {
                            List<string> localKeys = new List<string>();
                            foreach (var error in obj.Errors)
                            {
                                if (error.ContainsKey("Fehlertext"))
                                {
                                    localKeys.Add(error["Fehlertext"]);
                                }
                            }
                            OnSystemStateUpdate(true, localKeys);

                        }
                        else
                        {
                            OnSystemStateUpdate(false, null);
                        }
                    }
                    
                    return;
                } else
                {
                    
                    this.GetDateTime((datetimeresponse) =>
                    {
                        
                        if (OnSystemStateUpdate != null)
                        {

                            List<string> localKeys = new List<string>();
                            
                            if (datetimeresponse.Success && datetimeresponse.Date != null)
                            {
                                var remoteTime = new DateTime(datetimeresponse.Date.Year, datetimeresponse.Date.Month,
                                                              datetimeresponse.Date.Day, datetimeresponse.Date.Hours,
                                                              datetimeresponse.Date.Minutes,
                                                              datetimeresponse.Date.Seconds);
                                var localTime = DateTime.Now;

                                // For example, a unit time of 10:00 against a device time of 10:20
                                // is a 20-minute gap, which is more than 15, so the alert is
                                // added. The sign does not matter because of Math.Abs.
                                if (Math.Abs((remoteTime - localTime).TotalMinutes) > 15)
                                {
                                    localKeys.Add(Dep.Get<Local>("local")
                                            .GetTxt("system_alert_large_servertime_distance"));
                                }
                            }

                            if (obj.Success && obj.Errors != null && obj.Errors.Count > 0)
                            {
                                foreach (var error in obj.Errors)
                                {
                                    if (error.ContainsKey("Fehlertext"))
                                    {
                                        localKeys.Add(error["Fehlertext"]);
                                    }
                                }
                            }
                            OnSystemStateUpdate((localKeys.Count > 0), localKeys);
                        }
                    });
                    
                    
                    return;
                }
            });
        }

        /// <summary>
        /// Each member's number is fixed explicitly, not by declaration order, so reordering the
        /// members does not change their values.
        /// </summary>
        public enum Scenes
        {
            Boost = 6, Shower = 8, Party = 3, Towel = 9, Leave = 10, Holiday = 7, Standby = 12, Cooling=13
        }

        public enum NotificationStyles
        {
            None, Scene, Alert
        }

        public enum ProductType
        {
            Base, Pro
        }
        
        public enum SystemTypes
        {
            Base, Gateway, Zentrale
        }

        /// <summary>
        /// Immutable after construction; Milliseconds is how long the notification is meant to stay
        /// visible.
        /// </summary>
        public class NotificationEventArgs : EventArgs
        {
            public string Message { get; private set; }
            public NotificationStyles Style { get; private set; }
            public int Milliseconds { get; private set; }

            public NotificationEventArgs(string message, NotificationStyles style, int msecs)
            {
                this.Message = message;
                this.Style = style;
                this.Milliseconds = msecs;
            }
        }

        /// <summary>
        /// Temperatures are stored as floats and shown rounded to one decimal in
        /// GetSystemInformationItems.
        /// </summary>
        public class WeatherStatus
        {
            public bool Success;
            public string IconId;
            public float Temperature;
            public float Min;
            public float Max;
        }

        /// <summary>
        /// Payload of OnSceneNotConfiguredError, filled in TriggerSceneNotConfiguredError.
        /// </summary>
        public class SceneNotConfiguredError
        {
            public Scenes Scene;
            public bool IsAllowedToConfigure;
        }

    }
}

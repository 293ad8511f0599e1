using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Timers;
using Source.Shared;
using Source.Privovia.Helpers;
using Privovia;
using Privovia.Tools;
using Privovia.Helpers;
using Ibox.Model;



	#if __ANDROID__
	#elif __IOS__
		#if __UNIFIED__
		using Foundation;
		#else
		using MonoTouch.Foundation;
		#endif
	#else
	using System.Windows.Forms;
	#endif


namespace Ibox
{
	public class IboxDiscoveryManager
	{
		private Timer AutoconnectTimer;
        GenericStore genericStore;

		public bool AutoconnectEnabled;
		public bool AutoconnectFinised;
		public bool AutoconnectSuccess;

		public const double Timeout = 10;

		#region Events
		public event Action<List<KeyValuePair<int>>> OnListUpdate = delegate (List<KeyValuePair<int>> a) {};
		public event Action OnShowFirstAssistant = delegate() { };
        public event Action OnAlreadyLoggedIn;
        public event Action OnShowLogin;
		public event Action<string> OnError = delegate(string a) {};
		public event Action<bool, FoundIbox> OnIboxAutoconnect;
		#endregion
		protected Container Con;
		protected DependencyContainer Dep;
        protected IboxDiscoveryHelper LocalHelper;

		private string[] EXPECTED_HEADERS = new string[] { "daldavo-server" };

		// the open list, these will be merged later
		protected List<FoundIbox> LocalList;
		public virtual List<FoundIbox> MergedList { get; set; }
		protected List<FoundIbox> WebList {
			get {
				var theList = new List<FoundIbox>();
				var settingsStore = Dep.Get<SettingsStore>("settings");
				var iboxes = settingsStore.Get("iboxes", "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

				foreach (var id in iboxes)
				{
					var userId = settingsStore.Get("login.userid." + id, "");
					var name = settingsStore.Get("login.name." + id, "");
					var portalsignature = settingsStore.Get("login.portalsignature." + id, "");
					if (portalsignature == "") continue;

					theList.Add(new FoundIbox () { IsWeb = true, UniqueId = id, Name = name, UserId = userId, Portalsignature = portalsignature });
				}
				return theList;
			}
		}

		protected void Autoconnect() {
			if (AutoconnectEnabled && !AutoconnectFinised)
			{
				// scan will run a maximum of 5 sec
				if (AutoconnectTimer == null) {
					AutoconnectTimer =
						new Timer (5000);
					AutoconnectTimer.AutoReset = false;
					AutoconnectTimer.Enabled = true;
					AutoconnectTimer.Elapsed +=
						delegate(object sender, ElapsedEventArgs e) {
														AutoconnectFinised = true;
														if (OnIboxAutoconnect != null) OnIboxAutoconnect(false, null);
													 };
					AutoconnectTimer.Start ();
				}

				var settingsStore = Dep.Get<SettingsStore>("settings");
				var boxid = settingsStore.Get("autoconnect.uniqueid", "clear");
				var wlanssid = settingsStore.Get("autoconnect.wlanssid", "clear");

				if (boxid == "clear" || Dep.Get<Connectivity>("connectivity").GetWlanSSID("en0") == null || Dep.Get<Connectivity>("connectivity").GetWlanSSID("en0") != wlanssid)
				{
					AutoconnectTimer.Stop();
					AutoconnectFinised = true;
					if (OnIboxAutoconnect != null) OnIboxAutoconnect(false, null);
					return;
				}
				else
				{
					for (int i = 0; i < LocalList.Count; i++)
					{
						var box = LocalList[i];
						if (box.UniqueId == boxid && settingsStore.Get("login.userid."+boxid, "") != "" && settingsStore.Get("login.login."+boxid, "") != "" && settingsStore.Get("login.token."+boxid, "") != "" && string.IsNullOrEmpty(settingsStore.Get("logout.user."+boxid)))
						{
							AutoconnectTimer.Stop();
							AutoconnectFinised = true;
							AutoconnectSuccess = true;
							if (OnIboxAutoconnect != null) {
								Console.WriteLine("ChooseIbox:" + box.Name + " - " + box.UniqueId + " - " + boxid);
								OnIboxAutoconnect(true, box);
							}
							ChooseIbox(box);
							return;
						}
					}

				}
			}

		}

		protected void OnListUpdateHandler(IboxDiscoveryHelper.IboxService[] args)
		{
			LocalList = new List<FoundIbox>();
			var settingsStore = Dep.Get<SettingsStore>("settings");

			foreach (var service in args)
			{
				var match = Regex.Match(service.Name, @"\[(\w+)\]");
				if (match.Success)
				{
					var uniqueId = match.Groups[1].Value;

					var name =
						Regex.Replace(
							service.Name, @"\[\w+\]","");
					if (string.IsNullOrEmpty(name))
					{
						name = EXPECTED_HEADERS[0] + " [" + uniqueId + "]";
					}

					var found = new FoundIbox() { IsWeb = false, WebId = -1, Name = name,  UniqueId = uniqueId, LocalId = service.Id };
					settingsStore.Set("login.name." + found.UniqueId, found.Name);
					LocalList.Add(found);

					if (settingsStore.Get("logout.user." + found.UniqueId) == found.UniqueId)
					{
						LogoutUser(0, found);
					}
				}
			}

			MergeList();
		}

		FoundIbox SearchIbox(string uniqueId){
			try{
				return MergedList.Single(fib => fib.UniqueId == uniqueId);
			} catch(Exception){
				return null;
			}


		}
		protected void OnErrorHandler(string args)
		{
			if (OnError != null)
				OnError(args);
		}

		public Action<List<string>> RequiredFeatureMissingCallback = delegate(List<string> a) {};
		
		public IboxDiscoveryManager(Container con, DependencyContainer dep, IboxDiscoveryHelper localHelper)
		{
			Con = con;
			Dep = dep;
			LocalHelper = localHelper;
            genericStore = GenericStore.Singleton;

			LocalList = new List<FoundIbox>();
			MergedList = new List<FoundIbox> ();

			if (localHelper != null)
			{
				LocalHelper.OnListUpdate += OnListUpdateHandler;
				LocalHelper.OnError += OnErrorHandler;
			}
		}

		protected void MergeList()
		{
			var mergedBoxes = new List<FoundIbox>();
			
			foreach (var el in LocalList.Concat(WebList))
			{
				bool hasUniqueId = false;
				foreach (var added in mergedBoxes)
				{
					if (added.UniqueId == el.UniqueId)
					{
						hasUniqueId = true;
						break;
					}
				}

				if (!hasUniqueId)
				{
					mergedBoxes.Add(el);
				}
			}

			MergedList = mergedBoxes.OrderBy (x => x.Name, StringComparer.InvariantCultureIgnoreCase).ToList();

			if (MergedList.Count > 0) {
				var settingsStore = Dep.Get<SettingsStore>("settings");
				settingsStore.Set("saw_an_ibox", Boolean.TrueString);
			}

			FireUpdateListEvent ();
		}
		protected void FireUpdateListEvent()
		{
			var kvList = new List<KeyValuePair<int>>();

			int i = 0;
			foreach (var el in MergedList)
			{
				var v = new KeyValuePair<int>(el.Name, i++);
				kvList.Add(v);
			}
			
			if (OnListUpdate != null)
			{
				OnListUpdate(kvList);	
			}

			Autoconnect ();
		}

		public void TriggerUpdateList ()
		{
			MergeList ();
			FireUpdateListEvent ();
		}

		public virtual void StartScan()
		{
			Dep.Log("Starting to scan with local helper...");
			LocalHelper.StartScan();

			// also update list event to not have a list-update delay
			Dep.Log("Preemptive update for my "+MergedList.Count+" known boxes...");
			FireUpdateListEvent();
		}

		/// <summary>
		/// Scan for specified period of time
		/// </summary>
		/// <param name="minDiscoveryWaitTime">Minimum discovery wait time in milliseconds</param>
		public void StartScan(long minDiscoveryWaitTime){
			LocalHelper.OnListUpdate -= OnListUpdateHandler;
			LocalHelper.StartScan();

			var minDiscoveryWaitTimer = new Timer (minDiscoveryWaitTime) {
				AutoReset = false,
				Enabled = true
			};

			minDiscoveryWaitTimer.Elapsed += delegate(object sender, ElapsedEventArgs e) {
															LocalHelper.StopScan();
															LocalHelper.OnListUpdate += OnListUpdateHandler;
															LocalHelper.StartScan();
														 };

			minDiscoveryWaitTimer.Start ();
		}

		public void Reset(){
			this.MergedList.Clear();
			this.LocalList.Clear();
		}

		public virtual void StopScan()
		{
            Dep.Log("Stopping to scan for iboxes...");
			LocalHelper.StopScan();
		}



		public virtual void Destroy()
		{
			StopScan();

			if (LocalHelper != null)
			{
				LocalHelper.OnListUpdate -= OnListUpdateHandler;
				LocalHelper.OnError -= OnErrorHandler;
				LocalHelper.Reset();
				LocalHelper = null;	
			}

			Con = null;
			Dep = null;

			LocalList = null;
			MergedList = null;
		}
		
		public bool IsBoxCachedToLogout (int id) {
			try{
				var settingsStore = Dep.Get<SettingsStore> ("settings");
				var unseccessfulBoxLogout = settingsStore.Get ("logout.user." + MergedList [id].UniqueId);
				return unseccessfulBoxLogout == MergedList [id].UniqueId;
			} catch (Exception e){
				Console.WriteLine (e.Message);
				return false;
			}
		}

		public virtual bool IsIboxLoggedIn(int id)
		{
			try{
				var settingsStore = Dep.Get<SettingsStore> ("settings");
				return settingsStore.Get("login.userid." + MergedList [id].UniqueId).Length > 0;
			} catch (Exception e){
				Console.WriteLine (e.Message);
				return false;
			}
		}

		public virtual bool IsIboxKnown(int id)
		{
			try{
				var settingsStore = Dep.Get<SettingsStore> ("settings");
				return settingsStore.Get ("login.portalsignature." + MergedList [id].UniqueId).Length > 0 || IsIboxLoggedIn(id);
			} catch (Exception e){
				Console.WriteLine (e.Message);
				return false;
			}
		}

		public virtual bool IsWeb(int id)
		{
			try{
				var found = MergedList [id];
				return found.IsWeb;
			} catch (Exception e){
				Console.WriteLine (e.Message);
				return false;
			}
		}

		public void LogoutIbox(int id, string uniqueId = null)
		{
			if (id >= MergedList.Count())
				return;
			
			var settingsStore = Dep.Get<SettingsStore> ("settings");
			var uniqueIdToLogOut = uniqueId != null ? uniqueId : MergedList [id].UniqueId;

			settingsStore.Set("login.userid." + uniqueIdToLogOut, "");
			settingsStore.Set("login.login." + uniqueIdToLogOut, "");
			settingsStore.Set("login.token." + uniqueIdToLogOut, "");

			if (settingsStore.Get("login.portalsignature." + uniqueIdToLogOut, "") == "")
			{
				//remove unused id
				var iboxes = settingsStore.Get ("iboxes", "");
				iboxes = iboxes.Replace (uniqueIdToLogOut + ";", "");

				settingsStore.Set ("iboxes", iboxes);
			}
		}

		public void LogoutUser(int id, FoundIbox foundIbox = null, Action OnSuccess = null, Action OnError = null)
		{
			var found = foundIbox == null ? MergedList [id] : foundIbox;

			ChooseIbox (found, null, (GenericIbox ibox) => {
				if (ibox == null) {
					//cache logout-information for box
					CacheLogoutUserInformation(found.UniqueId);

					if(OnError != null)
						OnError();
				} else
					ibox.GetSystemStatus (delegate(IboxApi.SystemStatusResponse status) {
						var indicator = Dep.Get<ProgressIndicator> ("progressindicator");
						indicator.HideIndicator ();

						if (status == null || !status.Success) {
							CacheLogoutUserInformation(found.UniqueId);

							if(OnError != null)
								OnError();
						} else {
							if (ibox.IsLoggedIn) {
								ibox.Logout();
								ibox.Destroy();

								if(OnSuccess != null)
									OnSuccess();
							}
						}
					});
			});
		}

		private long lastLogoutCacheCheck = DateTimeOffset.Now.ToUnixTimeMilliseconds();

		private void CacheLogoutUserInformation(string uniqueBoxId) {
			var settingsStore = Dep.Get<SettingsStore> ("settings");

				var logoutCacheKey = "logout.user." + uniqueBoxId;

				settingsStore.Set(logoutCacheKey, uniqueBoxId);
		}

		public void ForgetIbox(int id)
		{
			var settingsStore = Dep.Get<SettingsStore> ("settings");
			var uniqueId = MergedList[id].UniqueId;

			if (!IsBoxCachedToLogout (id)) {
				settingsStore.Set ("login.userid." + uniqueId, "");
				settingsStore.Set ("login.login." + uniqueId, "");
				settingsStore.Set ("login.token." + uniqueId, "");
			}
			settingsStore.Set ("login.portalsignature." + uniqueId, "");

			//remove unused id
			var iboxes = settingsStore.Get ("iboxes", "");
			iboxes = iboxes.Replace (uniqueId + ";", "");

			settingsStore.Set ("iboxes", iboxes);
		}

		public virtual void ChooseIbox(int id, Action<List<string>> RequiredFeatureMissingCallback, Action<GenericIbox> openFirstAssistant = null)
		{
			if (MergedList.Count <= id || id < 0)
				return;

			var found = MergedList[id];

			this.RequiredFeatureMissingCallback = RequiredFeatureMissingCallback;

			ChooseIbox (found, openFirstAssistant);
		}

		public void ChooseIbox(FoundIbox found, Action<GenericIbox> openFirstAssistant = null, Action<GenericIbox> genericIboxFoundCallback = null)
		{
			Console.WriteLine ("ChooseIbox:" + found.Name);
			if (found.IsWeb)
			{
                var pi = Dep.Get<ProgressIndicator>("progressindicator");

                if(genericIboxFoundCallback == null)
				    pi.ShowIndicator(Con.GetCurrentView(), found.Name, Dep.Get<Local>("local").GetTxt("login_connecttoibox"), true);

                var response = IboxApi.GetConnectServerForBoxHashed(found.UniqueId);
				
				if (response == null)
				{
                    pi.HideIndicator();
                    if (OnError != null)
                    {
                        if (genericIboxFoundCallback != null)
                            genericIboxFoundCallback(null);

                        HandleNotReachableError(found.IsWeb);
                    }

                    return;
				}

				if (!response.Success)
				{
                    pi.HideIndicator();
                    if (OnError != null) OnError(response.Message);
					return;
				}
				
				var ibox = new PortalIbox(Dep, found.Name, found.UniqueId, response.Server.Host, response.Server.Port, found.UniqueId, found.Portalsignature);
                
                if (genericIboxFoundCallback != null)
                    genericIboxFoundCallback(ibox);
                else
				    OpenIbox(ibox, openFirstAssistant: openFirstAssistant);
			}
			else
			{

				var pi = Dep.Get<ProgressIndicator>("progressindicator");
                if(genericIboxFoundCallback == null)
				    pi.ShowIndicator(Con.GetCurrentView(), found.Name, Dep.Get<Local>("local").GetTxt("login_connecttoibox"), true);

				//ResolveService does not timeout, normally, so fake it here
				LocalHelper.ResolveService(found.LocalId, delegate(IboxDiscoveryHelper.ResolvedIboxService resolved) {
				  if (resolved == null) {
                    pi.HideIndicator();
                    if (OnError != null)
                    {
                        if (genericIboxFoundCallback != null)
                            genericIboxFoundCallback(null);

                        HandleNotReachableError(found.IsWeb);
                    }
				    return;
				  }

				  var ibox = new LocalIbox (Dep, found.Name, found.UniqueId, resolved.Hostname, resolved.Port);
                    if (genericIboxFoundCallback != null)
                        genericIboxFoundCallback(ibox);
                    else
				        OpenIbox (ibox,openFirstAssistant: openFirstAssistant);
				}, Timeout);
			}
		}

		public void OpenIbox(GenericIbox ibox, Action<GenericIbox> openFirstAssistant = null)
		{
			try {
				var currentIbox = Dep.Get<GenericIbox> ("ibox");
				currentIbox.Destroy ();
			} catch (Exception) {
			}

			Dep.Set("ibox", ibox);

			//required for CrossConnectivity in the session
			genericStore.Put<GenericIbox>("ibox", ibox);

			// progress indicator is required for the check
			var pi = Dep.Get<ProgressIndicator>("progressindicator");

			//before showing the login-mask, check if we are on an ibox at all to check if an update is necessary
			ibox.GetSystemStatus(delegate(IboxApi.SystemStatusResponse status) 
			{
				// hide progress indicator for connect to box
				pi.HideIndicator();

				//if we can't reach the box for some reason, break
				if (status == null || !status.Success) {
                    if (OnError != null) {
                        Dep.Log ("GetSystemStatus on the iBox did not work.");
                        HandleNotReachableError(ibox is PortalIbox);
                    }
				} else {
					var parameters = new Parameters();
					parameters.Put("ibox", ibox);

					var missingFeatures = FeatureSetManager.DistinctFromRequired(ibox.RequiredFeatures);
					if (missingFeatures.Count > 0)
					{
						if (RequiredFeatureMissingCallback != null)
							RequiredFeatureMissingCallback(missingFeatures);
					}
					else
					{
						if (!(ibox is DemoIbox))
						{
							var settingsStore = Dep.Get<SettingsStore> ("settings");
							settingsStore.Set ("autoconnect.uniqueid", ibox.UniqueId);
							settingsStore.Set ("autoconnect.wlanssid", Dep.Get<Connectivity>("connectivity").GetWlanSSID("en0"));
						}
						if (!status.IsConfigured) {
							if(openFirstAssistant == null){
								parameters.Put("backroute", "discovery/logout");
								parameters.Put("firstuse", true);
								try {
									Con.Process ("settings/displayFirstAssistant", parameters);
								} catch (Exception) {
									OnError(Dep.Get<Local>("local").GetTxt("error_not_firstassistant_possible"));
								}
							}
							else
								openFirstAssistant(ibox);
						} else {
							if (ibox.IsLoggedIn) {
								if(OnAlreadyLoggedIn != null)
									OnAlreadyLoggedIn();
                                else
								    Con.Process ("dailyTouchBase/display", parameters);
							} else {
								if (OnShowLogin != null)
									OnShowLogin();
								else
									Con.Process("login/login", parameters);
							}
						}
					}
				}
			});
		}

		bool HasInternetConnectivity()
		{
			var connectivity = IboxConnectivity.Create(Dep.Get<Connectivity>("connectivity"));

			return connectivity.HasInternetConnectivity;
		}

		void HandleNotReachableError(bool isWeb)
		{
			var connectivity = IboxConnectivity.Create(Dep.Get<Connectivity>("connectivity"));

			var addError = connectivity.GenerateErrorCollectionText(Dep, isWeb);

			OnError(Dep.Get<Local>("local").GetTxt("error_daldavo_not_reachable") + addError);
		}
		
		public virtual void ChooseIboxManual(string inputdata, Action<GenericIbox> openFirstAssistant = null)
		{
			var ip = "";
			int port = 80;

			var regex = new Regex("^(?:.+://)?([^:]+)(?::([0-9]{1,5}))?$");
			var match = regex.Match(inputdata);
			try
			{
				if (!match.Groups[1].Success)
				{
					if (OnError != null) OnError(Dep.Get<Local>("local").GetTxt("general_invalid_ip"));
					return;
				}
				else
				{
					ip = match.Groups[1].Value;
					if (match.Groups[2].Success)
					{
						port = Convert.ToInt32(match.Groups[2].Value);
						if (port < 0 || port > 65535)
						{
							if (OnError != null) OnError(Dep.Get<Local>("local").GetTxt("general_invalid_port"));
							return;
						}
					}
				}
			}
			catch (Exception)
			{
				if (OnError != null) OnError(Dep.Get<Local>("local").GetTxt("general_error"));
				return;
			}

			var pi = Dep.Get<ProgressIndicator>("progressindicator");
			pi.ShowIndicator(Con.GetCurrentView(), ip + ":" + port, Dep.Get<Local>("local").GetTxt("login_connecttoibox"), true);

			ICThreadPool.InvokeAsync(delegate {

				var ibox = new IPIbox(Dep, ip, "", ip, port);
				OpenIbox(ibox, openFirstAssistant);
			});
		}

        public FoundIbox GetFoundIbox(int id)
        {
            if (id >= MergedList.Count)
                return null;

            return MergedList[id];
        }

		public class FoundIbox
		{
			public bool IsWeb;
			public int WebId;
			public int LocalId;
			public string Portalsignature;
			public string UserId;

			public string UniqueId;
			public string Name;
		}
	}



	public class MockIboxDiscoveryManager : IboxDiscoveryManager
	{
		Model.GenericIbox MyBox;

		public override List<FoundIbox> MergedList
		{
			get
			{
				var result = new List<FoundIbox>();

				result.Add(new FoundIbox () { IsWeb = false, LocalId = 1, Name = MyBox.Name, UniqueId = MyBox.UniqueId, WebId = 0 });

				return result;
			}
			set {
				base.MergedList = value;
			}
		}

		public MockIboxDiscoveryManager(Container con, DependencyContainer dep, GenericIbox box) : base(con, dep, null)
		{
			Con = con;
			Dep = dep;
			MyBox = box;
		}

		public override void StartScan()
		{
			FireUpdateListEvent();
		}

		public override void StopScan()
		{
			
		}

		public override void ChooseIbox(int id, Action<List<string>> callback, Action<GenericIbox> openFirstAssistant = null)
		{
			var pi = Dep.Get<ProgressIndicator>("progressindicator");
			pi.ShowIndicator(Con.GetCurrentView(), MyBox.Name, Dep.Get<Local>("local").GetTxt("login_connecttoibox"), true);

			ICThreadPool.InvokeAsync(delegate {
				OpenIbox(MyBox, openFirstAssistant: openFirstAssistant);
			});
		}
		
		public override void ChooseIboxManual(string ip, Action<GenericIbox> openFirstAssistant = null)
		{
			var pi = Dep.Get<ProgressIndicator>("progressindicator");
			pi.ShowIndicator(Con.GetCurrentView(), MyBox.Name, Dep.Get<Local>("local").GetTxt("login_connecttoibox"), true);
			
			ICThreadPool.InvokeAsync(delegate {
				OpenIbox(MyBox, openFirstAssistant: openFirstAssistant);
			});
		}
	}
}

using System;
using System.Linq;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net.Wifi;
using Android.Util;
using Privovia;
using Privovia.Helpers;
using System.Timers;
using AndroidHUD;
using Privovia.Tools;
using Ibox.Model;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Threading;
using Source.Privovia.Helpers;
using Source.Shared;

namespace Ibox.Droid
{
	public class PhoneDiscoveryManager
	{
		#region Attributes
		readonly String TAG = typeof(PhoneDiscoveryManager).Name;

		const int PORT = 80;
		const string IPREGEX = "^(?:.+://)?([^:]+)(?::([0-9]{1,5}))?$";

		const double TIMEOUT = 10.0; // seconds

		Context _context;
		Container _container;
		DependencyContainer _dependencyContainer;
		Local _locale;
		GenericStore _store;
		IboxDiscoveryHelper _discoveryHelper;
		List<IboxDiscoveryManager.FoundIbox> _localIboxes = new List<IboxDiscoveryManager.FoundIbox>();

		public bool AutoConnectEnabled = false;
		public bool AutoConnectFinised = false;
		public bool AutoConnectSuccess = false;
		System.Timers.Timer AutoConnectTimer;
		public event Action<bool, IboxDiscoveryManager.FoundIbox> OnIboxAutoConnect;

		public List<IboxDiscoveryManager.FoundIbox> MergedList {
			get {
				return _mergedList;
			}
			private set {
				_mergedList = value;
			}
		}
		List<IboxDiscoveryManager.FoundIbox> _mergedList = new List<IboxDiscoveryManager.FoundIbox>();

		protected List<IboxDiscoveryManager.FoundIbox> WebList {
			get {
				var result = new List<IboxDiscoveryManager.FoundIbox>();
				var settings = _dependencyContainer.Get<SettingsStore>("settings");
				string[] webIds = settings.Get("iboxes", "").Split(new string[]{ ";" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var webId in webIds) {
					string userId = settings.Get("login.userid." + webId, "");
					string name = settings.Get("login.name." + webId, "");
					string Portalsignature = settings.Get("login.portalsignature." + webId, ""); 
					if (Portalsignature != "")
					{
						result.Add(new IboxDiscoveryManager.FoundIbox()
						{
							IsWeb = true,
							UniqueId = webId,
							Name = name,
							UserId = userId,
							Portalsignature = Portalsignature
						});
					}
				}
				return result;
			}
		}
		#endregion

		#region Events


		/// <summary>
		/// Event handler that fires everytime a list update is received
		/// </summary>
		public event Action<List<Privovia.Helpers.KeyValuePair<int>>> OnListUpdate = l => { 
		};


		/// <summary>
		/// Event handler that fires everytime when the app should show the QuickStart Assistant
		/// </summary>
		public event Action OnShowFirstAssistant = () => {
		};

		/// <summary>
		/// Event handler that fires everytime the ibox is already logged in
		/// </summary>
		public event Action OnAlreadyLoggedIn = () => {
		};

		/// <summary>
		/// Event handler that fires everytime the login screen is needed
		/// </summary>
		public event Action OnShowLogin = () => {
		};

		/// <summary>
		/// Event handler that fires everytime something went wrong
		/// </summary>
		public event Action<string> OnError = s => {
		};
		#endregion

		#region Construction
		public PhoneDiscoveryManager(Context context)
		{
			_container = Container.GetSingleton();
			_dependencyContainer = _container.Dep;
			_locale = _dependencyContainer.Get<Local>("local");
			_store = GenericStore.Singleton;
			_context = context;

			_discoveryHelper = _dependencyContainer.Get<IboxDiscoveryHelper>("iboxdiscoveryhelper");
			_discoveryHelper.OnListUpdate += HandleOnListUpdate;
			_discoveryHelper.OnError += HandleOnError;
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Instantly starts the scanning for local iboxes
		/// </summary>
		public void StartScan()
		{
			_discoveryHelper.StartScan();
		}

		/// <summary>
		/// Starts the scanning for local iboxes (with delay)
		/// </summary>
		public void StartScan(long minDiscoveryWaitTime)
		{
			// suppress list update calls, while waiting for the multicast scan
			_discoveryHelper.OnListUpdate -= HandleOnListUpdate;

			// The scan starts at once, but list updates are ignored until the timer ends; then the
			// scan is restarted with the handler attached again.
			_discoveryHelper.StartScan();

			long start = Java.Lang.JavaSystem.CurrentTimeMillis();
			Log.Verbose(TAG, "trigger delayed scan: " + start + " + " + minDiscoveryWaitTime);

			// wait at least iboxservice timeout + ca 30 seconds (iboxcheck interval)
			System.Timers.Timer timer = new System.Timers.Timer(minDiscoveryWaitTime);
			// The timer fires one time only. Each call makes a new timer that is never stopped or
			// kept.
			timer.AutoReset = false;
			timer.Enabled = true;
			timer.Elapsed += (sender, e) => {
				Log.Verbose(TAG, "elapsed multicast wait: " + (Java.Lang.JavaSystem.CurrentTimeMillis() - start));
				_discoveryHelper.StopScan();
				// The handler is attached again before the restart, so the list update from the
				// new scan reaches MergeLists.
				_discoveryHelper.OnListUpdate += HandleOnListUpdate;
				_discoveryHelper.StartScan();
			};
			timer.Start();

		}

		/// <summary>
		/// Stops the scanning for local iboxes
		/// </summary>
		public void StopScan()
		{
			_discoveryHelper.StopScan();
		}

		/// <summary>
		/// Returns a FoundIbox by ID
		/// </summary>
		/// <returns>The found ibox.</returns>
		public IboxDiscoveryManager.FoundIbox GetFoundIbox(int id)
		{
			// The id is an index into the merged list, which matches the values in the last
			// OnListUpdate. It goes out of date after the next merge.
			return _mergedList[id];
		}

		/// <summary>
		/// Determines if a User is logged in to IBox with given id or not.
		/// </summary>
		/// <returns><c>true</c> if is ibox logged in the specified id; otherwise, <c>false</c>.</returns>
		/// <param name="id">ListIndex</param>
		public virtual bool IsIboxLoggedIn(int id)
		{
			try
			{
				var settings = _dependencyContainer.Get<SettingsStore>("settings");
				var uniqueId = MergedList[id].UniqueId;
				var userId = settings.Get("login.userid." + MergedList[id].UniqueId);
				Log.Debug(TAG, "box " + id + " (" + uniqueId + "): " + userId);
				// Any missing entry or out-of-range id ends in the catch and returns false.
				return userId.Length > 0;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}

			return false;
		}

		/// <summary>
		/// Chooses the ibox with the specified id.
		/// </summary>
		/// <param name="id">Id</param>
		public async void ChooseIbox(int id)
		{
			// An invalid id is logged and ignored, as nothing can be thrown to the caller here.
			if (_mergedList.Count <= id || id < 0)
			{
				Log.Warn(TAG, $"box id: {id} is invalid.");
				return;
			}
			var foundIbox = _mergedList[id];
			await ChooseIbox(foundIbox);
		}

		/// <summary>
		/// Chooses the ibox with the specified foundIbox.
		/// </summary>
		/// <param name="foundIbox">FoundIbox</param>
		public async Task ChooseIbox(IboxDiscoveryManager.FoundIbox foundIbox)
		{
			AndHUD.Shared.Show(_context);
			await Task.Run(() =>
			{
				if (foundIbox.IsWeb)
				{
					// connect to internet service
					var response = IboxApi.GetConnectServerForBoxHashed(foundIbox.UniqueId);
					// A null response means the box was not reachable. A failed response carries a
					// message from the server instead.
					if (response == null || !response.Success)
					{
						((Activity)_context).RunOnUiThread(() =>
						{
							AndHUD.Shared.Dismiss(_context);
						});
						if (OnError != null)
						{
							if (response == null)
							{
								HandleNotReachableError(foundIbox.IsWeb);
							}
							else
							{
								OnError(response.Message);
							}
						}
						return;
					}

					// let's proceed with the retrieved host:port information
					var remoteIbox = new PortalIbox(_dependencyContainer, foundIbox.Name, foundIbox.UniqueId, response.Server.Host, response.Server.Port, foundIbox.UniqueId, foundIbox.Portalsignature);
					OpenIbox(remoteIbox);
				}
				else
				{
					// Local boxes are resolved by their discovery id. A null result after TIMEOUT
					// seconds is reported as not reachable.
					_discoveryHelper.ResolveService(foundIbox.LocalId, resolved =>
					{
						if (resolved != null)
						{
							var localIbox = new LocalIbox(_dependencyContainer, foundIbox.Name, foundIbox.UniqueId, resolved.Hostname, resolved.Port);
							OpenIbox(localIbox);
						}
						else
						{
							HandleNotReachableError(foundIbox.IsWeb);
							((Activity)_context).RunOnUiThread(() =>
							{
								AndHUD.Shared.Dismiss(_context);
							});
						}
					}, TIMEOUT);
				}
			});

		}

		public void ChooseIboxManual(string ipAddress)
		{
			// check if valid IP with optional Port given
			var parsedIpAddress = "";
			var regex = new Regex(PhoneDiscoveryManager.IPREGEX);
			var match = regex.Match(ipAddress);
			try
			{
				// Group 1 holds the host, after any scheme and before any ":port". Any port in the
				// input is ignored, and PORT is always used.
				if (match.Groups[1].Success)
				{
					parsedIpAddress = match.Groups[1].Value;
				}
			}
			catch (Exception)
			{
				OnError(_locale.GetTxt("general_error"));
			}
			if (String.IsNullOrEmpty(parsedIpAddress))
			{
				OnError(_locale.GetTxt("general_invalid_ip"));
				return;
			}
			AndHUD.Shared.Show(_context);
			ThreadPool.QueueUserWorkItem((status) =>
			{
				IPIbox ibox = new IPIbox(_dependencyContainer, parsedIpAddress, "", parsedIpAddress, PhoneDiscoveryManager.PORT);
				AndHUD.Shared.Show(_context);
				OpenIbox(ibox);
			});
		}

		/// <summary>
		/// Opens the GenericIbox
		/// </summary>
		/// <param name="ibox">IBox instance</param>
		public void OpenIbox(GenericIbox ibox)
		{
			try
			{
				// The old ibox is taken from the store and destroyed before the new one replaces
				// it. A missing or failing old ibox only logs a warning.
				GenericIbox oldIbox = _store.Get<GenericIbox>("ibox");
				oldIbox.Destroy();
			}
			catch
			{
				Log.Warn(TAG, "Old ibox was not properly destroyed. This is probably not a problem.");
			}
			_store.Put("ibox", ibox);

			ibox.GetSystemStatus(status =>
			{
				AndHUD.Shared.Dismiss(_context);
				if (status == null || !status.Success)
				{
					Log.Error(TAG, "GetSystemStatus on the iBox did not work.");
					HandleNotReachableError(ibox as PortalIbox != null);
					return;
				}

				// check if selected iBox has all required features
				List<string> unsupportedFeatures = FeatureSetManager.DistinctFromRequired(ibox.RequiredFeatures);
				if (unsupportedFeatures.Count > 0)
				{				
					OnError(_locale.GetTxt("required_feature_missing"));
					return;
				}

				// save connected ibox information for next autoconnect
				SettingsStore settings = _dependencyContainer.Get<SettingsStore>("settings");
				// The box id and current Wi-Fi SSID are saved only after the status and feature
				// checks pass. AutoConnect later compares them.
				settings.Set("autoconnect.uniqueid", ibox.UniqueId);
				settings.Set("autoconnect.wlanssid", _dependencyContainer.Get<Connectivity>("connectivity").GetWlanSSID("en0"));

				if (!status.IsConfigured)
				{
					OnShowFirstAssistant();
					return;
				}

				// The progress dialog stays visible for the already-logged-in path; whoever
				// handles OnAlreadyLoggedIn has to dismiss it.
				if (ibox.IsLoggedIn)
				{
					AndHUD.Shared.Show(_context);
					OnAlreadyLoggedIn();
					return;
				}

				OnShowLogin();
			});

		}

		/// <summary>
		/// Logouts the ibox with the specified id.
		/// </summary>
		/// <param name="id">Id.</param>
		public void LogoutIbox(int id)
		{
			if (_mergedList.Count <= id || id < 0)
			{
				Log.Warn(TAG, String.Format("id: {0} is invalid.", id));
				return;
			}
			var foundIbox = _mergedList[id];
			LogoutIbox(foundIbox);
		}

		/// <summary>
		/// Logouts the ibox with the specified foundIbox.
		/// </summary>
		/// <param name="ibox">FoundIbox</param>
		public void LogoutIbox(IboxDiscoveryManager.FoundIbox ibox)
		{
			var settings = _dependencyContainer.Get<SettingsStore>("settings");
			var id = ibox.UniqueId;
			Log.Debug(TAG, "Logging out from ibox " + id);
			settings.Set("login.userid." + id, "");
			settings.Set("login.login." + id, "");
			settings.Set("login.token." + id, "");

			// check if it is only a guest ibox and should be deleted from portaliboxes and login cache
			if (settings.Get("login.portalsignature." + id, "") == "")
			{
				string webIds = settings.Get("iboxes", "");
				// The list is stored as "id;id;". Replace removes every substring "id;", so an id
				// that ends another id would also cut that one.
				webIds = webIds.Replace(id + ";", "");
				settings.Set("iboxes", webIds);
			}
		}

		/// <summary>
		/// Forgets the ibox with the specified id.
		/// </summary>
		/// <param name="id">Id.</param>
		public void ForgetIbox(int id)
		{
			if (_mergedList.Count <= id || id < 0)
			{
				Log.Warn(TAG, String.Format("id: {0} is invalid.", id));
				return;
			}
			var foundIbox = _mergedList[id];
			ForgetIbox(foundIbox);
		}

		/// <summary>
		/// Forgets the ibox with the specified foundIbox.
		/// </summary>
		/// <param name="ibox">FoundIbox</param>
		public void ForgetIbox(IboxDiscoveryManager.FoundIbox ibox)
		{
			var settings = _dependencyContainer.Get<SettingsStore>("settings");
			var id = ibox.UniqueId;
			Log.Debug(TAG, "Forgetting ibox " + id);
			settings.Set("login.userid." + id, "");
			settings.Set("login.login." + id, "");
			settings.Set("login.token." + id, "");
			settings.Set("login.portalsignature." + id, "");
			string webIds = settings.Get("iboxes", "");
			webIds = webIds.Replace(id + ";", "");
			settings.Set("iboxes", webIds);
		}
		#endregion

		#region Private methods

		private void MergeLists()
		{
			_mergedList.Clear();
			_mergedList.AddRange(_localIboxes);
			// Local entries come first. A web entry whose UniqueId is already local is skipped, so
			// each box appears once.
			foreach (var webIbox in WebList)
			{
				bool add = true;
				foreach (var localIbox in _mergedList)
				{
					if (localIbox.UniqueId == webIbox.UniqueId)
					{
						add = false;
						break;
					}
				}
				if (add)
				{
					_mergedList.Add(webIbox);
				}
			}

			// Convert to list of key value pars
			var kvpList = new List<KeyValuePair<int>>();
			int index = 0;
			foreach (var ibox in _mergedList)
			{
				// The value of each pair is its position in the merged list. This is the id that
				// the id-based methods later accept.
				var kvp = new KeyValuePair<int>(ibox.Name, index++);
				kvpList.Add(kvp);
			}
			OnListUpdate(kvpList);
		}

		/// <summary>
		/// Automatics connecting to the last known iBox
		/// </summary>
		protected void AutoConnect()
		{
			if (AutoConnectEnabled)
			{
				if (AutoConnectFinised)
				{
					return;
				}
				// The timer is made once per manager. If no match is found within 5000 ms,
				// auto-connect finishes and reports failure.
				if (AutoConnectTimer == null)
				{
					AutoConnectTimer = new System.Timers.Timer(5000);
					AutoConnectTimer.AutoReset = false;
					AutoConnectTimer.Enabled = true;
					AutoConnectTimer.Elapsed += (sender, e) =>
					{
						AutoConnectFinised = true;
						if (OnIboxAutoConnect != null)
						{
							OnIboxAutoConnect(false, null);
						}
					};
					AutoConnectTimer.Start();
				}

				var settings = _dependencyContainer.Get<SettingsStore>("settings");
				// "clear" is the default used when nothing has been saved yet, and it disables
				// auto-connect.
				string autoconnectUniqueId = settings.Get("autoconnect.uniqueid", "clear");
				string autoconnectWlanSSID = settings.Get("autoconnect.wlanssid", "clear");
				Connectivity connectivity = _dependencyContainer.Get<Connectivity>("connectivity");
				if (autoconnectUniqueId == "clear" || connectivity.GetWlanSSID("en0") == null || connectivity.GetWlanSSID("en0") != autoconnectWlanSSID)
				{
					AutoConnectTimer.Stop();
					AutoConnectFinised = true;
					if (OnIboxAutoConnect != null)
					{
						OnIboxAutoConnect(false, null);
					}
					// empty autoconnect information -> don't autoconnect
					return;
				}
				// is last known ibox available on list and logged in?
				for (var i = 0; i < _localIboxes.Count; i++)
				{
					var foundIbox = _localIboxes[i];
					// Only a box found on the local network counts, and only if the user id, login
					// and token are all non-empty.
					if (foundIbox.UniqueId == autoconnectUniqueId && settings.Get("login.userid." + autoconnectUniqueId, "") != "" && settings.Get("login.login." + autoconnectUniqueId, "") != "" && settings.Get("login.token." + autoconnectUniqueId, "") != "")
					{
						AutoConnectTimer.Stop();

						// AutoConnectEnabled can be cleared from outside while the timer runs; in
						// that case the loop is left without connecting.
						if (!AutoConnectEnabled)
						{
							break;
						}
						AutoConnectFinised = true;
						AutoConnectSuccess = true;
						if (OnIboxAutoConnect != null)
						{
							OnIboxAutoConnect(true, foundIbox);
						}
						
						Console.WriteLine("ChooseIbox: " + foundIbox.Name + " - " + foundIbox.UniqueId + " - " + autoconnectUniqueId);
						// This call is not awaited, so the method returns while the box is still
						// being opened.
						ChooseIbox(foundIbox);
						return;
					}
				}
			}
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Event handler that handles any incoming updates of the iBox list
		/// </summary>
		/// <param name="localIboxes">Local iBox list</param>
		private void HandleOnListUpdate(IboxDiscoveryHelper.IboxService[] localIboxes)
		{
			Log.Debug(TAG, "incoming discovery update: " + (localIboxes?.Length ?? 0));
			
			// parse local ibox list
			// empty to accept updated ibox names in local network
			_localIboxes = new List<IboxDiscoveryManager.FoundIbox>();
			// A null array would throw here, even though the log line above allows for null.
			foreach (var localIbox in localIboxes)
			{
				// get unique id
				var match = Regex.Match(localIbox.Name, @"\[(\w+)\]");
				if (match.Success)
				{
					var id = match.Groups[1].Value;
					// strip out unique id, get pure name
					// e.g. iBox v.1.63 [44e13c448b28]
					var name = Regex.Replace(localIbox.Name, @"\[\w+\]", "");
					var foundIbox = new IboxDiscoveryManager.FoundIbox()
					{
						IsWeb = false,
						WebId = -1,
						Name = name,
						UniqueId = id,
						LocalId = localIbox.Id
					};

					// Save name to settings, to get name when only web version available
					var settings = _dependencyContainer.Get<SettingsStore>("settings");
					// The name is saved so that WebList can still show it when the box is
					// reachable only through the portal.
					settings.Set("login.name." + foundIbox.UniqueId, foundIbox.Name);
					_localIboxes.Add(foundIbox);
				}
			}

			MergeLists();

			AutoConnect();
		}

		/// <summary>
		/// Event handler that handles any incoming errors
		/// </summary>
		/// <param name="errorMessage">Error message</param>
		private void HandleOnError(String errorMessage)
		{
			Log.Error(TAG, "HelperOnError: " + errorMessage);
			OnError(errorMessage);
		}
		#endregion
		private void HandleNotReachableError(bool isWeb)
		{
			var connectivity = IboxConnectivity.Create(_dependencyContainer.Get<Connectivity>("connectivity"));
			var info = connectivity.GenerateErrorCollectionText(_dependencyContainer, isWeb);
			OnError(_dependencyContainer.Get<Privovia.Tools.Local>("local").GetTxt("error_daldavo_not_reachable", new object[] { }) + info);
		}
	}
}

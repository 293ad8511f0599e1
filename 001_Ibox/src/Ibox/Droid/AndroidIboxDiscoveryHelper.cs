/*
 * Discovers Zeroconf services on Android through a JmDNSBrowser bound to the given Wi-Fi info, and
 * reports them upward as a list of numbered entries. StartScan wires the browser's events, and
 * found or removed services update _servicesDictionary, after which FireOnListUpdate receives a
 * fresh array. The ids in that array are the dictionary keys that ResolveService later takes to
 * turn an entry into a name, host and port. A 5-second timer restarts the scan when no service has
 * been found after the search starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android;
using Android.Net.Wifi;
using Java.Net;
using Javax.Jmdns;

namespace Ibox.Droid
{
	// Android implementation of Zeroconf
	public class AndroidIboxDiscoveryHelper : IboxDiscoveryHelper
	{
		JmDNSBrowser browser;
		/// <summary>
		/// Keys come from serviceIndex and values from the DNS lookup, so a value can be null;
		/// every reader checks for that before using Name.
		/// </summary>
		Dictionary<int,ServiceInfo> _servicesDictionary;
		WifiInfo _info;

		protected bool Running = false;

		/// <summary>
		/// Starts at 1 and only grows, even across Reset, so an id handed out once is never reused
		/// by this instance.
		/// </summary>
		int serviceIndex = 1;
		public Action ResolvedCallback;

		public AndroidIboxDiscoveryHelper(WifiInfo info)
		{
			this._info = info;
			_servicesDictionary = new Dictionary<int, ServiceInfo>();
		}

		/// <summary>
		/// Stops and disposes the browser and the stored ServiceInfo objects, then starts an empty
		/// dictionary; Running and serviceIndex are left unchanged.
		/// </summary>
		public override void Reset()
		{
			if (browser != null) {
				browser.Stop (ServiceName);
				browser.Dispose ();
				browser = null;
			}
			if (_servicesDictionary != null) {
				foreach (ServiceInfo info in _servicesDictionary.Values) {
					info.Dispose ();
				}
				_servicesDictionary = new Dictionary<int, ServiceInfo> ();
			}
		}

		System.Timers.Timer RefreshTimer;

		public override void StartScan()
		{
			if (browser != null)
				Reset ();
			browser = new JmDNSBrowser (_info);
			browser.NotSearched += () => {
				this.Searching = false;
				Console.WriteLine("Could not scan zeroconf network...");
				FireOnError("error_daldavo_not_reachablee");
			};
			// On the first search start a 5000 ms timer is created that calls StopScan then
			// StartScan, so a silent network is rescanned every 5 seconds until FoundService
			// disables it; a later start finds the timer set, disposes it and returns.
			browser.SearchStarted += () => {
				this.Searching = true;
				Console.WriteLine ("Starting scanning the zeroconf network...");
				if(RefreshTimer != null){
					RefreshTimer.Stop();
					RefreshTimer.Enabled = false;
					RefreshTimer.Dispose();
					return;
				}else{
					RefreshTimer = new System.Timers.Timer();
					RefreshTimer.Interval = 5000;
					RefreshTimer.Elapsed += (sender, e) => {
						Console.WriteLine("Timer elapsed, Scanning stopped / started");
						StopScan();
						StartScan();
					};
				}
				RefreshTimer.Enabled = true;
				Console.WriteLine("Timer started!");
			};
			// Duplicates are matched by Name, so a service seen again keeps its first id and only
			// the list update fires.
			browser.FoundService += (ServiceEvent e) => {
				if(_servicesDictionary == null)
					return;
				bool serviceExists = false;
				if(RefreshTimer != null && RefreshTimer.Enabled){
					RefreshTimer.Stop();
					RefreshTimer.Enabled = false;
					Console.WriteLine("Timer stopped");
				}
				if(ResolvedCallback != null)
					ResolvedCallback();

				foreach (var pair in _servicesDictionary) {
					if (pair.Value != null && pair.Value.Name == e.Name) {
						serviceExists = true;
						break;
					}
				}
				if (!serviceExists) {
					_servicesDictionary [serviceIndex++] = e.DNS.GetServiceInfo (e.Type,e.Name);
				}
				FireOnListUpdate (this.GetIboxServiceArray ());
			};
			browser.RemovedService += (ServiceEvent e) => {
				if(_servicesDictionary == null)
					return;

				// No key is ever -1 because ids start at 1, so a name that isn't stored makes
				// Remove a no-op while the list is still republished.
				int removeIndex = -1;
				foreach (var pair in _servicesDictionary) {
					if (pair.Value != null && pair.Value.Name == e.Name) {
						removeIndex = pair.Key;
						break;
					}
				}
				_servicesDictionary.Remove (removeIndex);
				FireOnListUpdate (this.GetIboxServiceArray ());
			};
			// Reset does not clear Running, so a prior scan flag is cleared here through the new
			// browser before Execute sets it again.
			if (Running) {
				this.StopScan ();
			}
			browser.Execute (ServiceName);
			Running = true;
		}

		// Stop the zeroconf service
		public override void StopScan()
		{
			if (browser != null && Running) {
				browser.Stop (ServiceName);
				Running = false;
			}
		}


		/// <summary>
		/// The result reaches the caller only through callback, with null for an unknown id or a
		/// null entry; a null callback ends the call without doing anything.
		/// </summary>
		public override void ResolveService (int id, Action<IboxDiscoveryHelper.ResolvedIboxService> callback, double timeout = 20)
		{
			if (callback == null)
				return;
			if (!_servicesDictionary.ContainsKey (id) || _servicesDictionary [id] == null) {
				callback (null);
				return;
			}
			var service = _servicesDictionary [id];
			
			// If the service has no address yet, the callback receives null, and timeout is not
			// used.
			InetAddress[] addressGroup = service.GetInetAddresses ();
			if(addressGroup.Length> 0){
				IboxDiscoveryHelper.ResolvedIboxService resultService = new IboxDiscoveryHelper.ResolvedIboxService();
				resultService.Name = service.Name;
				// Only the first address is used; Java's text form of an address starts with a
				// slash when no host name is held, and that slash is removed here.
				resultService.Hostname = addressGroup[0].ToString().TrimStart('/');
				resultService.Port = service.Port;
				callback (resultService);
				return;
			}
			callback (null);
		}

		/// <summary>
		/// Entries follow the dictionary's order, and a null ServiceInfo still yields an entry with
		/// its id and an empty name.
		/// </summary>
		protected IboxDiscoveryHelper.IboxService[] GetIboxServiceArray()
		{
			List<IboxDiscoveryHelper.IboxService> list = new List<IboxDiscoveryHelper.IboxService> ();
			foreach (var pair in _servicesDictionary) {
				IboxDiscoveryHelper.IboxService s = new IboxDiscoveryHelper.IboxService ();
				s.Id = pair.Key;
				s.Name = pair.Value == null ? "" : pair.Value.Name;
				list.Add (s);
			}
			return list.ToArray ();
		}

	}
}

using System;
using System.Collections.Generic;

using Android.Net.Wifi;
using Android.OS;
using Android.Net;
using Android.Text.Format;
using Android.Runtime;

using Javax.Jmdns;
using Java.Net;
using Javax.Jmdns.Impl;

namespace Ibox.Droid
{
	/// <summary>
	/// Runs the mDNS search off the UI thread; events are raised from the background or from JmDNS
	/// listener threads, so handlers must marshal to the UI themselves.
	/// </summary>
	public class JmDNSBrowser : AsyncTask, IServiceListener
	{
		public event Action NotSearched;
		public event Action SearchStarted;
		public event Action<ServiceEvent> FoundService;
		public event Action<ServiceEvent> RemovedService;

		const string Domain = "local";

		WifiInfo Info;
		JmDNS mDNS;

		public JmDNSBrowser (WifiInfo info)
		{
			Info = info;
		}

		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object[] p)
		{

			// Create a JmDNS instance
			if (mDNS == null) {
				try {
					// JmDNS is bound to the Wi-Fi address formatted as a dotted IPv4 string; if
					// creation fails the search is reported as not started.
					mDNS = JmDNS.Create (Formatter.FormatIpAddress (Info.IpAddress));
				} catch (System.Exception ex) {
					System.Console.WriteLine ("Error creating zeroconf browser. Trace:" + ex.StackTrace);
					// Raising an event with no subscribers throws here, so NotSearched,
					// SearchStarted, FoundService and RemovedService must be subscribed before
					// Execute.
					NotSearched ();
					return null;
				}
			}

			// The first task argument is the service type without domain; ".local." is appended,
			// so Stop must be given the same type string to remove the listener.
			string service = p [0].ToString () + ".local.";

			// The whole reason for all this jibber jabber, we tell andriod to start looking for service of type sId
			// Until this point, we didn't know which type we were looking for neccesairiy, thant's now specified
			// When we do find a service, the ServiceAdded callback (later in the code) is called where we can 
			// Implement our logic, one we have some information about the service.
			mDNS.AddServiceListener (service, this);
			SearchStarted ();

			// The list is only logged; discovered boxes reach callers through ServiceAdded.
			ServiceInfo[] info = mDNS.List (service);
			foreach (ServiceInfo serviceInfo in info) {
				System.Console.WriteLine ("Found: " + serviceInfo.Name);
			}

			return null;
		}

		public void Stop (string ServiceType)
		{
			// Stop before the background step has created JmDNS does nothing.
			if (mDNS != null) {
				mDNS.RemoveServiceListener (ServiceType + ".local.", this);
			}
		}

		#region IServiceListener implementation

		/// <summary>
		/// Triggers when new Ibox service is found on network
		/// At this point only name is resolved, we have to explicitly ask for more info.
		/// </summary>
		/// <param name="e">ServiceEvent.</param>
		public void ServiceAdded (ServiceEvent e)
		{
			System.Console.WriteLine ("Service found!:  " + e.Info.Name);

			FoundService (e);
		}

		public void ServiceRemoved (ServiceEvent e)
		{
			RemovedService (e);
		}

		/// <summary>
		/// Service got resolved 
		/// </summary>
		/// <param name="e">The ServiceEvent contains the neccesairy information for the Ibox.</param>
		public void ServiceResolved (ServiceEvent e)
		{
			System.Console.WriteLine ("Service resolved!:  " + e.Info.Name);
		}
		#endregion
	}
}

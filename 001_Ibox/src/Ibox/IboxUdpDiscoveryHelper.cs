/*
 * Finds ibox services on the local network by UDP broadcast. StartScan opens a broadcast socket,
 * starts one background receive loop and starts two timers. Every 2.5 s the scan timer broadcasts
 * the service name and drops boxes silent for over 8 s; every 0.5 s the update timer pushes the
 * list to OnListUpdate if it changed. Replies are JSON endpoints keyed by their hex id, and the
 * lock-guarded UpdateAvailable flag links the receive loop and eviction to the update timer.
 */
namespace Ibox {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Timers;
    using System.Text;

    using Newtonsoft.Json;

    using Privovia.Helpers;
    using Privovia.Tools;



    public class IboxUdpDiscoveryHelper : IboxDiscoveryHelper {
        private Logging logger = new Logging();

        /// <summary>
        /// With replies prompted every 2500 ms and an 8000 ms limit, a box is dropped after about
        /// three missed replies in a row.
        /// </summary>
        private double BroadcastTimerInterval = 2500;
        private double MaxTimeSinceLastHeartBeat = 8000;

        private Timer ScanTimer;
        private Timer UpdateTimer;
        private Socket UdpSocket;
        private IPAddress UdpBroadcastIPAddress;
        private IPEndPoint UdpIPEndPoint;

        /// <summary>
        /// Where the discovery request is sent; the broadcast address unless a setting names
        /// another.
        /// </summary>
        public static IPAddress BroadcastAddress = IPAddress.Broadcast;

        /// <summary>
        /// The port the discovery request is sent to; 33333 unless a setting names another.
        /// </summary>
        public static int BroadcastPort = 33333;

        private const char BaseNameIdDelimiter = '[';
        /// <summary>
        /// Shared by the receive loop and both timer threads; Reset replaces it with an empty
        /// dictionary.
        /// </summary>
        private Dictionary<int, IboxEndpoint> IboxEndpoints = new Dictionary<int, IboxEndpoint>();
        /// <summary>
        /// True when no receive loop runs. StartScan clears it before starting one; StopScan or a
        /// socket error in the loop sets it again.
        /// </summary>
        private bool shouldReceiveSocketData = true;
        public string ServiceName;   // e.g., daldavoserver
        public string[] CompatibleServiceNames; // e.g., daldavoserver & daldavo-server

        private object UpdateAvailableLock;
        private bool UpdateAvailable;

        /// <summary>
        /// Broadcasts "daldavoserver" and accepts replies naming either service. The first
        /// compatible name, "daldavo-server", builds the names of boxes that lack one.
        /// </summary>
        public IboxUdpDiscoveryHelper() : this("daldavoserver", new string[] { "daldavo-server", "daldavoserver" }) { }
        public IboxUdpDiscoveryHelper(string serviceName) :this(serviceName, new string[]{serviceName}) { }

        /// <summary>
        /// Both timers repeat once started but begin disabled until StartScan.
        /// </summary>
        public IboxUdpDiscoveryHelper(string serviceName, string[] compatibleServiceNames) {
            this.ScanTimer = new Timer();
            this.ScanTimer.Interval = this.BroadcastTimerInterval;
            this.ScanTimer.Elapsed += this.HandleScanTimerElapsed;
            this.ScanTimer.AutoReset = true;
            this.ScanTimer.Enabled = false;

            this.UpdateTimer = new Timer();
            this.UpdateTimer.Interval = 500;
            this.UpdateTimer.Elapsed += this.HandleUpdateTimerElapsed;
            this.UpdateTimer.AutoReset = true;
            this.UpdateTimer.Enabled = false;

            this.UpdateAvailableLock = new Object();
            this.UpdateAvailable = false;
            this.ServiceName=serviceName;
            this.CompatibleServiceNames=compatibleServiceNames; 
        }

        /// <summary>
        /// Runs under the lock, so a change flagged by another thread during the callback is
        /// published on the next tick. The flag clears only when a listener exists, so changes wait
        /// until one attaches.
        /// </summary>
        private void HandleUpdateTimerElapsed(object sender, ElapsedEventArgs e) {
            lock (UpdateAvailableLock) {
                if (this.UpdateAvailable && OnListUpdate != null) {
                    this.OnListUpdate(this.GetIboxServiceArray());
                    this.UpdateAvailable = false;
                }
            }
        }

        private void HandleScanTimerElapsed(object sender, ElapsedEventArgs e) {
            try {
                Byte[] broadcast = Encoding.Default.GetBytes(this.ServiceName);
                this.UdpSocket.SendTo(broadcast, this.UdpIPEndPoint);
            } catch (Exception ex) {
                // Only a SocketException with the Shutdown code rebuilds the socket through Reset
                // and StartScan, which also empties the endpoint list. Other send errors are
                // ignored and the next tick retries.
                if (ex is System.Net.Sockets.SocketException) {
                    System.Net.Sockets.SocketException socketException = ex as System.Net.Sockets.SocketException;
                    if (socketException.SocketErrorCode == System.Net.Sockets.SocketError.Shutdown) {
                        this.Reset();
                        this.StartScan();
                    }
                }
            }

            // Eviction runs on every tick, even when the send failed.
            this.FilterAndKickDeadBoxes();
        }

        /// <summary>
        /// Runs one background receive loop. A bad packet is skipped; a socket error ends the loop and
        /// re-arms the flag, so the next StartScan starts a new loop.
        /// </summary>
        private void ReceiveSocketData(Socket socket) {
            ICThreadPool.InvokeAsync(() => {
                while (true) {
                    try {
                        Byte[] receivedBytes = new Byte[socket.ReceiveBufferSize];
                        socket.Receive(receivedBytes);
                        String receivedData = Encoding.Default.GetString(receivedBytes);
                        // The buffer is larger than the datagram, so the text is cut after the
                        // last '}'.
                        receivedData = receivedData.Substring(0, receivedData.LastIndexOf('}') + 1);
                        IboxEndpoint ibox = JsonConvert.DeserializeObject<IboxEndpoint>(receivedData, IboxApi.SerializerSettings);
                        // Example: Id "1A" becomes key 26; a non-hex id throws and the packet is
                        // skipped.
                        int id = int.Parse(ibox.Id, System.Globalization.NumberStyles.HexNumber);
                        if (IboxEndpoints != null && Array.IndexOf(this.CompatibleServiceNames, ibox.Service) != -1) {
                            if (!IboxEndpoints.ContainsKey(id)) {
                                // A name that is empty or starts with '[' gets a generated one,
                                // such as "daldavo-server [1A]" with the default names. A null
                                // name throws and the packet is skipped.
                                String baseName = ibox.Name.Split(BaseNameIdDelimiter)[0];
                                if (String.IsNullOrEmpty(baseName)) {
                                    ibox.Name = this.CompatibleServiceNames[0] + " [" + ibox.Id +"]";
                                }
                                IboxEndpoints.Add(id, ibox);
                                IboxEndpoints[id].LastHeartBeat = DateTime.Now;
                                lock (this.UpdateAvailableLock) {
                                    this.UpdateAvailable = true;
                                }
                                continue;
                            }
                            // For a known box the heartbeat is always refreshed. Ip, Name and Port
                            // are copied only when they differ, and each change flags an update.
                            IboxEndpoints[id].LastHeartBeat = DateTime.Now;
                            // do not update the ibox.Id because it is used to distiguish between different ibox services.
                            if (IboxEndpoints[id].Ip != ibox.Ip) {
                                IboxEndpoints[id].Ip = ibox.Ip;
                                lock (this.UpdateAvailableLock) {
                                    this.UpdateAvailable = true;
                                }
                            }
                            if (IboxEndpoints[id].Name != ibox.Name) {
                                IboxEndpoints[id].Name = ibox.Name;
                                lock (this.UpdateAvailableLock) {
                                    this.UpdateAvailable = true;
                                }
                            }
                            if (IboxEndpoints[id].Port != ibox.Port) {
                                IboxEndpoints[id].Port = ibox.Port;
                                lock (this.UpdateAvailableLock) {
                                    this.UpdateAvailable = true;
                                }
                            }
                        } else {
                            continue;
                        }
                    } catch (Exception ex) {
                        if (!(ex is SocketException) && !(ex is ObjectDisposedException)) {
                            continue;
                        }
                        this.shouldReceiveSocketData = true;
                        break;
                    }
                }
            });
        }

        /// <summary>
        /// Stale ids are collected first and removed afterwards, since a dictionary cannot change
        /// while it is being enumerated; each removal flags an update.
        /// </summary>
        private void FilterAndKickDeadBoxes() {
            DateTime now = DateTime.Now;
            List<int> idsToRemove = new List<int>();
            if (this.IboxEndpoints != null) {
                foreach (KeyValuePair<int, IboxEndpoint> entry in this.IboxEndpoints) {
                    if (now.Subtract(entry.Value.LastHeartBeat).TotalMilliseconds > this.MaxTimeSinceLastHeartBeat) {
                        idsToRemove.Add(entry.Key);
                    }
                }
            }
            foreach (int id in idsToRemove) {
                this.IboxEndpoints.Remove(id);
                lock (this.UpdateAvailableLock) {
                    this.UpdateAvailable = true;
                }
            }
        }

        /// <summary>
        /// Exposes only the id and name of each box. If enumeration throws, for instance because
        /// the dictionary changed, the entries gathered so far are returned.
        /// </summary>
        private IboxService[] GetIboxServiceArray() {
            List<IboxService> iboxList = new List<IboxService>();

            try {
                foreach (KeyValuePair<int, IboxEndpoint> entry in this.IboxEndpoints) {
                    iboxList.Add(new IboxService {
                        Id = entry.Key,
                        Name = entry.Value.Name
                    });
                }
            } catch (Exception) { }


            return iboxList.ToArray();
        }

        public override void StartScan() {
            this.UdpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            this.UdpSocket.EnableBroadcast = true;
            this.UdpBroadcastIPAddress = BroadcastAddress;
            this.UdpIPEndPoint = new IPEndPoint(this.UdpBroadcastIPAddress, BroadcastPort);
			// A new socket is made on every call, but a receive loop is started only while
			// shouldReceiveSocketData is set.
			if (shouldReceiveSocketData == true)
			{   
                shouldReceiveSocketData = false;
				this.ReceiveSocketData(this.UdpSocket);
			}


            // Each handler also runs once at once, so the first broadcast does not wait 2.5 s;
            // setting UpdateAvailable afterwards makes the next update tick publish the list.
            this.ScanTimer.Start();
            this.HandleScanTimerElapsed(this.ScanTimer, null);
            this.UpdateTimer.Start();
            this.HandleUpdateTimerElapsed(this.UpdateTimer, null);
            lock (this.UpdateAvailableLock) {
                this.UpdateAvailable = true;
            }
        }

        public override void StopScan() {
            try {
                // Re-arming the flag lets the next StartScan launch a receive loop for its new
                // socket.
                this.shouldReceiveSocketData = true;
                this.UdpSocket = null;
                this.UdpBroadcastIPAddress = null;
                this.UdpIPEndPoint = null;
                this.ScanTimer.Stop();
                this.UpdateTimer.Stop();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Answers at once from the cached endpoint. An unknown id gets null; a known id gets its
        /// Ip as Hostname, plus its name and port.
        /// </summary>
        public override void ResolveService(int id, Action<ResolvedIboxService> callback, double timeout) {
            if (!IboxEndpoints.ContainsKey(id)) {
                callback(null);
                return;
            }
            ResolvedIboxService resolvedService = new ResolvedIboxService();
            resolvedService.Hostname = IboxEndpoints[id].Ip;
            resolvedService.Name = IboxEndpoints[id].Name;
            resolvedService.Port = IboxEndpoints[id].Port;
            callback(resolvedService);
        }

        /// <summary>
        /// Also forgets every known box, so the next scan starts from an empty list.
        /// </summary>
        public override void Reset() {
            this.StopScan();
            IboxEndpoints = new Dictionary<int, IboxEndpoint>();
        }

        private class IboxEndpoint {
            public string Service;
            public string Id;
            public string Name;
            public string Ip;
            public int Port;
            public DateTime LastHeartBeat;
        }
    }
}

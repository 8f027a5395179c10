using System;
using System.Net;

namespace App.Holders {
    /// <summary>
    /// Builds a probe address from the host, the stamp and an optional extra part, then reports the
    /// probe result for deviceId through Callback.
    /// </summary>
    internal class ServerStatusChecker {
        public delegate int StatusHandler(int did, int get, int set);
        private string host, extra;
        private int deviceId, state, stamp = ConstantTable.Get(15728);
        private string url = "";
        public StatusHandler Callback;
        public ServerStatusChecker(int deviceId, string host, int stamp, string extra = "", string prefix = "http://") {
            this.host = host;
            this.extra = extra;
            this.stamp = stamp;
            this.deviceId = deviceId;
            url = prefix + host + StringTable.Get(222) + stamp.ToString();
            // The extra part and its separator are added only when extra is non-empty.
            if (string.Compare(this.extra, "") != 0) {
                url += StringTable.Get(225) + this.extra;
            }
        }

        public void Check() {
            if (IsReachable(url)) {
                int onlineResult = InstanceHolder137.Call(Callback, deviceId, ConstantTable.Get(15672), ConstantTable.Get(15676));
            } else {
                int offlineResult = InstanceHolder137.Call(Callback, deviceId, ConstantTable.Get(15680), ConstantTable.Get(15684));
            }
        }

        private bool IsReachable(string address) {
            bool reachable = ConstantTable.Get(15688) != 0;
            // state is reset before each probe so that a result left by an earlier check is never
            // read.
            state = ConstantTable.Get(15692);
            WebClient client = new WebClient();
            try {
                client.CachePolicy = new System.Net.Cache.RequestCachePolicy((System.Net.Cache.RequestCacheLevel)ConstantTable.Get(15696));
                client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnDownloadStringCompleted);
                client.DownloadStringAsync(new Uri(address));
                // The caller's thread is blocked for a fixed wait. Only what the completion
                // handler has written into state by then counts, and a completion that arrives
                // later cannot change the return value.
                System.Threading.Thread.Sleep(ConstantTable.Get(15700));
                if (state == ConstantTable.Get(15704)) {
                    reachable = ConstantTable.Get(15708) != 0;
                } else {
                    // A request that was not confirmed within the wait is cancelled.
                    client.CancelAsync();
                    reachable = ConstantTable.Get(15712) != 0;
                }
            } catch (Exception) {
                // Any exception, such as a malformed address rejected by new Uri, yields this
                // fallback value.
                reachable = ConstantTable.Get(15716) != 0;
            }

            return reachable;
        }

        private void OnDownloadStringCompleted(Object Sender, DownloadStringCompletedEventArgs e) {
            // A completion that has no response headers sets a different state than one that
            // received a response.
            if (((WebClient)Sender).ResponseHeaders == null) {
                state = ConstantTable.Get(15720);
                return;
            }
            state = ConstantTable.Get(15724);
        }
    }
}

using System.Collections.Generic;
using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// Background watcher of the devices' ports for the playback window (MainWindow
    /// StartStreamThread). LoginServer runs on its own thread and, every PollInterval ms, reads
    /// each registered device's port from the device store; when ports appear, change or go away it
    /// raises PortChanged on that thread with the changed devices (dvID) and their new ports
    /// (newRtspPort, -1 for a device whose port went away, the "no port known" value of
    /// RtspSettings).
    /// The store names no RTSP port: the device's "port" value (the one getDvIPFromReg(id, 1)
    /// reads) is the only port it holds by name, so that is the one watched.
    /// </summary>
    public class PlayerController
    {
        public delegate void PortChangedHandler(Rtsp_PortChangeEventArgs e);

        public event PortChangedHandler PortChanged;

        /// <summary>Set by the window from its GridRows; no caller shows what it governs here.</summary>
        public int GridRows;

        /// <summary>No caller gives the pace; DeviceTreeLoader's default poll interval is used.</summary>
        private const int PollInterval = 10000;

        private readonly MimeMex.Device_info deviceInfo;
        private readonly Dictionary<int, int> knownPorts = new Dictionary<int, int>();
        private bool firstPass = true;

        public PlayerController(MimeMex.Device_info deviceInfo)
        {
            this.deviceInfo = deviceInfo;
        }

        /// <summary>Never returns; the window runs it on a background thread.</summary>
        public void LoginServer()
        {
            while (true)
            {
                Poll();
                Thread.Sleep(PollInterval);
            }
        }

        /// <summary>
        /// One pass: compares the store's ports with those of the last pass. The first pass only
        /// records them, since nothing has changed yet.
        /// </summary>
        private void Poll()
        {
            Dictionary<int, int> ports = new Dictionary<int, int>();
            foreach (int id in deviceInfo.getAllDeviceID())
            {
                int port;
                if (int.TryParse(deviceInfo.get_RegDV(id, "port"), out port))
                {
                    ports[id] = port;
                }
            }

            List<int> ids = new List<int>();
            List<int> newPorts = new List<int>();
            foreach (KeyValuePair<int, int> p in ports)
            {
                int old;
                if (!knownPorts.TryGetValue(p.Key, out old) || old != p.Value)
                {
                    ids.Add(p.Key);
                    newPorts.Add(p.Value);
                }
            }
            foreach (int id in knownPorts.Keys)
            {
                if (!ports.ContainsKey(id))
                {
                    ids.Add(id);
                    newPorts.Add(-1);
                }
            }

            knownPorts.Clear();
            foreach (KeyValuePair<int, int> p in ports)
            {
                knownPorts[p.Key] = p.Value;
            }

            bool report = !firstPass && ids.Count > 0;
            firstPass = false;
            if (report && PortChanged != null)
            {
                Rtsp_PortChangeEventArgs e = new Rtsp_PortChangeEventArgs();
                e.dvID = ids.ToArray();
                e.newRtspPort = newPorts.ToArray();
                PortChanged(e);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Net.Sockets;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Finds the RTSP port each device answers on. OpenPort (run on its own thread) reads the
    /// devices of the store one by one (Device_info.get_device_info: [4] address) until one has no
    /// address, tries the RTSP ports (UsbCamType first when set, then 554 and 8554) on each and,
    /// when any device answered, raises RtspPort_Change with the device ids and their ports.
    /// </summary>
    public class PortScanner
    {
        public delegate void PortChangedHandler(Rtsp_PortChangeEventArgs e);
        public event PortChangedHandler RtspPort_Change;

        public int UsbCamType;
        public int TimeoutMs = 300;
        public int MaxDevices = 256;
        private readonly Device_info deviceInfo;

        public PortScanner(Device_info deviceInfo)
        {
            this.deviceInfo = deviceInfo;
        }

        public void OpenPort()
        {
            List<int> ids = new List<int>();
            List<int> ports = new List<int>();
            for (int id = 1; id <= MaxDevices; id++)
            {
                string[] info = deviceInfo.get_device_info(id, 0, false);
                if (info == null || info.Length <= 4 || string.IsNullOrEmpty(info[4]))
                    break;
                int port = FindOpenPort(info[4], Candidates(), TimeoutMs);
                if (port > 0)
                {
                    ids.Add(id);
                    ports.Add(port);
                }
            }
            if (ids.Count > 0 && RtspPort_Change != null)
            {
                Rtsp_PortChangeEventArgs e = new Rtsp_PortChangeEventArgs();
                e.dvID = ids.ToArray();
                e.newRtspPort = ports.ToArray();
                RtspPort_Change(e);
            }
        }

        private int[] Candidates()
        {
            return UsbCamType > 0 ? new int[] { UsbCamType, 554, 8554 } : new int[] { 554, 8554 };
        }

        /// <summary>The first of ports that accepts a TCP connection on host, or 0.</summary>
        public static int FindOpenPort(string host, int[] ports, int timeoutMs)
        {
            foreach (int port in ports)
            {
                using (TcpClient client = new TcpClient())
                {
                    try
                    {
                        IAsyncResult ar = client.BeginConnect(host, port, null, null);
                        if (ar.AsyncWaitHandle.WaitOne(timeoutMs) && client.Connected)
                        {
                            client.EndConnect(ar);
                            return port;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return 0;
        }
    }
}

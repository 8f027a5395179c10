using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// AddInfo/DelInfo as the playback window reads them (MainWindow.RtspPort_Changed), over the
    /// two arrays Rtsp_PortChangeEventArgs carries: entry i says device dvID[i] now has port
    /// newRtspPort[i], and -1 there means the device's port went away (PlayerController).
    /// </summary>
    public static class Rtsp_PortChangeEventArgsInfo
    {
        /// <summary>The ports that came into use.</summary>
        public static int[] AddInfo(this Rtsp_PortChangeEventArgs e)
        {
            List<int> ports = new List<int>();
            if (e.newRtspPort != null)
            {
                foreach (int port in e.newRtspPort)
                {
                    if (port != -1)
                    {
                        ports.Add(port);
                    }
                }
            }
            return ports.ToArray();
        }

        /// <summary>The devices whose port went away.</summary>
        public static int[] DelInfo(this Rtsp_PortChangeEventArgs e)
        {
            List<int> ids = new List<int>();
            if (e.dvID != null && e.newRtspPort != null)
            {
                for (int i = 0; i < e.dvID.Length && i < e.newRtspPort.Length; i++)
                {
                    if (e.newRtspPort[i] == -1)
                    {
                        ids.Add(e.dvID[i]);
                    }
                }
            }
            return ids.ToArray();
        }
    }
}

using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// One CCTV device known to the channel refresh (UpdateChannelList): its id, name, address,
    /// port and group, as read from the device store.
    /// </summary>
    public class env_CCTV
    {
        public string DeviceID;
        public string DeviceName;
        public string IPAddress;
        public string Port;
        public string GroupName;
        public List<string> ChannelList = new List<string>();
    }
}

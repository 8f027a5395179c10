using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// One CCTV device known to the channel refresh (UpdateChannelList): its id, name, address,
    /// port and group, as read from the device store, and its channels with whether each is in
    /// use (CheckDuplicateEntry).
    /// </summary>
    public class env_CCTV
    {
        public class CCTVChannel
        {
            public string Channel;
            public bool IsUse;
        }

        public string DeviceID;
        public string DeviceName;
        public string IPAddress;
        public string Port;
        public string GroupName;
        public List<CCTVChannel> ChannelList = new List<CCTVChannel>();
    }
}

using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// A device's channel states for the e-map, built from the device store's row
    /// (Device_info.get_device_info: [4] external IP, [6] camera count). Channel states run from
    /// 0 (worst) to 3 (fine); a channel never set counts as 3.
    /// </summary>
    public class eMap_deviceStatus
    {
        public string ip;
        // The store's row names no port, user or password slot, so these stay unset unless the
        // caller fills them.
        public string port;
        public string user_id;
        public string user_pw;
        public int ch_count;
        // The channel of the icon this status was read for; no caller sets it, so it stays -1.
        public int emap_ch_num = -1;
        private readonly Dictionary<int, int> ch_stat = new Dictionary<int, int>();

        public eMap_deviceStatus(string[] info)
        {
            if (info == null)
                return;
            if (info.Length > 4)
                ip = info[4];
            int count;
            if (info.Length > 6 && int.TryParse(info[6], out count) && count > 0)
                ch_count = count;
        }

        public void set_ch_stat(int ch, int stat)
        {
            ch_stat[ch] = stat;
        }

        public int get_ch_stat(int ch)
        {
            int stat;
            return ch_stat.TryGetValue(ch, out stat) ? stat : 3;
        }
    }
}

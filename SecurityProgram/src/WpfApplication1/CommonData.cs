using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// The shared settings of the program, one instance. GetDeviceCfg reads a setting (such as
    /// the snapshot FTP server) from the device store's settings, stored under section_key.
    /// </summary>
    public class CommonData
    {
        private static readonly CommonData instance = new CommonData();

        public static CommonData Instance()
        {
            return instance;
        }

        public string GetDeviceCfg(Device_info deviceInfo, string section, string key)
        {
            return deviceInfo.get_RegSettings(section + "_" + key);
        }
    }
}

using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// A device-store call in proxy form: (int, int, bool) -> string[] fits only
    /// Device_info.get_device_info.
    /// </summary>
    public static class ReportIO
    {
        public static string[] GetChannelParams(Device_info deviceInfo, int id, int getXML, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXML, forceRenew);
        }
    }
}

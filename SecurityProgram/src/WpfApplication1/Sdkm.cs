using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store calls in proxy form. The (int, int, bool) -> string[] form fits only
    /// Device_info.get_device_info; the (int) -> string[][] form fits three store members, so it
    /// is a stand-in that throws.
    /// </summary>
    public static class Sdkm
    {
        public static string[] GetDeviceInfo(Device_info deviceInfo, int id, int getXML, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXML, forceRenew);
        }

        public static string[][] GetDeviceInfo(Device_info deviceInfo, int id)
        {
            throw new NotSupportedException("Sdkm.GetDeviceInfo(Device_info, int): target not readable");
        }
    }
}

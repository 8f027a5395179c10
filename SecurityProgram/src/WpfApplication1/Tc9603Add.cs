using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store calls in proxy form. GetHostInfo's (int, int, bool) -> string[] fits only
    /// Device_info.get_device_info, and GetStreamUrl's (int, int, string, int) -> string only
    /// Device_info.group_device_name_op. GetChannelTable's (int) -> string[][] fits three store
    /// members, so it is a stand-in that throws.
    /// </summary>
    public static class Tc9603Add
    {
        public static string[] GetHostInfo(Device_info deviceInfo, int id, int getXML, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXML, forceRenew);
        }

        public static string GetStreamUrl(Device_info deviceInfo, int id, int mode, string name, int type)
        {
            return deviceInfo.group_device_name_op(id, mode, name, type);
        }

        public static string[][] GetChannelTable(Device_info deviceInfo, int id)
        {
            throw new NotSupportedException("Tc9603Add.GetChannelTable: target not readable");
        }
    }
}

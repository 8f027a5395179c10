using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store calls in proxy form. showDevice_Info's argument types (int, int, bool) ->
    /// string[] fit only Device_info.get_device_info; show_Device_Channel_Info reads the rows of
    /// Device_info.get_device_camera_info (channel name at index 1, as the playback client reads them).
    /// </summary>
    public static class DVRHelp
    {
        public static string[] showDevice_Info(Device_info deviceInfo, int id, int getXML, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXML, forceRenew);
        }

        public static string[][] show_Device_Channel_Info(Device_info deviceInfo, int id)
        {
            return deviceInfo.get_device_camera_info(id);
        }
    }
}

using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store calls in proxy form. showDevice_Info's argument types (int, int, bool) ->
    /// string[] fit only Device_info.get_device_info; show_Device_Channel_Info's (int) ->
    /// string[][] fits three store members, so it is a stand-in that throws.
    /// </summary>
    public static class DVRHelp
    {
        public static string[] showDevice_Info(Device_info deviceInfo, int id, int getXML, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXML, forceRenew);
        }

        public static string[][] show_Device_Channel_Info(Device_info deviceInfo, int id)
        {
            throw new NotSupportedException("DVRHelp.show_Device_Channel_Info: target not readable");
        }
    }
}

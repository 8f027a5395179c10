using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store calls in proxy form. GetNewJabberID's (int, int, bool) -> string[] fits only
    /// Device_info.get_device_info. CmdExcuteDo's (string[][]) -> int fits both save and
    /// save_group, so it is a stand-in that throws.
    /// </summary>
    public static class CMD
    {
        public static string[] GetNewJabberID(Device_info deviceInfo, int id, int getXML, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXML, forceRenew);
        }

        public static int CmdExcuteDo(Device_info deviceInfo, string[][] info)
        {
            throw new NotSupportedException("CMD.CmdExcuteDo: target not readable");
        }
    }
}

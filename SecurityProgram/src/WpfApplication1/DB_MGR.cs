using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store calls the live view makes in proxy form (store, id, ...). GetDvRecord's
    /// argument types (int, int, bool) -> string[] fit only Device_info.get_device_info. Three
    /// store members take (int) -> string[][] (get_device_camera_info, get_device_camera_title,
    /// get_group_info), so GetDvTotCh's target can't be read and it is a stand-in that throws.
    /// </summary>
    public static class DB_MGR
    {
        public static string[] GetDvRecord(Device_info deviceInfo, int id, int getXML, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXML, forceRenew);
        }

        public static string[][] GetDvTotCh(Device_info deviceInfo, int id)
        {
            throw new NotSupportedException("DB_MGR.GetDvTotCh: target not readable");
        }
    }
}

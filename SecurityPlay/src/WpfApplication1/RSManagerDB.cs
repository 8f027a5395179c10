using System;

namespace WpfApplication1
{
    /// <summary>
    /// Device records for MainWindow.RefreshDevice: a device's detail row, its decoder rows, its
    /// component id and its URL, each by (device store, device id), and the column indexes into
    /// those rows. The store's own record layouts are hidden (MimeMex reads them through its
    /// tables), so neither the store method behind each call nor the column numbers can be worked
    /// out: the methods throw like proxies whose target cannot be read, and the indexes below are
    /// placeholders. By shape, get_device_info(id) and get_device_camera_info(id) are the store's
    /// only (int) -> string[] and string[][] readers.
    /// </summary>
    static class RSManagerDB
    {
        public const int config_Channel_Status = 0;
        public const int tb_Device_CH_stra = 0;
        public const int tb_Device_CH_prof = 0;
        public const int tb_Device_CH_ptzrights = 0;
        public const int global_Dev_Name = 0;
        public const int DevIndex = 0;
        public const int cm2_source = 0;
        public const int IPAddress = 0;
        public const int DecoderURL = 0;

        public static string[] GetDeviceDetailStringArrayBYID(MimeMex.Device_info deviceInfo, int deviceId)
        {
            throw new NotSupportedException("RSManagerDB.GetDeviceDetailStringArrayBYID");
        }

        /// <summary>Read into ChannelInfoContainer.ch_cs2, whose type no file gives; string assumed.</summary>
        public static string GetDevComponentIDfromDeviceID(MimeMex.Device_info deviceInfo, int deviceId)
        {
            throw new NotSupportedException("RSManagerDB.GetDevComponentIDfromDeviceID");
        }

        public static string[][] GetDeviceDecArray(MimeMex.Device_info deviceInfo, int deviceId)
        {
            throw new NotSupportedException("RSManagerDB.GetDeviceDecArray");
        }

        public static string GetDCURLbyDeviceID(MimeMex.Device_info deviceInfo, int deviceId)
        {
            throw new NotSupportedException("RSManagerDB.GetDCURLbyDeviceID");
        }
    }
}

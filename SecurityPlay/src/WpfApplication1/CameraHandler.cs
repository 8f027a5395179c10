namespace WpfApplication1
{
    /// <summary>
    /// Device state lookup used by the device tree (MainWindow.tDvt_MouseDoubleClick). The window
    /// already holds that job as DeviceStat_GetStat, so this calls it.
    /// </summary>
    static class CameraHandler
    {
        public static DeviceStatus GetDeviceStatus(MainWindow window, int deviceId)
        {
            return window.DeviceStat_GetStat(deviceId);
        }
    }
}

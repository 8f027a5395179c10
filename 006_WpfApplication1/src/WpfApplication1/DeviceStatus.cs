namespace WpfApplication1
{
    /// <summary>
    /// Connection state of one device, kept by MainWindow in DeviceStat (DeviceStat_SetStat and
    /// DeviceStat_GetStat).
    /// </summary>
    public class DeviceStatus
    {
        public int DevID { get; set; }

        public bool Stat { get; set; }

        public bool IsConnection()
        {
            return Stat;
        }
    }
}

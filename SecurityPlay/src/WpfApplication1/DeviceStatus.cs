namespace WpfApplication1
{
    /// <summary>
    /// Connection state of one device, kept in MainWindow.DeviceStat (DeviceStat_SetStat /
    /// DeviceStat_GetStat).
    /// </summary>
    public class DeviceStatus
    {
        public int DevID { get; set; }

        public bool Stat { get; set; }

        /// <summary>True when the device's last stored state is connected.</summary>
        public bool IsConnection()
        {
            return this.Stat;
        }
    }
}

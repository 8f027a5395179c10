namespace WpfApplication1
{
    /// <summary>
    /// One row of the channel grid (MainWindow channelGrid, Window1). A struct, because
    /// MainWindow.21 starts from default(MyData) and fills it through ref setters.
    /// </summary>
    public struct MyData
    {
        public int ID { get; set; }

        public string DeviceName { get; set; }

        public string DeviceID { get; set; }
    }
}

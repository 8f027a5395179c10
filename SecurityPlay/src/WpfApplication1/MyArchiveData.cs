namespace WpfApplication1
{
    /// <summary>
    /// One row of the archive grid (MainWindow.LoadArchiveRows). The property names are the
    /// bindings of SetupGridColumns ("time", "beginTime", "mutablePeriod"). LoadArchiveRows fills
    /// an int and two strings through ref proxies whose targets are hidden; the types follow the
    /// columns: the 40-pixel first column takes the row number.
    /// </summary>
    public struct MyArchiveData
    {
        public int time { get; set; }

        public string beginTime { get; set; }

        public string mutablePeriod { get; set; }
    }
}

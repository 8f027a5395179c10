namespace WpfApplication1
{
    /// <summary>Columns of a view row (pageRows): device, channel and camera.</summary>
    // The window's rows hold the device id at [1] and the channel at [2]. CH and CAM are both
    // read as the channel number; which column CAM names is not readable, [2] is assumed.
    public enum DV_CH_TV
    {
        DV = 1,
        CH = 2,
        CAM = 2
    }
}

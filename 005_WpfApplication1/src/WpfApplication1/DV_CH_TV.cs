namespace WpfApplication1
{
    /// <summary>Columns of a view row (pageRows): device, channel and camera.</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum DV_CH_TV
    {
        DV,
        CH,
        CAM
    }
}

namespace WpfApplication1
{
    /// <summary>Device kinds, compared with Cnv_Dvch's result.</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum DV_TYPE
    {
        DVR
    }
}

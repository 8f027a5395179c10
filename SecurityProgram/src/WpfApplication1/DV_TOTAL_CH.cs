namespace WpfApplication1
{
    /// <summary>Fields of a channel-table entry (DB_MGR.GetDvTotCh).</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum DV_TOTAL_CH
    {
        DV_ID,
        TOTAL_CH
    }
}

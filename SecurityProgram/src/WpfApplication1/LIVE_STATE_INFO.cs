namespace WpfApplication1
{
    /// <summary>Slots of the live view state (pageIndexes).</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum LIVE_STATE_INFO
    {
        SELECT_CH,
        VIDEO_MODE,
        SCREEN_MODE
    }
}

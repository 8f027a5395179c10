namespace WpfApplication1
{
    /// <summary>The viewer's frame-capture commands, one per view.</summary>
    // The values can't be worked out from the uses (each is only cast to int); they run in the
    // order the members are listed.
    public enum nView_Integer_Enum
    {
        OVCM_FRAMECAPTURE,
        OVCM_FRAMECAPTURE2,
        OVCM_FRAMECAPTURE3,
        OVCM_FRAMECAPTURE4,
        OVCM_FRAMECAPTURE5,
        OVCM_FRAMECAPTURE6,
        OVCM_FRAMECAPTURE7,
        OVCM_FRAMECAPTURE8,
        OVCM_FRAMECAPTURE9,
        OVCM_FRAMECAPTURE10,
        OVCM_FRAMECAPTURE11,
        OVCM_FRAMECAPTURE12,
        OVCM_FRAMECAPTURE13,
        OVCM_FRAMECAPTURE14,
        OVCM_FRAMECAPTURE15
    }
}

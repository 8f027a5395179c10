namespace WpfApplication1
{
    /// <summary>Values of an e-map icon's is_all_close state.</summary>
    public static class EMAP_ICON_CONTROL_COLOR_STATUS
    {
        // Not readable from its uses; HandleIconSelection treats state 3 as "leave untouched",
        // which matches a double-clicked icon, so 3 is assumed.
        public const int COLOR_DOUBLECLICKED = 3;
    }
}

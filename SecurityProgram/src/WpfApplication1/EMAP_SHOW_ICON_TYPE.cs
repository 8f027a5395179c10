namespace WpfApplication1
{
    /// <summary>E-map icon types, compared with the int EmapIconLiveControl.getIconTypeFromName gives.</summary>
    public static class EMAP_SHOW_ICON_TYPE
    {
        // The code only tells that cameras are one type among others; 1 is an assumed value.
        public const int ICON_CAMERA = 1;
    }
}

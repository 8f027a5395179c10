namespace WpfApplication1
{
    /// <summary>Sizes of the live window's tables.</summary>
    public static class cls_Main_Define
    {
        // Slots of a view row; the window reads rows up to [5] (model), so at least six.
        public const int DEF_DEVICEINFO_COUNT = 6;
    }
}

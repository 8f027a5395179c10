namespace WpfApplication1
{
    /// <summary>Folders the window loads its images from.</summary>
    public static class STR_PATH
    {
        // The window's other icon paths all start with ".\\Icons\\".
        public const string PATH_ICON = ".\\Icons\\";
    }
}

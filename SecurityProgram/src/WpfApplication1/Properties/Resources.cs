namespace WpfApplication1.Properties
{
    /// <summary>
    /// The window's built-in pictures, as the image paths the window's converter loads (the
    /// pictures themselves are not in the tree).
    /// </summary>
    internal static class Resources
    {
        internal static string logo { get { return "Images/logo.png"; } }
        internal static string DetailLog_down { get { return "Images/DetailLog_down.png"; } }
    }
}

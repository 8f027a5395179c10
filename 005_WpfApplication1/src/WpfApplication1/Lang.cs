namespace WpfApplication1
{
    /// <summary>
    /// The languages of Window1's language button: the button's Tag holds one of the codes, and
    /// the code picks the section of Window1.xml to load.
    /// </summary>
    public static class Lang
    {
        public const string Zh_Cn = "zh-CN";
        public const string En_Us = "en-US";
        // The element name the language sections of Window1.xml use is not readable from the uses.
        public const string Tag = "Lang";
    }
}

namespace WpfApplication1
{
    /// <summary>
    /// The languages of Window1: the OK button's Tag holds one of the codes, and the code picks
    /// the section of Window1.xml to load. The codes are the culture names.
    /// </summary>
    public static class Lang
    {
        public const string Zh_Cn = "zh-CN";
        public const string En_Us = "en-US";
        // The element name of a language's section in the XML file (see XmlLoader); not readable
        // from the uses, so assumed.
        public const string Tag = "Lang";
    }
}

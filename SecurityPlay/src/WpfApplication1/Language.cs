namespace WpfApplication1
{
    /// <summary>
    /// Texts shared by the playback client. Callers write it qualified (Language.Str.empty),
    /// because inside MainWindow the bare name Language is FrameworkElement.Language.
    /// </summary>
    static class Language
    {
        public static class Str
        {
            /// <summary>The blank cell text of the device and channel lists.</summary>
            public const string empty = "";
        }
    }
}

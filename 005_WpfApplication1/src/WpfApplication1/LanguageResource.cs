namespace WpfApplication1
{
    /// <summary>E-map messages. The text is written from its use: {0} is the number of icons.</summary>
    public static class LanguageResource
    {
        public const string Msg_CM_003 = "The map already holds {0} icons.";
    }
}

namespace WpfApplication1
{
    /// <summary>E-map messages. No file in the tree holds the text, so it says that it is missing.</summary>
    public static class LanguageResource
    {
        public const string Msg_CM_003 = "[text missing: LanguageResource.Msg_CM_003]";
    }
}

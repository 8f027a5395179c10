namespace WpfApplication1
{
    /// <summary>The live window's log settings for nLog.</summary>
    public static class Config
    {
        // Neither value can be worked out from its uses; both are assumed.
        public const string MODULE_FILE_NAME = "MainWindow";
        public const string LOG_LEVEL_DEBUG = "DEBUG";
    }
}

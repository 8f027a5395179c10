using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// The live window's log. Each Write goes through the project's logger, FileLogger, as one
    /// "module, message" event.
    /// </summary>
    public static class nLog
    {
        public static void Write(MainWindow owner, string module, string message)
        {
            new FileLogger().LogEvent(module, message);
        }

        /// <summary>Marks the start of the window's loading in the log.</summary>
        public static void Init_progress(MainWindow owner, object progress)
        {
            Write(owner, Config.MODULE_FILE_NAME, "init");
        }
    }
}

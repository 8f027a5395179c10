namespace WpfApplication1
{
    /// <summary>
    /// The playback client's log entry point (MainWindow.logInfo). The project's logger is
    /// FileLogger, so each entry goes to its monthly file with the type as the module name.
    /// </summary>
    class Logger
    {
        public void writeErrMsgInfo(string type, string msg)
        {
            new global::App.Holders.FileLogger().LogEvent(type, msg);
        }
    }
}

using System;
using System.IO;

namespace WpfApplication1
{
    /// <summary>
    /// The live window's log: each Write appends "time, module, message" as one line to
    /// SecurityProgram.log beside the program. A log that can't be written is skipped.
    /// </summary>
    public static class nLog
    {
        private static readonly object sync = new object();
        public static string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SecurityProgram.log");

        public static void Write(MainWindow owner, string module, string message)
        {
            lock (sync)
            {
                try
                {
                    File.AppendAllText(LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + module + "\t" + message + Environment.NewLine);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        /// <summary>Marks the start of the window's loading in the log.</summary>
        public static void Init_progress(MainWindow owner, object progress)
        {
            Write(owner, Config.MODULE_FILE_NAME, "init");
        }
    }
}

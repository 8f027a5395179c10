using System;
using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// Marks the days of the archive calendar that hold archives (MainWindow.InitializeCalendar2),
    /// kept apart from the search calendar's marks. The marks are static for the same reason as in
    /// RedLetterDayConverter; Convert gives a day's mark text, or null for an unmarked day.
    /// </summary>
    public class ArchiveRedLetterDayConverter : RedLetterDayConverter
    {
        private static readonly Dictionary<DateTime, string> archiveMarks = new Dictionary<DateTime, string>();

        protected override Dictionary<DateTime, string> Marks { get { return archiveMarks; } }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace WpfApplication1
{
    /// <summary>
    /// Marks the days of the archive calendar that hold archives (MainWindow.InitializeCalendar2),
    /// kept apart from the search calendar's marks. The marks are static for the same reason as in
    /// RedLetterDayConverter; Convert gives a day's mark text, or null for an unmarked day.
    /// </summary>
    public class ArchiveRedLetterDayConverter : IValueConverter
    {
        private static readonly Dictionary<DateTime, string> marks = new Dictionary<DateTime, string>();

        public void Clear()
        {
            lock (marks)
            {
                marks.Clear();
            }
        }

        /// <summary>A day marked twice keeps the last text.</summary>
        public void Add(DateTime date, string text)
        {
            lock (marks)
            {
                marks[date.Date] = text;
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime))
            {
                return null;
            }
            lock (marks)
            {
                string text;
                return marks.TryGetValue(((DateTime)value).Date, out text) ? text : null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

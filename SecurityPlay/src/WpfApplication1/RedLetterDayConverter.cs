using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace WpfApplication1
{
    /// <summary>
    /// Marks the days of the search calendar that hold recordings (MainWindow.24). The marks are
    /// static: the window fills a new instance, while the calendar's day buttons read them through
    /// the instance their style creates. Convert gives a day's mark text, or null for an unmarked
    /// day.
    /// </summary>
    public class RedLetterDayConverter : IValueConverter
    {
        private static readonly Dictionary<DateTime, string> marks = new Dictionary<DateTime, string>();

        /// <summary>The marks this calendar reads; the archive calendar keeps its own.</summary>
        protected virtual Dictionary<DateTime, string> Marks { get { return marks; } }

        public void Clear()
        {
            lock (Marks)
            {
                Marks.Clear();
            }
        }

        /// <summary>A day marked twice keeps the last text.</summary>
        public void Add(DateTime date, string text)
        {
            lock (Marks)
            {
                Marks[date.Date] = text;
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime))
            {
                return null;
            }
            lock (Marks)
            {
                string text;
                return Marks.TryGetValue(((DateTime)value).Date, out text) ? text : null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

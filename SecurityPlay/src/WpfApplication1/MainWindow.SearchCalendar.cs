/*
 * Sets alternating CheckButtons entries from two buttons and points SearchCalendar at today.
 * Changing the calendar's displayed date queues a background refresh, unless calendarOffset is
 * nonzero.
 */
namespace WpfApplication1
{
    using System;
    using System.Threading;
    using System.Windows;
    using MahApps.Metro.Controls;
    using System.Windows.Controls;

    public partial class MainWindow : MetroWindow
    {
        private void bto_Click(object sender, RoutedEventArgs e)
        {
            // Even indices only: index 0 is unchecked and 2, 4 and so on are checked.
            for (int index = 0; index < this.CheckButtons.Length; index += 2)
            {
                this.CheckButtons[index].IsChecked = new bool?(index != 0);
            }
        }

        private void btc_Click(object sender, RoutedEventArgs e)
        {
            // Odd indices only: index 1 is unchecked and 3, 5 and so on are checked.
            for (int index = 1; index < this.CheckButtons.Length; index += 2)
            {
                this.CheckButtons[index].IsChecked = new bool?(index != 1);
            }
        }

        private void InitializeCalendar()
        {
            Calendar calendar = this.SearchCalendar;
            System.DateTime yearNow = DateTime.Now;
            int year = yearNow.Year;
            System.DateTime monthNow = DateTime.Now;
            int month = monthNow.Month;
            System.DateTime dayNow = DateTime.Now;
            // This is set before the handler is attached, so this first change queues no refresh.
            calendar.DisplayDate = new DateTime(year, month, dayNow.Day);
            this.SearchCalendar.IsTodayHighlighted = true;
            this.SearchCalendar.DisplayDateChanged += new EventHandler<CalendarDateChangedEventArgs>(this.calenderSearchDiskMap_DisplayDateChanged);
        }

        private void calenderSearchDiskMap_DisplayDateChanged(object sender, CalendarDateChangedEventArgs e)
        {
            // A nonzero offset absorbs one change: the offset is reset and nothing is queued.
            if (this.calendarOffset == 0)
            {
                // BuildTimestampRow runs on the UI thread; RefreshResults runs on the pool with
                // that row.
                bool queued = ThreadPool.QueueUserWorkItem(new WaitCallback(this.RefreshResults), this.BuildTimestampRow());
                return;
            }
            this.calendarOffset = 0;
        }
    }
}

/*
 * Handles the archive panel of the main window: it sets up a three-column result grid, checks the
 * selected item, logs in to its device and fills a calendar with marked dates, and starts a
 * download when a row is double-clicked. The selected item's Uid is split with SelectPart: part 0
 * is a flag that must be -1, and part 1 is a device index used for device info, deviceStat and
 * selectedIndex. LoadArchiveDetails calls InitializeCalendar2, which repeats the same login.
 * IconOffsetX is shared with the DisplayDateChanged handler so that date changes made in code skip
 * the refresh.
 */
namespace WpfApplication1
{
    using System;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using MahApps.Metro.Controls;
    using Singletons;
    using CalendarDateChangedEventArgs = System.Windows.Controls.CalendarDateChangedEventArgs;
    using DataGrid = System.Windows.Controls.DataGrid;
    using MessageBox = System.Windows.MessageBox;

    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Checks only the toggles at even indexes (0, 2, 4, ...) and leaves the odd ones as they
        /// are; with five toggles, indexes 0, 2 and 4 are checked.
        /// </summary>
        private void archive_bto_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < archiveToggles.Length; i += 2)
            {
                archiveToggles[i].IsChecked = (true == true);
            }
        }

        private void archiveCK_checked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The three columns are added before Columns[0..2] is used for widths, so ArchiveGrid must
        /// start with no columns or the widths land on earlier ones.
        /// </summary>
        private void SetupGridColumns()
        {
            DataGridTextColumn column1 = new DataGridTextColumn();
            DataGridTextColumn column2 = new DataGridTextColumn();
            DataGridTextColumn column3 = new DataGridTextColumn();

            this.ArchiveGrid.Columns.Add(column1);
            this.ArchiveGrid.Columns.Add(column2);
            this.ArchiveGrid.Columns.Add(column3);

            // If the resource is not found, TryFindResource returns null and the column keeps its
            // default style.
            column1.ElementStyle = (Style)this.TryFindResource("resultHeaderStyleLeft");
            column2.ElementStyle = (Style)this.TryFindResource("resultHeaderStyleLeft");
            column3.ElementStyle = (Style)this.TryFindResource("resultHeaderStyleLeft");

            // The first and last columns are 40 and 50 pixels wide, and the star width gives the
            // middle column all remaining space.
            this.ArchiveGrid.Columns[0].Width = new DataGridLength(40);
            this.ArchiveGrid.Columns[1].Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            this.ArchiveGrid.Columns[2].Width = new DataGridLength(50);

            column1.Header = this.TitleText;
            column2.Header = this.StatusText2;
            column3.Header = this.ErrorText;

            // Each column reads the time, beginTime or mutablePeriod property of the row item.
            column1.Binding = new System.Windows.Data.Binding("time");
            column2.Binding = new System.Windows.Data.Binding("beginTime");
            column3.Binding = new System.Windows.Data.Binding("mutablePeriod");
        }

        /// <summary>
        /// Returns true only when part 0 of lastSelectedItemUid parses to -1. Otherwise it clears
        /// the text filter, refreshes icons, shows the cancel text, collapses the three expanders
        /// and returns false. A non-numeric part makes int.Parse throw.
        /// </summary>
        private bool CheckArchiveSelection()
        {
            int isLiteAppFlag = int.Parse(SelectPart(this.lastSelectedItemUid, 0));

            if(isLiteAppFlag != -1)
            {
                FilterSectionsByText("");
                RefreshBarIcon();
                this.ArchiveImage.Source = LoadIconImage(this.ArchiveImage.Uid, 32);

                MessageBox.Show(this, this.ButtonCancelText);
                this.SearchExpander.IsExpanded = (false == true);
                this.DetailsExpander.IsExpanded = (false == true);
                this.FilterExpander.IsExpanded = (false== true);
                return (false == true);
            }
            else
            {
                return (true == true);
            }
        }

        /// <summary>
        /// Returns 0 on success and -1 on failure. The checks run in order (login, Uid flag, device
        /// status), and only then is the wait cursor set.
        /// </summary>
        private int LoadArchiveDetails()
        {
            string  host, userId, pwd;
            int port;

            // The returned array is read as host, port, user id and password at indexes 0 to 3.
            string[] mdsInfo = this.deviceInfo.get_device_info(int.Parse(SelectPart(lastSelectedItemUid, 1)), 0, true);

            host = mdsInfo[0];
            port = Int32.Parse(mdsInfo[1]);
            userId = mdsInfo[2];
            pwd = mdsInfo[3];

            // ConfirmLogin returning 0 means the login failed.
            if (ConfirmLogin(CountMatches(host, port, userId, pwd)) == 0)
            {
                return -1;
            }

            int isLite = int.Parse(SelectPart(lastSelectedItemUid, 0));

            if (isLite != -1)
            {
                MessageBox.Show(this.ButtonCancelText);

                this.SearchExpander.IsExpanded = (false == true);
                this.DetailsExpander.IsExpanded = (false == true);
                this.FilterExpander.IsExpanded = (false == true);
                return -1;
            }

            // A deviceStat entry of 0 for this device index stops the load.
            if (deviceStat[int.Parse(SelectPart(lastSelectedItemUid, 1))] == 0)
            {
                this.DetailsExpander.IsExpanded = (false == true);
                this.SearchExpander.IsExpanded = (false == true);
                this.FilterExpander.IsExpanded = (false == true);
                return -1;
            }

            // The wait cursor is not reset anywhere in this method, on either the success or the
            // failure path.
            this.Cursor = Cursors.Wait;
            this.ForceCursor = true;
            this.selectedIndex = int.Parse(SelectPart(lastSelectedItemUid, 1));
            PopulateArchiveControls();

            if (InitializeCalendar2() == 0)
            {
                LoadPageLayout();
                this.statusText = "";

                // The timer stops itself on its first tick, so DispatchPendingCommand runs once,
                // about 500 ms later, on the dispatcher thread.
                DispatcherTimer delayTimer = new DispatcherTimer();
                delayTimer.Interval = TimeSpan.FromMilliseconds(500);
                delayTimer.Tick += (s, args) =>
                {
                    delayTimer.Stop();
                    DispatchPendingCommand();
                };
                delayTimer.Start();
            }
            else
            {
                return -1;
            }
            return 0;
        }

        private void adg_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataGrid grid = sender as DataGrid;

            // SelectedIndex is -1 when no row is selected.
            int selectIndex = grid.SelectedIndex;

            if(selectIndex < 0)
            {
                return;
            }

            FileDownloader downloader = new FileDownloader(0);
            downloader.SetMessages(this.ColumnHeaderOneText, this.ColumnHeaderTwoText, this.ColumnHeaderThreeText, this.ColumnHeaderFourText);

            archive_password_wnd pwd_wnd = new archive_password_wnd();
            
            pwd_wnd.Owner = this;
            
            pwd_wnd.ShowDialog();

            // Nothing is downloaded unless the modal dialog set isPasswordEnabled. Row fields 0
            // and 2 are passed as-is, and field 1 is parsed as an int.
            if (pwd_wnd.isPasswordEnabled)
            {
                if (!string.IsNullOrEmpty(pwd_wnd.UserPasswd))
                {
                    // The password is UTF-8 encoded and then Base64 encoded, so "ab" becomes
                    // "YWI=".
                    downloader.StartDownload(this.archiveRows[selectIndex][0], Int32.Parse(this.archiveRows[selectIndex][1]), this.archiveRows[selectIndex][2],
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(pwd_wnd.UserPasswd)));

                    return;
                }

                // An empty password is passed as null.
                downloader.StartDownload(this.archiveRows[selectIndex][0], Int32.Parse(this.archiveRows[selectIndex][1]), this.archiveRows[selectIndex][2],
                    (string)null);
            }
        }

        /// <summary>
        /// Repeats the login check, then marks on the calendar the dates returned for the displayed
        /// month. Returns 0, or -1 if the login fails.
        /// </summary>
        private int InitializeCalendar2()
        {
            string host, userId, pwd;
            int port;

            string[] mdsInfo = this.deviceInfo.get_device_info(int.Parse(SelectPart(lastSelectedItemUid, 1)), 0, true);

            host = mdsInfo[0];
            port = Int32.Parse(mdsInfo[1]);
            userId = mdsInfo[2];
            pwd = mdsInfo[3];

            if (ConfirmLogin(CountMatches(host, port, userId, pwd)) == 0)
            {
                return -1;
            }

            int queryPage = 0;
            ArchiveRedLetterDayConverter redLetterDays = new ArchiveRedLetterDayConverter();
            redLetterDays.Clear();

            // Only the i == 1 pass does any work, so the month sent is DisplayDate.Month - 1 + 1,
            // which for March is "3".
            for (int i = 0; i < 3; i++)
            {
                if (i == 1)
                {
                    queryPage = 1;
                    this.BoxedPage = queryPage;

                    string[] range = new string[2];
                    range[0] = this.ArchiveCalendar.DisplayDate.Year.ToString();
                    range[1] = (this.ArchiveCalendar.DisplayDate.Month - 1 + i).ToString();
                    // BoxedRange carries the year and month into QueryConfig and is then read back
                    // as dates: each of the count results is a year, month and day triple starting
                    // at j * 3.
                    this.BoxedRange = range;

                    int count = QueryConfig(this.ZoomLevel);
                    string[] dates = (string[])this.BoxedRange;
                    for (int j = 0; j < count; j++)
                    {
                        redLetterDays.Add(new DateTime(int.Parse(dates[j * 3]), int.Parse(dates[j * 3 + 1]), int.Parse(dates[j * 3 + 2])), "");
                    }
                }
            }

            this.ArchiveCalendar.SelectedDate = DateTime.Today;
            // Removing the handler before adding it keeps it attached only once across repeated
            // calls.
            this.ArchiveCalendar.DisplayDateChanged -= archiveCalenderSearchDiskMap_DisplayDateChanged;
            this.ArchiveCalendar.DisplayDateChanged += archiveCalenderSearchDiskMap_DisplayDateChanged;

            DateTime displayDate = this.ArchiveCalendar.DisplayDate;
            // IconOffsetX is set to 1 before each move so the handler clears the flag instead of
            // refreshing. Moving a month ahead and then back redraws the calendar on the original
            // month.
            this.IconOffsetX = 1;
            this.ArchiveCalendar.DisplayDate = displayDate.AddMonths(1);
            this.IconOffsetX = 1;
            this.ArchiveCalendar.DisplayDate = displayDate;
            return 0;
        }

        /// <summary>
        /// Calls RefreshResults only when IconOffsetX is 0, that is, for date changes not made by
        /// InitializeCalendar2. Otherwise it resets the flag so the next change refreshes again.
        /// </summary>
        private void archiveCalenderSearchDiskMap_DisplayDateChanged(object sender, CalendarDateChangedEventArgs e)
        {
            if (IconOffsetX == 0)
            {
                RefreshResults(null);
            }
            else
            {
                IconOffsetX = 0;
            }
        }
    }
}

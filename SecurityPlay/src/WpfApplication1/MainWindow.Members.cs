using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace WpfApplication1
{
    /// <summary>
    /// Members of the playback client's window that its partial files call and no file declares.
    /// Each is written from its callers; the calls that had a member with that job under another
    /// name were pointed at it instead.
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>A UI-thread callback with no arguments, run through Dispatcher.Invoke.</summary>
        private delegate void StatusCallback();

        #region Constants
        // No file gives these values. The ones below are assumed from how the code reads them.

        // Entries of ChannelFlags that hold the side-panel states (Main_Expanded, System_item_Expanded).
        // Assumed: free slots of ChannelFlags (0 and 1 hold the window index and row count,
        // 9 to 14 the start-up values of MainWindow.11).
        const int TAB_MAIN = 5;
        const int TAB_CONFIGOCX = 6;
        const int TAB_DVRMGMT = 7;
        // imgArrow_* show the down arrow (expanded) for 0, so expanded is 0. Assumed: the visible
        // state is 0 too, as Main_Collapsed tests the same entry against 0.
        const int TABSTAT_EXPANDED = 0;
        const int TABSTAT_COLLAPESED = 1;
        const int TABSTAT_VISIBLE = 0;
        // LoadArchiveDetails returns 0 on success and GetSelectedTabIndex the selected tab; the
        // system (first) tab is assumed to be 0.
        const int CG_COMTYPE_SYSTEM = 0;
        // The lowest device position System_item_Expanded acts on; assumed 0 (every device).
        const int CONFIG_TAB_DEV_NAME = 0;

        // hoverState values: MOUSE_YES shows the hover (_H) image.
        const int MOUSE_NO = 0;
        const int MOUSE_YES = 1;
        // The nine-channel layout (img9ch_MouseDown). Assumed: channel count 9, no zoom offset
        // (ZOOM_LEFTTOP), layout page 2 after the 1- and 4-channel pages, not a drop.
        const int CHANNEL_9 = 9;
        const int OFFSET_9 = (int)ZOOM.ZOOM_LEFTTOP;
        const int TAB_FROM_9 = 2;
        const int TAB_TO_9 = 9;
        const int TAB_FLAG_9 = 0;

        // The layout button images: prefix + image name + suffix. No file holds these paths (the
        // other layouts' handlers read theirs from the hidden table ResourceLookup), so each is a
        // stand-in that throws NotSupportedException naming it.
        static string HiddenPath(string name) { throw new NotSupportedException("MainWindow." + name + " is a hidden image path"); }
        string IMAGE_PATH_PREFIX { get { return HiddenPath("IMAGE_PATH_PREFIX"); } }
        string IMAGE_PATH_SUFFIX { get { return HiddenPath("IMAGE_PATH_SUFFIX"); } }
        string IMAGE_PATH_SUFFIX_H { get { return HiddenPath("IMAGE_PATH_SUFFIX_H"); } }
        string IMAGE_PATH_SUFFIX_DOWN { get { return HiddenPath("IMAGE_PATH_SUFFIX_DOWN"); } }
        string CH1_PATH { get { return HiddenPath("CH1_PATH"); } }
        string CH2_PATH { get { return HiddenPath("CH2_PATH"); } }
        string CH2_PATH_H { get { return HiddenPath("CH2_PATH_H"); } }
        string CH3_PATH { get { return HiddenPath("CH3_PATH"); } }
        string CH4_PATH { get { return HiddenPath("CH4_PATH"); } }
        string CH5_PATH { get { return HiddenPath("CH5_PATH"); } }
        string CH6_PATH { get { return HiddenPath("CH6_PATH"); } }
        string CH7_PATH { get { return HiddenPath("CH7_PATH"); } }
        string CH8_PATH { get { return HiddenPath("CH8_PATH"); } }
        string CH9_PATH { get { return HiddenPath("CH9_PATH"); } }
        string CH9_PATH_SEL { get { return HiddenPath("CH9_PATH_SEL"); } }
        string CH10_PATH { get { return HiddenPath("CH10_PATH"); } }
        string CH11_PATH { get { return HiddenPath("CH11_PATH"); } }
        string CH11_PATH_H { get { return HiddenPath("CH11_PATH_H"); } }
        string CH12_PATH { get { return HiddenPath("CH12_PATH"); } }
        string CH12_PATH_H { get { return HiddenPath("CH12_PATH_H"); } }
        string CH13_PATH { get { return HiddenPath("CH13_PATH"); } }
        string CH13_PATH_H { get { return HiddenPath("CH13_PATH_H"); } }
        string CH14_PATH { get { return HiddenPath("CH14_PATH"); } }
        string CH15_PATH { get { return HiddenPath("CH15_PATH"); } }
        string CH16_PATH { get { return HiddenPath("CH16_PATH"); } }
        #endregion

        #region Side-panel arrow and icon images (Main_Expanded, imgArrow_*)
        // Loaded when read, from the image paths above.
        ImageSource imgLeft_MouseLeaveSource { get { return ArrowImage("imgLeft", IMAGE_PATH_SUFFIX); } }
        ImageSource imgUp_MouseLeaveSource { get { return ArrowImage("imgUp", IMAGE_PATH_SUFFIX); } }
        ImageSource imgDown_MouseLeaveSource { get { return ArrowImage("imgDown", IMAGE_PATH_SUFFIX); } }
        ImageSource imgDown_MouseDownSource { get { return ArrowImage("imgDown", IMAGE_PATH_SUFFIX_DOWN); } }
        ImageSource imgDown_MouseOverSource { get { return ArrowImage("imgDown", IMAGE_PATH_SUFFIX_H); } }
        ImageSource imgRight_MouseLeaveSource { get { return ArrowImage("imgRight", IMAGE_PATH_SUFFIX); } }
        ImageSource imgRight_MouseDownSource { get { return ArrowImage("imgRight", IMAGE_PATH_SUFFIX_DOWN); } }
        ImageSource imgRight_MouseOverSource { get { return ArrowImage("imgRight", IMAGE_PATH_SUFFIX_H); } }

        private ImageSource ArrowImage(string name, string suffix)
        {
            return (ImageSource)imageConverter.ConvertFromString(IMAGE_PATH_PREFIX + name + suffix);
        }
        #endregion

        #region Sign-in, tabs and the viewer
        /// <summary>
        /// The result of a recorder sign-in (CountMatches). A positive result is taken as a
        /// session (assumed: the threshold CountMatches caches on is hidden) and gives 1; any
        /// other result gives 0, on which every caller stops.
        /// </summary>
        private int ConfirmLogin(int result)
        {
            return result > 0 ? 1 : 0;
        }

        private int GetSelectedTabIndex()
        {
            return mainTabControl.SelectedIndex;
        }

        /// <summary>Closes the selected item's view and marks the recorder panel closed.</summary>
        private void DVR_CloseOnSelectedItem_Core(object sender, RoutedEventArgs e)
        {
            CloseViewIfOpen();
            ChannelFlags[TAB_DVRMGMT] = TABSTAT_COLLAPESED;
        }

        /// <summary>Rebuilds the view of the tab that is selected now, if any.</summary>
        private void DVR_AddOnSelectedItem_Core(object sender, RoutedEventArgs e)
        {
            if (mainTabControl.SelectedItem != null)
            {
                ChannelFlags[TAB_DVRMGMT] = TABSTAT_VISIBLE;
                RefreshPage();
            }
        }

        /// <summary>
        /// The viewer's play position: the page steps (MoveToPrevious/NextPage) step the offset
        /// only when a play time came in since the last reset.
        /// </summary>
        private void m_view_ocx_PlayTime(object sender, AxViewOCXLib._DViewOCXEvents_PlayTimeEvent e)
        {
            lastPlayTicks = e.localTime;
        }

        /// <summary>Plays the page at the last offset again in the given mode, on the channel the viewer reported.</summary>
        private void AutoPlay_mode(int channel, int mode)
        {
            SelectChannel(channel);
            update_timestamp_upload(LastOffset, mode);
        }
        #endregion

        #region Progress panel and status line (MainWindow.19)
        private void ShowControlPanel()
        {
            ControlPanel.Visibility = Visibility.Visible;
        }

        private void HideControlPanel()
        {
            ControlPanel.Visibility = Visibility.Collapsed;
        }

        /// <summary>Lays the video windows out again for the window's current state while the worker runs.</summary>
        private void ResetWindowState()
        {
            Window_StateChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows the source date the poll keeps (LastUpdated).</summary>
        private void UpdateStatusText()
        {
            dateTextBlock.Text = LastUpdated.ToString();
        }
        #endregion

        #region Search conditions (MainWindow.23, .24, g.i)
        /// <summary>A workroom button changed: the workroom condition lists the checked ones' tags, each once.</summary>
        private void ckb_Click(object sender, RoutedEventArgs e)
        {
            ToggleButton button = sender as ToggleButton;
            if (button != null)
            {
                ButtonTags[int.Parse(button.Name)] = button.IsChecked == true ? WorkroomTag : "";
            }
            List<string> tags = new List<string>();
            foreach (string tag in ButtonTags)
            {
                if (!string.IsNullOrEmpty(tag) && !tags.Contains(tag))
                    tags.Add(tag);
            }
            ChannelUrls[0] = string.Join(",", tags.ToArray());
        }

        /// <summary>The workroom condition PopulateControls starts each button with.</summary>
        const string WorkroomTag = "매장용 컴퓨터";

        /// <summary>A channel button changed: its slot in PageNames is "1" when checked, else "0".</summary>
        private void ck_checked(object sender, RoutedEventArgs e)
        {
            ToggleButton button = (ToggleButton)sender;
            PageNames[int.Parse(button.Name)] = button.IsChecked == true ? "1" : "0";
        }

        /// <summary>The numbers (1-based) of the checked channel buttons, comma-separated.</summary>
        private string GetSelectedChannels()
        {
            List<string> numbers = new List<string>();
            for (int i = 0; i < CheckButtons.Length; i++)
            {
                if (CheckButtons[i] != null && CheckButtons[i].IsChecked == true)
                    numbers.Add((i + 1).ToString());
            }
            return string.Join(",", numbers.ToArray());
        }

        /// <summary>A new search starts with no paging state from the last one.</summary>
        private void ResetChannelStates()
        {
            if (ChannelStates != null)
                Array.Clear(ChannelStates, 0, ChannelStates.Length);
        }

        /// <summary>The search range: the mode chosen in ModeSelector (read by UpdateStatusLabel).</summary>
        private void SetSearchRange(object sender, RoutedEventArgs e)
        {
            if (ModeSelector.SelectedIndex < 0)
                ModeSelector.SelectedIndex = 0;
        }

        /// <summary>The search date: the calendar's selected day, today when none is selected.</summary>
        private void SetSearchDate(object sender, RoutedEventArgs e)
        {
            if (SearchCalendar.SelectedDate == null)
                SearchCalendar.SelectedDate = DateTime.Today;
        }

        /// <summary>Run on the UI thread before RefreshResults searches: the wait cursor.</summary>
        private void InitializeWindow()
        {
            Cursor = Cursors.Wait;
        }

        /// <summary>
        /// Run on the UI thread after RefreshResults: the calendar moves one month on and back, so
        /// its day buttons read the new marks; calendarOffset makes the handler skip both moves,
        /// as InitializeCalendar2 does for the archive calendar.
        /// </summary>
        private void SetCalendarDate()
        {
            DateTime displayDate = SearchCalendar.DisplayDate;
            calendarOffset = 1;
            SearchCalendar.DisplayDate = displayDate.AddMonths(1);
            calendarOffset = 1;
            SearchCalendar.DisplayDate = displayDate;
            Cursor = null;
        }

        /// <summary>
        /// The archive panel's search button: the archives of the day selected in the archive
        /// calendar, page 1 (as InitializeCalendar2 asks), into the archive grid.
        /// </summary>
        private void archiveSearch_btn_Click(object sender, RoutedEventArgs e)
        {
            Cursor = Cursors.Wait;
            DateTime day = ArchiveCalendar.SelectedDate ?? ArchiveCalendar.DisplayDate;
            configRecords = 1;
            cachedPresetData = new string[] { day.Year.ToString(), day.Month.ToString(), day.Day.ToString() };
            ReadConfigRecord(ZoomLevel);
            LoadArchiveRows();
            Cursor = null;
        }
        #endregion

        #region Device values
        /// <summary>
        /// The recording source (hard-disk index) of the device. Assumed: "HD ind" is the
        /// container's ch_recordingsource, the only per-device index RefreshDevice stores.
        /// </summary>
        private int GetHDInd(int deviceId)
        {
            return GetChannelInfo(deviceId).ch_recordingsource;
        }

        /// <summary>
        /// The parts of a resolution id (MainWindow.21). No file gives how the id packs them, so
        /// like a proxy whose target cannot be read it throws.
        /// </summary>
        private int[] mGetXYbyResID(int resId)
        {
            throw new NotSupportedException("MainWindow.mGetXYbyResID: how a resolution id packs its parts cannot be worked out");
        }

        /// <summary>
        /// Makes sure paraC.parent holds the category node paraC.node_cate (tvOP_create mode 2
        /// adds it). r[0] is the status, "" when done; r[1] is "" when the node was added now.
        /// </summary>
        private string[] TreeItemCreate(MainWindow window, TreeViewItem parent, int mode, paraContainer paraC)
        {
            string[] r = { "", "found" };
            if (window.findTvItemByHeaderName(parent, paraC.node_cate) == null)
            {
                window.tvOP_create(parent, 2, paraC);
                r[1] = "";
            }
            return r;
        }
        #endregion
    }
}

/*
 * Drives the search and selection side of the main window: channel toggle buttons, loading the
 * selected device, filling the calendar with days that have recordings, and opening a grid row in
 * a tab. LoadSelectedDevice reads the device record through deviceInfo and stores its fourth field
 * in ChannelPrefix before calling RefreshResults. rb_checked later parses ChannelPrefix as a
 * channel count. LoadSelectedDevice, RefreshResults and tDvt_MouseDoubleClick all get the device
 * id by parsing the first part of lastSelectedItemUid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AxViewOCXLib;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media;
using System.IO.Ports;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using MahApps.Metro.Controls;
using Microsoft.Win32;
using MahApps.Metro.Controls.Dialogs;
using System.Threading;
using System.Windows.Forms;
using MessageBox = System.Windows.MessageBox;
using Color = System.Windows.Media.Color;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Timers;
using Application = System.Windows.Application;
using Cursors = System.Windows.Input.Cursors;
using Timer = System.Timers.Timer;
using DataGrid = System.Windows.Controls.DataGrid;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using Singletons;

namespace WpfApplication1 {
  public partial class MainWindow : MetroWindow {

    /// <summary>
    /// Makes the toggle buttons act as one radio group, then encodes the chosen channel, taken from
    /// the sender's Name, as a one-hot array sized by ChannelPrefix. For example, ChannelPrefix "4"
    /// and Name "2" give {"0","0","1","0"}. If the name is outside that range, every entry stays
    /// "0". ComputeWeightedTotal turns the array into the value stored in ChannelUrls[0].
    /// </summary>
    private void rb_checked(object sender, RoutedEventArgs e)
    {
        ToggleButton item = (ToggleButton)sender;
        foreach (ToggleButton d2 in RadioButtons)
        {
            if (d2 != item)
            {
                d2.IsChecked = new Nullable<bool>(false);
            }
        }
        string text = item.Name;
        String[] play_rb = new string[int.Parse(ChannelPrefix)];
        for (int i = 0; i < int.Parse(ChannelPrefix); i++)
        {
            if (i == int.Parse(text))
            {
                play_rb[i] = "1";
            }
            else
            {
                play_rb[i] = "0";
            }
        }
        int total = ComputeWeightedTotal(play_rb);
        ChannelUrls[0] = total.ToString();
    }

    /// <summary>
    /// Returns the year and month of the calendar's displayed date as two strings, typed as object.
    /// </summary>
    private object BuildTimestampRow()
    {
        String[] d2 = new String[2];
        d2[0] = this.SearchCalendar.DisplayDate.Year.ToString();
        d2[1] = this.SearchCalendar.DisplayDate.Month.ToString();
        return d2;
    }

    /// <summary>
    /// Holds isBusy set for the whole refresh and clears it on both exits.
    /// </summary>
    private void RefreshResults(object range = null)
    {
        isBusy = true;
        // Invoke runs InitializeWindow synchronously on the UI thread before the device query
        // starts.
        Dispatcher.Invoke(new Action(InitializeWindow), new object[0]);

        string[] record = deviceInfo.get_device_info(int.Parse(SelectPart(lastSelectedItemUid, 0)), 0, false);
        string first = record[0];
        string second = record[1];
        string third = record[2];
        int number = int.Parse(record[3]);
        // A zero result from ConfirmLogin ends the refresh early, with no dates added.
        if (ConfirmLogin(CountMatches(first, number, second, third)) == 0)
        {
            isBusy = false;
            return;
        }

        int page = 0;
        RedLetterDayConverter converter = new RedLetterDayConverter();
        converter.Clear();
        string[] dates;
        int count;
        string[] values;
        DateTime date = default(DateTime);
        for (int k = 0; k < 3; k++)
        {
            if (k == 1)
            {
                page = 1;
                BoxedPage = page;
                if (range == null)
                {
                    dates = new string[2];
                    dates[0] = SearchCalendar.DisplayDate.Year.ToString();
                    // Work happens only in the pass where k is 1, so this yields the displayed
                    // month itself; a calendar showing month 3 gives "3".
                    dates[1] = (SearchCalendar.DisplayDate.Month - 1 + k).ToString();
                }
                else
                {
                    dates = range as string[];
                }
                BoxedRange = dates;
                // QueryConfig returns the number of matching days and, read back through
                // BoxedRange, their fields as flat triples: year, month and day at indexes 0–2 for
                // the first day, 3–5 for the second. BoxedRange must therefore hold at least three
                // times count entries.
                count = QueryConfig(ZoomLevel);
                values = (string[])BoxedRange;
                for (int o = 0; o < count; o++)
                {
                    date = new DateTime(int.Parse(values[o * 3]), int.Parse(values[o * 3 + 1]), int.Parse(values[o * 3 + 2]));
                    // Each found day is tagged "record" in the converter, which the calendar uses
                    // to mark days.
                    converter.Add(date, "record");
                }
            }
        }

        isBusy = false;
        // isBusy is already cleared when SetCalendarDate runs on the UI thread.
        Dispatcher.Invoke(new Action(SetCalendarDate), new object[0]);
    }

    private void MainWindow_Click(object sender, RoutedEventArgs e) {
      ToggleButton d1;
      switch (this.ModeSelector.SelectedIndex) {
        case 1:
          d1 = (ToggleButton)sender;
          string text = d1.Name;
          return;
        case 2:
          ToggleButton d2 = (ToggleButton) sender;
          string text1 = d2.Name;
          return;
        default:
          return;
      }
    }

    private void search_btn_Click(object sender, RoutedEventArgs e) {
      // The wait cursor covers the synchronous search steps; setting the cursor to null returns
      // the window to its default cursor.
      this.Cursor = Cursors.Wait;
      this.SetSearchRange(null, null);
      this.SetSearchDate(null, null);
      this.UpdateStatusLabel();
      this.Cursor = null;
    }


    private void dg_MouseDoubleClick(object sender, RoutedEventArgs e)
    {
        // SelectedIndex is -1 when no row is selected: there is nothing to open.
        if ((sender as DataGrid).SelectedIndex < 0)
        {
            return;
        }
        SyncItemStates();
        StopPlayback();
        LoadPageRows();
        ApplyUidVisibility();
        contentHost.Visibility = Visibility.Visible;
        mainTabControl.Visibility = Visibility.Visible;
        StatusGrid.Visibility = Visibility.Collapsed;
        // DoEvents lets the UI apply the visibility changes before the tab work below.
        System.Windows.Forms.Application.DoEvents();

        DataGrid source = sender as DataGrid;

        int source_index = source.SelectedIndex;

        // The second column of the selected row becomes the channel title.
        ChannelTitles[1] = gridRows[source_index][1];

        ChannelFlags[0] = 0;

        // With exactly one tab, it is replaced only if its header is not the same object as the
        // label content, because != on object compares references. With no tabs, one is added.
        // With two or more, the tabs are left as they are.
        if (this.mainTabControl.Items.Count == 1)
        {
            CloseableTabItem ti = (CloseableTabItem) this.mainTabControl.Items.GetItemAt(0);
            if (ti.Header != this.progressLabel.Content)
            {
                this.mainTabControl.Items.Remove(ti);
                CloseableTabItem tem = new CloseableTabItem();
                tem.Header = this.progressLabel.Content;
                int index = this.mainTabControl.Items.Add(tem);
                tem.IsSelected = (new Nullable<bool>(true)).Value;
            }
        }
        else if (this.mainTabControl.Items.Count == 0)
        {
            CloseableTabItem tem = new CloseableTabItem();
            tem.Header = (this.progressLabel.Content);
            int index = this.mainTabControl.Items.Add(tem);
            tem.IsSelected = (new Nullable<bool>(true)).Value;
        }

        get_device_time(0);
    }

    /// <summary>
    /// Disables the window and shows a wait cursor; ResetView undoes both.
    /// </summary>
    private void LoadSelectedDevice()
    {
        Mouse.OverrideCursor = Cursors.Wait;
        this.IsEnabled = false;
        StopPlayback();
        System.Windows.Forms.Application.DoEvents();
        VideoWidth = 0;

        string[] record = deviceInfo.get_device_info(int.Parse(SelectPart(lastSelectedItemUid, 0)), 0, false);
        // With record[1] "a" and record[2] "b", this gives RecordPath + "a/b/" + SnapshotPath.
        this.SourceUrl = string.Concat(new string[] { RecordPath, record[1], "/", record[2], "/", SnapshotPath });
        ApplySearchFilter(record[0]);
        bottomPanelGrid.Visibility = Visibility.Visible;
        Offset = 0;
        ChannelTitles[1] = record[1];
        progressLabel.Content = record[0];
        ClearGridItems();
        UpdateNavigationState();
        // ChannelPrefix must be set before PopulateControls and RefreshResults run.
        ChannelPrefix = record[3];
        PopulateControls();
        RefreshResults(null);
        statusText = "Loaded";
        // DispatchPendingCommand is deferred by 500 ms through setTimeout.
        MainWindow.setTimeout(500, new Action(DispatchPendingCommand));
    }

    private void ResetView()
    {
        this.IsEnabled = true;
        Mouse.OverrideCursor = null;
    }

    public void tDvt_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      // Nothing happens unless the device reports a status and a connection; the view steps below
      // run only for device id 0.
      DeviceStatus deviceStatus = CameraHandler.GetDeviceStatus(this, int.Parse(SelectPart(lastSelectedItemUid, 0)));
      if (deviceStatus == null || !deviceStatus.IsConnection())
      {
          return;
      }

      if (int.Parse(SelectPart(lastSelectedItemUid, 0)) == 0)
      {
          CloseViewIfOpen();
          CurrentPageText = null;
          // Sets flag 1 here, while opening a grid row sets it to 0.
          ChannelFlags[0] = 1;
          ApplyUidVisibility();
          BarICO_MouseDown(deviceImage, null);
          SearchExpander.IsExpanded = false;
          DetailsExpander.IsExpanded = true;
      }
    }
  }
}

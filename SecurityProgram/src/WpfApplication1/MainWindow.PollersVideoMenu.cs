/*
 * Runs the main window's background loops and its video context-menu handlers. UpdateChannelList
 * runs on a worker thread until isReady becomes true. On each pass it sleeps for refreshInterval,
 * and while isInitialized2 is false it reloads the saved CCTV list, adds devices that pageRows
 * names but the list lacks, and then sends each row's channel state to the UI through
 * Dispatcher.Invoke. The clock and loading-bar loops are queued on the thread pool by
 * StartClockThread and StartAnimation and also reach the UI only through the dispatcher. The menu
 * handlers act on the slot in pageIndexes[0], and CreateWinFormsHost embeds a Windows Forms
 * control in a WPF Grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms.Integration;
using MahApps.Metro.Controls;
using AxViewOCXLib;
using AxWinProLib;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        #region Function

        private void UpdateChannelList(object nouse)
        {
            List<env_CCTV> List_CCTV = cls_LoadAndSave.Load_CCTV();
            cls_BackThread backThr = new cls_BackThread();
            bool nousedata = true;
            int deviceIndex = 0;

            while (isReady == false)
            {
                Thread.Sleep(refreshInterval);

                if (isInitialized2 == false)
                {
                    List_CCTV = cls_LoadAndSave.Load_CCTV();

                    // A row is skipped when it is null, when column 0 equals the empty string, or
                    // when its device ID in column 1 is null or empty.
                    foreach (string[] row in pageRows)
                    {
                        if (row == null)
                            continue;
                        if (string.Compare(row[0], "") == 0)
                            continue;
                        if (string.IsNullOrEmpty(row[1]))
                            continue;

                        // nousedata becomes true again when the row's device ID matches a DeviceID
                        // already in the list, so only unknown devices go on to be looked up.
                        nousedata = false;
                        foreach (var cctv in List_CCTV)
                        {
                            if (string.Compare(row[1], cctv.DeviceID) == 0)
                            {
                                nousedata = true;
                                break;
                            }
                        }

                        if (nousedata)
                            continue;

                        // The device ID must parse as an int because it is passed as an index to
                        // get_device_info, so a non-numeric ID such as "cam1" is skipped.
                        if (!int.TryParse(row[1], out deviceIndex))
                            continue;

                        // An empty first element means the lookup found no device. Otherwise
                        // elements 1 to 4 fill name, IP, port and group. For example, row[1] = "3"
                        // with no saved match adds an env_CCTV whose DeviceID is "3".
                        string[] info = deviceInfo.get_device_info(deviceIndex, 0, true);
                        if (string.Compare(info[0], "") == 0)
                            continue;

                        env_CCTV newCCTV = new env_CCTV();
                        newCCTV.DeviceID = row[1];
                        newCCTV.DeviceName = info[1];
                        newCCTV.IPAddress = info[2];
                        newCCTV.Port = info[3];
                        newCCTV.GroupName = info[4];
                        List_CCTV.Add(newCCTV);
                    } // end of foreach (string[] row in pageRows)

                    if (List_CCTV.Count > 0)
                    {
                        List_CCTV = backThr.removing_Event(List_CCTV);
                        // isReady is checked again because another thread can set it during the
                        // pass, and then the UI refresh and row updates are skipped.
                        if (isReady == false)
                        {
                            Dispatcher.Invoke(new DispatchCallback(HandleRefresh), new object[0]);

                            // Every context shares this cursor. Dispatcher.Invoke blocks until
                            // Apply finishes on the UI thread, so Apply reads the current row
                            // index before it is incremented below.
                            ChannelCursor cursor = new ChannelCursor();
                            cursor.currentIndex = 0;
                            while (cursor.currentIndex < pageRows.Length)
                            {
                                ChannelUpdateContext context = new ChannelUpdateContext();
                                context.cursor = cursor;
                                context.owner = this;
                                if (pageRows[cursor.currentIndex] != null)
                                {
                                    if (!string.IsNullOrEmpty(pageRows[cursor.currentIndex][1]))
                                    {
                                        int mode = 0;
                                        // The state is 1 when this row's device has an in-use
                                        // channel matching column 2, and 0 otherwise. The mode
                                        // sent is always 0.
                                        int state = CheckDuplicateEntry(pageRows[cursor.currentIndex][1], pageRows[cursor.currentIndex][2], List_CCTV);
                                        context.modeText = mode.ToString();
                                        context.stateText = state.ToString();
                                        Dispatcher.Invoke(new DispatchCallback(context.Apply), new object[0]);
                                    }
                                }
                                cursor.currentIndex += 1;
                            }
                        }
                    } // end of if (List_CCTV.Count > 0)

                } // end of if (isInitialized2 == false)

            } //end of while (isReady == false)

        }

        /// <summary>
        /// Scans every device whose DeviceID equals deviceID, with no early exit, and returns 1 if
        /// any of its channels equals channel and has IsUse set. An empty list or no match gives 0.
        /// The comparisons are case-sensitive.
        /// </summary>
        private int CheckDuplicateEntry(string deviceID, string channel, List<env_CCTV> cctvList)
        {
            int ret = 0;
            foreach (var cctv in cctvList)
            {
                if (string.Compare(cctv.DeviceID, deviceID) == 0)
                {
                    foreach (var cctvChannel in cctv.ChannelList)
                    {
                        if (string.Compare(cctvChannel.Channel, channel) == 0)
                        {
                            if (cctvChannel.IsUse)
                                ret = 1;
                        }
                    }
                }
            }

            return ret;
        }

        public void txtNowTime_Updater(object obj)
        {
            // Rebuilds the date and time text about once a second until isReady becomes true.
            while (isReady == false)
            {
                string strTimeWork = "";

                string strYear = DateTime.Now.Year.ToString();

                string strMonth = DateTime.Now.Month.ToString();

                string strDay = DateTime.Now.Day.ToString();

                strTimeWork = BuildSwitchLine(strYear, strMonth, strDay, 0);

                string strHour = DateTime.Now.Hour.ToString();

                string strMin = DateTime.Now.Minute.ToString();

                string strSec = DateTime.Now.Second.ToString();

                strTimeWork = strTimeWork + BuildArgumentLine(strHour, strMin, strSec, 0);

                // The dispatched call is synchronous, so each iteration waits for the UI thread
                // before it sleeps.
                Dispatcher.Invoke((DispatchCallback)delegate
                {
                });

                Thread.Sleep(1000);
            }
        }

        private void StartClockThread()
        {
            // Queued on a thread-pool thread so the one-second loop never blocks the UI thread.
            bool result = ThreadPool.QueueUserWorkItem(new WaitCallback(txtNowTime_Updater));
        }

        private void AnimateLoadingBar(object nouse)
        {
            Dispatcher.Invoke(new DispatchCallback(ShowLoadingPanel), new object[0]);

            // Steps 60 ms at a time up to 60000, which is 1000 iterations or about 60 seconds.
            // ConnectEvents runs on the UI thread at each step, and the panel is hidden only after
            // the loop ends.
            for (int i = 0; i < 60000; i += 60)
            {
                Thread.Sleep(60);

                Dispatcher.Invoke(new DispatchCallback(ConnectEvents), new object[0]);
            }

            Dispatcher.Invoke(new DispatchCallback(HideLoadingPanel), new object[0]);
        }

        private void StartAnimation()
        {
            bool result = ThreadPool.QueueUserWorkItem(new WaitCallback(AnimateLoadingBar));
        }

        #region context menu

        /* 
         *   각 채널별 instant playback시 준비날짜 셋팅 혹은 
         *   채널 지우기 부분 (이어오는 내용이 메뉴마다 연속되어서 그렇지 
         *! 오버라이딩이 아님 !*
         */


        private void video_right_menu_instant_playback(Object sender, RoutedEventArgs e)
        {
            // The handler does nothing when no player is attached.
            if (player == null)
            {
                return;
            }

            #region setting instant date

            DateTime param_timestamp = new DateTime(2017, 03, 14, 9, 51, 0, DateTimeKind.Local);
            param_timestamp = param_timestamp.ToLocalTime();
            // player.localTime is added as seconds to the fixed base time, and the result is then
            // moved forward nine hours.
            param_timestamp = param_timestamp.AddSeconds(player.localTime);
            param_timestamp = param_timestamp.AddHours(9);
            int channel = 0;
            string[] str_parts = new string[6];
            str_parts[0] = param_timestamp.Year.ToString();
            str_parts[1] = string.Format("", param_timestamp.Month);
            str_parts[2] = string.Format("", param_timestamp.Day);
            str_parts[3] = string.Format("", param_timestamp.Hour);
            str_parts[4] = string.Format("", param_timestamp.Minute);
            str_parts[5] = string.Format("", param_timestamp.Second);
            string str_timestamp = string.Concat(str_parts);

            #endregion

            // The channel comes from the device ID column of the first selected slot.
            // pageIndexes[0] must index a non-null row, or an exception is thrown.
            bool parsed = int.TryParse(pageRows[pageIndexes[0]][1], out channel);
        }

        private void video_right_menu_remove_ch(Object sender, RoutedEventArgs e)
        {
            // The first entry of pageIndexes identifies the slot to clear.
            int ChannelToRemove = pageIndexes[0];

            UpdateViewWindow(ChannelToRemove);

            // The slot gets a fresh array of DEF_DEVICEINFO_COUNT nulls. UpdateChannelList then
            // skips it because column 1 is null.
            pageRows[ChannelToRemove] = new string[cls_Main_Define.DEF_DEVICEINFO_COUNT];
            channelNames[ChannelToRemove] = null;

            string[] nothadle_str = Get_Device_Info();

            // Convert.ToInt32 throws on a non-numeric third field. When the field equals 0xffff,
            // CheckDeviceStatus is called for the removed slot.
            if (Convert.ToInt32(nothadle_str[2]) == 0xffff)
            {
                CheckDeviceStatus(null, ChannelToRemove);
            }
        }


        #endregion

        /// <summary>
        /// Accepts any Windows Forms control with a parameterless constructor, despite the
        /// parameter's name. The new control is wrapped in a WindowsFormsHost, which is appended to
        /// the Grid with no row or column set, so it lands in cell 0,0. The control itself is
        /// returned so the caller can configure it.
        /// </summary>
        private DUIHistogram CreateWinFormsHost<DUIHistogram>(Grid toAdd) where DUIHistogram : System.Windows.Forms.Control, new()
        {
            var ret = new DUIHistogram();
            var winFormsVwHst = new System.Windows.Forms.Integration.WindowsFormsHost();
            winFormsVwHst.Child = ret;
            int index = toAdd.Children.Add(winFormsVwHst);
            return ret;
        }


        #endregion


    }
}

/*
 * Handles a drop onto the child video window: it maps the current device selection and the dragged
 * item into the page's row table, then reconfigures the view; it also shuts the application down
 * when the window unloads. The drop handler reads the selection parts from basePath and polls the
 * device's channel table until it is ready. It then writes or swaps entries in pageRows and
 * channelNames at the slot held in pageIndexes[10]. A local value set to 26 records that rows
 * changed, and ConfigureView runs only then, and only when the clicked device reports status 200.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using MahApps.Metro.Controls;
using DispatcherTimer = System.Windows.Threading.DispatcherTimer;


namespace WpfApplication1 {
    public partial class MainWindow : MetroWindow {
        private async void Child_Window_Drop(object sender, DragEventArgs e)
        {
            CloseableTabItem closeableTabItem = FindActiveTab();
            if (closeableTabItem == null)
            {
                return;
            }
            // Target slot in pageRows for this drop; i2 stays 0 unless a branch below fills or
            // rearranges rows.
            int i1 = pageIndexes[10];
            int i2 = 0;

            string hd_YDID = GetSelectionPart(basePath, 0);
            string hd_BHSBID = GetSelectionPart(basePath, 1);
            // "N/A" marks a selection without a device: no channel table is fetched for it.
            bool hasDevice = String.Compare(hd_YDID, "N/A") != 0;
            string[][] src = hasDevice ? Tc9603Add.GetChannelTable(deviceInfo, Convert.ToInt32(hd_YDID)) : null;
            // Polls until channel rows 1 and 6 are present, with at most four refetches spaced 5
            // seconds apart (i = 0, 5, 10, 15), so at most about 20 seconds.
            for (int i = 0; i < 20 && hasDevice; i += 5)
            {
                if (src != null && src[1] != null && src[6] != null)
                    break;
                await Task.Delay(5000);
                src = Tc9603Add.GetChannelTable(deviceInfo, Convert.ToInt32(hd_YDID));
            }

            // Only a selected device with a still-incomplete table aborts here; a selection with
            // no device goes on to the drag handling.
            if (hasDevice && (src == null || src[1] == null || src[6] == null))
            {
                nLog.Write(this, "Login", "登录失败或者服务未正常启动。");
                return;
            }

            // Continues when the dragged item's fourth entry holds a real value, meaning non-empty
            // and not "N/A"; the "不支持" marker also passes.
            if ((dragData[3] != null && dragData[3] != "" && String.Compare(dragData[3], "N/A") != 0) || String.Compare(dragData[3], "不支持") == 0)
            {
                if (String.Compare(hd_YDID, "N/A") != 0)
                {
                    // Selection part 2 equal to 3, together with the "不支持" marker, fills one row
                    // per channel count reported by the host instead of placing a single item.
                    if (Convert.ToInt32(GetSelectionPart(basePath, 2)) == 3 && String.Compare(dragData[3], "不支持") == 0)
                    {
                        // A tab already showing the marker must belong to the same device;
                        // otherwise the drop is refused with a message.
                        if (closeableTabItem != null && String.Compare("不支持", closeableTabItem.tvItem) == 0)
                        {
                            if (String.Compare(hd_YDID, closeableTabItem.DVid) != 0)
                            {
                                MessageBoxResult result = MessageBox.Show(this, "您要预览的视频与您播放的视频不匹配，请断开连接后再重启软件。");
                                return;
                            }
                        }

                        string[] host = Tc9603Add.GetHostInfo(deviceInfo, Convert.ToInt32(hd_YDID), 0, false);
                        if (Convert.ToInt32(host[0]) != 0)
                        {
                            // When the active tab shows the marker, rows are written from slot 0;
                            // otherwise they start at the target slot and stop before slot 64.
                            if (String.Compare("不支持", closeableTabItem.tvItem) == 0)
                            {
                                for (int i = 0; i < Convert.ToInt32(host[0]); i++)
                                {
                                    pageRows[i] = new string[4];
                                    pageRows[i][0] = "海康";
                                    pageRows[i][1] = hd_YDID;
                                    pageRows[i][2] = i.ToString();
                                    channelNames[i] = "海康";
                                }
                            }
                            else
                            {
                                for (int i = 0; i < Convert.ToInt32(host[0]) && (i + i1 < 64); i++)
                                {
                                    pageRows[i1 + i] = new string[4];
                                    pageRows[i1 + i][0] = "海康";
                                    pageRows[i1 + i][1] = hd_YDID;
                                    pageRows[i1 + i][2] = i.ToString();
                                    channelNames[i1 + i] = "海康";
                                }
                            }
                            i2 = 26;
                        }
                    }
                    else if (String.Compare(dragData[3], null) != 0)
                    {
                        if (closeableTabItem != null && String.Compare("不支持", closeableTabItem.tvItem) == 0)
                        {
                            if (String.Compare(hd_YDID, closeableTabItem.DVid) != 0)
                            {
                                MessageBoxResult result = MessageBox.Show(this, "您要预览的视频与您播放的视频不匹配，请断开连接后再重启软件。");
                                return;
                            }
                            string[] host = Tc9603Add.GetHostInfo(deviceInfo, Convert.ToInt32(hd_YDID), 0, false);
                            if (Convert.ToInt32(host[0]) == 0)
                            {
                                return;
                            }
                            // The target slot must lie within the host's channel count; for
                            // example, with 4 channels, slot 4 or higher ends the drop.
                            if (i1 >= Convert.ToInt32(host[0]))
                            {
                                return;
                            }
                            // Looks for an existing row with the same device id in field 1 and the
                            // same channel id in field 2.
                            int index = -1;
                            for (int i = 0; i < pageRows.Length; i++)
                            {
                                if (pageRows[i] != null && pageRows[i][0] != null && pageRows[i][1] != null && pageRows[i][2] != null)
                                {
                                    if (String.Compare(pageRows[i][1], hd_YDID) == 0)
                                    {
                                        if (String.Compare(pageRows[i][2], hd_BHSBID) == 0)
                                        {
                                            index = i;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (index == -1)
                            {
                                for (int i = 0; i < pageRows.Length; i++)
                                {
                                    // By operator precedence, a row counts as free when it is null
                                    // or when its first three fields are all null.
                                    if (pageRows[i] == null || pageRows[i][0] == null && pageRows[i][1] == null && pageRows[i][2] == null)
                                    {
                                        index = i;
                                        break;
                                    }
                                }
                                string[] host1 = pageRows[i1];
                                string host2 = Tc9603Add.GetStreamUrl(deviceInfo, Convert.ToInt32(hd_YDID), 0, "", 0);
                                string str = src[Convert.ToInt32(hd_BHSBID)][1];
                                // With no matching row, a new row (label, device id, channel id)
                                // goes straight into the target slot.
                                host1 = new string[] { dragData[3], hd_YDID, hd_BHSBID };
                                pageRows[i1] = host1;
                            }
                            else
                            {
                                // A matching row is swapped into the target slot. For example, a
                                // match at 5 with target 2 exchanges rows 2 and 5, so no row is
                                // lost.
                                string[] url = pageRows[i1];
                                pageRows[i1] = pageRows[index];
                                pageRows[index] = url;
                            }
                            i2 = 26;
                        }
                        else
                        {
                            // Without a marker tab, the dragged item is placed at the target slot
                            // and its label becomes the channel name.
                            pageRows[i1] = new string[] { dragData[3], hd_YDID, hd_BHSBID };
                            channelNames[i1] = dragData[3];
                            i2 = 26;
                        }
                    }
                }
            }

            isBusy = true;
            string[] id_ip = getClickedDeviceIdAndIp();
            // The view is rebuilt only when the status is 200 and some branch above changed the
            // rows.
            if (Convert.ToInt32(id_ip[0]) == 200 && i2 == 26)
            {
                int oldCount = Environment.TickCount;
                ConfigureView(i1);
                int newCount = Environment.TickCount;
            }
        }

        /// <summary>
        /// Tears down in a fixed order: it detaches and releases the controls, kills the external
        /// process, aborts the worker thread and resets state. Environment.Exit then ends the
        /// process, so nothing after it runs.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e) {
            isReady = true;
            AttachViewOcx(false);
            ReleaseConfigOcx();
            if (appProcess != null) {
                // A failed kill is logged and shutdown continues.
                try {
                    appProcess.Kill();
                    nLog.Write(this, "QYS", "QYS close");
                }
                catch (Exception ex) {
                    nLog.Write(this, "CGS", "Kill: " + ex.Message);
                }
            }
            workerThread.Abort();
            ResetState2();
            ReleasePreviousViewOcx();
            nLog.Write(this, "QYS", "QYS close1");
            System.Environment.Exit(0);
        }


        /// <summary>
        /// Reads the page count from selection part 3; a part that converts to 0 or less yields 4,
        /// so "0" gives 4 and "9" gives 9.
        /// </summary>
        private int ReadPageCount() {

            int index = Convert.ToInt32(GetSelectionPart(basePath, 3));
            if (index < 1) return 4;
            return index;
        }

        /// <summary>
        /// Returns a fixed 100, whatever count is passed.
        /// </summary>
        private int GetDefaultValue(int count) {
            return 100;
        }


        private void DoNothing() {
        }


    }
}

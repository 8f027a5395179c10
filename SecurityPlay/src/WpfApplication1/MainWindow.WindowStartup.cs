/*
 * Sets up the main window once it loads and swaps the play/pause picture on channel images as the
 * mouse moves over them. Window_Loaded sizes the per-device status arrays from deviceInfo's device
 * count. When limited_mode is not 1, it builds the device tree (one node per device group, with
 * one loader thread per channel) and then prepares the video windows and tabs. When limited_mode
 * is 1, it creates an EquipAwareness instead. Both paths then start a background tree-polling
 * thread, fill the per-device IP array, and start the stream and background tasks.
 */
using System;
using MimeMex;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Always puts back the play image when a button is released, whatever hoverState holds.
        /// </summary>
        private void img36ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Image item = sender as Image;
            item.Source = (ImageSource)imageConverter.ConvertFromString("/Image/play.png");
        }
        /// <summary>
        /// On each mouse move the image follows hoverState: a value of 1 shows the pause image, and
        /// any other value shows play.
        /// </summary>
        private void img36ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Image item = sender as Image;
            if (hoverState == 1)
                item.Source = (ImageSource)imageConverter.ConvertFromString("/Image/pause.png");
            else
                item.Source = (ImageSource)imageConverter.ConvertFromString("/Image/play.png");
        }

        /// <summary>
        /// Maps 0 through 14 to the same number and sends every other value to 15, including
        /// negatives and anything above 14. For example, 7 returns 7, while 20 or -1 return 15.
        /// </summary>
        private int GetStatusIconId(int mNum)
        {
            int result = 0;
            int checked_state = mNum;
            switch (checked_state)
            {
                case 0: result = 0; break;
                case 1: result = 1; break;
                case 2: result = 2; break;
                case 3: result = 3; break;
                case 4: result = 4; break;
                case 5: result = 5; break;
                case 6: result = 6; break;
                case 7: result = 7; break;
                case 8: result = 8; break;
                case 9: result = 9; break;
                case 10: result = 10; break;
                case 11: result = 11; break;
                case 12: result = 12; break;
                case 13: result = 13; break;
                case 14: result = 14; break;
                default: result = 15; break;
            }

            return result;
        }

        private void ResetLayout()
        {
        }

        private void MainWindow_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            var key = e.Key;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ResetLayout();

            this.BuildSectionLists();
            RefreshBarIcon();
            int iTreeCnt = deviceInfo.load();

            // The status, name and IP arrays all share this length. Later loops index them by
            // device number, so each device index must be below MAX_DEVICE.
            MAX_DEVICE = deviceInfo.getDeviceCountInReg();
            deviceStat = new int[MAX_DEVICE];

            deviceNameStat = new String[MAX_DEVICE];
            deviceIpStat = new String[MAX_DEVICE];

            for (int cnt = 0; cnt < MAX_DEVICE; cnt++) deviceStat[cnt] = 0;


            tRoot = new System.Windows.Controls.TreeViewItem(); // TreeView Root 생성
            System.Windows.Controls.TreeViewItem m_child = new System.Windows.Controls.TreeViewItem();

            int iOpMode = Properties.Settings.Default.limited_mode;
            if (iOpMode != 1)
            {
                this.StatusGrid.Visibility = System.Windows.Visibility.Visible;
                ChannelFlags[14] = 4;
                ChannelFlags[13] = 3;
                ChannelFlags[12] = 2;
                ChannelFlags[11] = 1;
                ChannelFlags[10] = 0;
                ChannelFlags[9] = 9;

                // TransformToDevice holds device pixels per WPF unit, so at 144 DPI scaleX and
                // scaleY become 1.5. FromVisual can return null before the window is attached to a
                // presentation source; in that case the earlier scale values are kept.
                PresentationSource source = PresentationSource.FromVisual(this); // Image 컴포넌트에 대한 scaling

                if (source != null)
                {
                    Matrix m = source.CompositionTarget.TransformToDevice;
                    scaleX = m.M11;
                    scaleY = m.M22;
                }

                this.LoadChannelInfo();
                this.SetupControls();
                this.InitializeCalendar();
                this.deviceSettingsTree = deviceInfo.get_device_type_list();
                TreeViewItem _child;              // TreeView에 공간(TreeViewItem) 생성

                WpfApplication1.util.RehabControl.SetAreaProperty(this, tRoot, String.Empty, 1, true);

                tRoot.IsExpanded = false;

                // Each row of deviceSettingsTree is one device group. Element [0][0] becomes the
                // node header, [0][2] goes to SetAreaProperty, and [7] lists channel numbers as
                // numeric strings. Int32.Parse throws a FormatException if one of them is not
                // numeric.
                for (int i = 0; i < this.deviceSettingsTree.Length; i++)
                {
                    _child = new TreeViewItem();

                    WpfApplication1.util.RehabControl.SetAreaProperty(this, _child, deviceSettingsTree[i][0][2],
                                            1, false);

                    _child.Tag = i.ToString();     // TreeView TreeViewItem Tag의 i번째 인덱스에 대한 tag 정보 삽입

                    _child.Header = deviceSettingsTree[i][0][0];

                    Device_info[] channels = new Device_info[this.deviceSettingsTree[i][7].Length];
                    for (int j = 0; j < this.deviceSettingsTree[i][7].Length; j++)
                    {
                        channels[j] = new Device_info(0);
                        int area = channels[j].load();

                        Singletons.ChannelNodeLoader loader = new Singletons.ChannelNodeLoader(
                            _child,
                            channels[j],
                            Int32.Parse(this.deviceSettingsTree[i][7][j]),
                            i,
                            this,
                            new TreeViewItem());
                        this.ShowMessageAsync("Notice", String.Format("Channel {0} loading", j));
                        // Each channel's DispatchLoad runs on its own new thread, so this loop
                        // does not wait for any channel to finish loading. These threads are not
                        // marked as background threads.
                        Thread NewRComm = new Thread(new ThreadStart(loader.DispatchLoad));              // 실시간 처리를 위하여 Thread를 선언
                        NewRComm.Start();
                        this.ShowMessageAsync("Notice", String.Format("Channel {0} loaded", j));

                        int count = Int32.Parse(this.deviceSettingsTree[i][7][j]);
                        string[] str = deviceInfo.get_device_info(count, 0, false);
                        // A device's name is stored at its channel number only when the fourth
                        // field of its info parses to a non-zero value.
                        if (Int32.Parse(str[3]) != 0)
                        {
                            deviceNameStat[count] = str[2];
                        }
                    }


                    tRoot.Items.Add(_child);
                }
                DeviceTree.Items.Add(tRoot);
                // Adding the sort description after the children are in place still orders them,
                // because the items view re-sorts by Header. Insertion order therefore does not
                // decide the displayed order.
                tRoot.Items.SortDescriptions.Add(                                                           // Node 정렬
                                new SortDescription("Header", System.ComponentModel.ListSortDirection.Ascending));

                this.PopulateControls();

                if (hoverState == 1)
                {
                    this.Channel02Image.Source = (ImageSource)imageConverter.ConvertFromString("/Image/play.png");
                }
                // Both screen indexes are reset to 0 before CreateVideoWindows and ReorderTabs
                // run, so the first screen and tab start selected.
                this.currentScreenIndex = 0;
                int created = this.CreateVideoWindows();
                this.pendingIndex = 0;
                int reordered = this.ReorderTabs(0, 0, false);
                this.ChannelFlags[0] = 15;
            }
            else
            {
                equipawareness.EquipAwareness equipAwareness = new equipawareness.EquipAwareness(this);
            }

            Singletons.DeviceTreeLoader treeLoader = new Singletons.DeviceTreeLoader(this, deviceInfo, tRoot);
            this.loaderThread = new Thread(new ThreadStart(treeLoader.PollDevices));                        // 실시간 처리를 위하여 Thread를 선언
            // As a background thread, the poller does not keep the process alive after the window
            // closes.
            this.loaderThread.IsBackground = true;
            (this.loaderThread).Start();
            for (int d = 0; d < this.deviceIpStat.Length; d++)
            {

                // Every device index gets an entry. When the third field is empty, the first field
                // is stored as the IP; otherwise the slot holds an empty string.
                string[] jj = deviceInfo.get_device_info(d, 0, false);
                if (String.Compare(jj[2], "") == 0)
                {
                    this.deviceIpStat[d] = jj[0];
                }
                else
                    this.deviceIpStat[d] = "";
            }
            // These start only after the device arrays are filled and the tree-polling thread is
            // running.
            this.StartStreamThread();
            this.StartBackgroundTasks();
        }

    }
}

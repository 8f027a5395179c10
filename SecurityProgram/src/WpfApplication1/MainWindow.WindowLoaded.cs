/*
 * Sets up the main window once it has loaded: it reads configuration, builds the UI pieces, checks
 * the license and then fills the device tree. Each device row becomes a tree branch, and each
 * device in it gets a ChannelLoader on its own thread. That loader reports back through the
 * AddDeviceNodes and setDeviceStat callbacks. After the license branch, a CameraScanner is built
 * over the same tRoot and deviceInfo and runs on a background thread. USB port setup and a
 * thread-pool channel list update come next, and InitializeView runs last.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Interop;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Threading;
using MahApps.Metro.Controls;
using App.Holders;
using MimeMex;
namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // isReady is true only when the config value converts to 1. Convert.ToInt16 throws
            // FormatException on a non-numeric string.
            isReady = Convert.ToInt16(Global.glovar.MainConfig("64bit_NVR")) == 1 ? true: false;
            RegisterKeyHandler();
            BuildSections();
            ResetBarIcon();
            LoadBarIcons();
            // The result is kept for later: only 0 lets the tree be built further down.
            int init_ret = LoadDeviceInfo();

            int ret = device_setup();
            deviceCounts = new int[ret];
            // The step of 2 fills only even slots. For example, ret = 4 gives { 30, 0, 30, 0 }.
            for (int i = 0; i < ret; i += 2) 
            {
                deviceCounts[i] = 30;
            }
            int license_flag = license_func();
            // -2 and -1 each close the window. Any other value continues with setup.
            if (license_flag == -2)
            {
                MessageBoxResult result = MessageBox.Show(this, "Installation file is wrong. This program ends.");
                this.Close();
            }
            else if (license_flag != -1)
            {
                LayoutGrid.Visibility = Visibility.Hidden;
                pageIndexes[0] = 0;
                pageIndexes[1] = 1;
                pageIndexes[2] = 31;
                pageIndexes[3] = 0;
                pageIndexes[4] = 0;
                pageIndexes[5] = 0;
                pageIndexes[6] = 0;
                // FromVisual returns null when the window has no presentation source, hence the
                // guard. At 144 DPI, M11 and M22 are both 1.5.
                PresentationSource source = PresentationSource.FromVisual(this);
                if (source != null)
                {
                    Matrix matrix = source.CompositionTarget.TransformToDevice;
                    ScaleX = matrix.M11;
                    ScaleY = matrix.M22;
                }
                nLog.Write(this, "", "");
                nLog.Write(this, Config.MODULE_FILE_NAME, Config.LOG_LEVEL_DEBUG);
                if (init_ret == 0)
                {
                    LoadDeviceChannelInfo();
                    deviceInfo.load();
                    nLog.Write(this, Config.MODULE_FILE_NAME, StringTable.Get(20113));
                    nLog.Write(this, Config.MODULE_FILE_NAME, StringTable.Get(20160));
                    // Environment.TickCount is in milliseconds. The difference stays correct
                    // across its wraparound, so wait is the time spent in get_device_type_list.
                    int start = Environment.TickCount;
                    deviceRows = deviceInfo.get_device_type_list();
                    int wait = Environment.TickCount - start;
                    nLog.Write(this, Config.MODULE_FILE_NAME, string.Concat("get_conf", wait.ToString()));
                    tRoot = new TreeViewItem();
                    AddPrimaryItem(tRoot);
                    tRoot.IsExpanded = ConstantTable.Get(6532) != 0;
                    tRoot.PreviewMouseRightButtonUp += new MouseButtonEventHandler(tDvn_MouseRightButtonUp);
                    int m = 0;
                    int n = 0;
                    for (m = 0; m < deviceRows.Length; m++)
                    {
                        TreeViewItem tKind = new TreeViewItem();
                        // The row index is stored as a string so that the sort on Tag further down
                        // orders the branches.
                        tKind.Tag = m.ToString();
                        // Each row holds three groups: [0][1] is the header, [1][1] goes to
                        // createTreeNode, and [2] lists the device ids as strings.
                        tKind.Header = deviceRows[m][0][1];
                        createTreeNode(tKind, deviceRows[m][1][1], ConstantTable.Get(6564), true);
                        Device_info[] info = new Device_info[deviceRows[m][2].Length];

                        for (n = 0; n < deviceRows[m][2].Length; n++)
                        {
                            info[n] = new Device_info(ConstantTable.Get(6580));
                            int cond = info[n].load();
                            // Each loader gets the device id of its row and its own new
                            // TreeViewItem to dispatch through.
                            ChannelLoader loader = new ChannelLoader(tKind, info[n], Int32.Parse(deviceRows[m][2][n]), m, this, new TreeViewItem());
                            // Both callbacks are set before the thread starts, so the loader has
                            // them from its first call.
                            loader.ChannelAdded = new ChannelLoader.ChannelAddedHandler(AddDeviceNodes);
                            loader.DeviceStatusChanged = new ChannelLoader.DeviceStatusHandler(setDeviceStat);
                            nLog.Write(this, Config.MODULE_FILE_NAME, string.Concat(StringTable.Get(20266), (object)n));
                            // New threads are foreground by default, so each loader can keep the
                            // process running until BeginLoad returns.
                            Thread loaderThread = new Thread(new ThreadStart(loader.BeginLoad));
                            loaderThread.Start();
                            nLog.Write(this, Config.MODULE_FILE_NAME, string.Concat("ocxgrid node init", (object)n));
                        }

                        int num = tRoot.Items.Add(tKind);
                    }

                    // The sort compares Tag strings, not numbers. With rows 0 to 10, "10" sorts
                    // between "1" and "2".
                    tRoot.Items.SortDescriptions.Add(new SortDescription("Tag", ListSortDirection.Ascending));
                    int treeIndex = deviceTree.Items.Add(tRoot);
                    nLog.Write(this, Config.MODULE_FILE_NAME, "sorting after");
                    nLog.Write(this, Config.MODULE_FILE_NAME, "IP download list add");
                    BuildTree();
                    nLog.Write(this, Config.MODULE_FILE_NAME, "combobox setup");
                    if (hoverState == 1)
                    {
                        // clickStep 1 to 3 each set their own images. Any other value falls to the
                        // default case, which sets images 1, 2 and 4.
                        switch (clickStep)
                        {
                            case 1:
                                Ch4Image3.Source = (ImageSource)imageConverter.ConvertFromString("/SecurityProgram;component/Look_GUI_img/cam_device/dev03_on.png");
                                Ch4Image5.Source = (ImageSource)imageConverter.ConvertFromString("/SecurityProgram;component/Look_GUI_img/cam_device/dev03_grey.png");
                                break;
                            case 2:
                                Ch4Image6.Source = (ImageSource)imageConverter.ConvertFromString("/SecurityProgram;component/Look_GUI_img/cam_device/dev04_on.png");
                                break;
                            case 3:
                                Ch4Image7.Source = (ImageSource)imageConverter.ConvertFromString("/SecurityProgram;component/Look_GUI_img/cam_device/dev05_on.png");
                                break;
                            default:
                                Ch4Image1.Source = (ImageSource)imageConverter.ConvertFromString("/SecurityProgram;component/Look_GUI_img/cam_device/dev02_grey.png");
                                Ch4Image2.Source = (ImageSource)imageConverter.ConvertFromString("/SecurityProgram;component/Look_GUI_img/cam_device/dev02_grey.png");
                                Ch4Image4.Source = (ImageSource)imageConverter.ConvertFromString("/SecurityProgram;component/Look_GUI_img/cam_device/dev02_on.png");
                                break;
                        }
                    }

                    CurrentMode = 4;
                    PreviousMode = 4;
                    // Passing the same mode as previous and current switches to tab 4 from a
                    // matching starting state.
                    int grid_nu = SwitchTab(PreviousMode, CurrentMode);
                    pageIndexes[0] = 0;
                    statusLabel.Content = string.Concat(StringTable.Get(20560), Assembly.GetExecutingAssembly().GetName().Version.ToString());
                    // dateTimeFormatOP gets a constant and the combo's current index, and returns
                    // the index to select.
                    dateFormatCombo.SelectedIndex = deviceInfo.dateTimeFormatOP(ConstantTable.Get(6632), dateFormatCombo.SelectedIndex);
                    secondComboBox.SelectedIndex = deviceInfo.dateTimeFormatOP(ConstantTable.Get(6636), secondComboBox.SelectedIndex);
                    ViewerGrid.IsVisibleChanged += new DependencyPropertyChangedEventHandler(ocx_grid_IsVisibleChanged);
                    nLog.Write(this, Config.MODULE_FILE_NAME, StringTable.Get(20567));
                    this.deviceInfo.is_init = 0;//initialization complete
                }
                else
                {
                    nLog.Write(this, "", Config.LOG_LEVEL_DEBUG);
                    System.Windows.MessageBoxResult result2 = MessageBox.Show(this, Model_Name.connect("falid", "t_pass"));
                    this.Close();
                }
                // This runs after either result of init_ret, including the one that has just
                // closed the window.
                nLog.Init_progress(this, null);
            }
            else
            {
                nLog.Write(this, StringTable.Get(20697), StringTable.Get(20710));
                this.Close();
            }
            BuildDeviceGrid();
            // The scanner shares tRoot and deviceInfo with the tree above, and ret as the device
            // count.
            layoutState = new CameraScanner(tRoot, deviceInfo, ret, this, ConstantTable.Get(6644));
            // The handler is assigned before the thread starts, so ScanDevices can report
            // registrations from the start.
            layoutState.RegisterHandler = new CameraScanner.DeviceRegisterHandler(deviceInfo.deviceStatOp);
            workerThread = new Thread(new ThreadStart(layoutState.ScanDevices));
            // As a background thread, the scanner does not keep the process alive when the window
            // closes.
            workerThread.IsBackground = true;
            workerThread.Start();
            // The port must be initialized before CheckDevicePresent and StartPortScan use it.
            InitUsbPort();
            usbPort.CheckDevicePresent();
            StartPortScan();


            // QueueUserWorkItem returns whether the work was queued. UpdateChannelList then runs
            // on a pool thread, not the UI thread.
            bool bgen_timer =
                ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateChannelList));
            InitializeView();
        }

        private void ocx_grid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}

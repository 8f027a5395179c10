/*
 * Builds the device tree: for one device index it reads the device's info, creates a node tagged
 * with the counter and the index, and attaches it to the given parent. Depending on a flag in that
 * info, it either adds a plain node with a right-click handler, or fetches per-channel info with
 * short retries and adds one child node per channel before attaching the device. The window's key
 * handler is also registered here.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows.Threading;
using MahApps.Metro.Controls;
using System.Threading;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// 获取设备视频树
        /// </summary>
        private void AddDeviceNodes(TreeViewItem parent, int num, int counter, TreeViewItem temp)
        {
            TreeViewItem i = new TreeViewItem();
            // Fields used from this array: [1] is the node header, [2] the channel count, and [6]
            // chooses between the two branches.
            string[] info = DVRHelp.showDevice_Info(deviceInfo, num, 0, false);
            // A zero flag gives a leaf node with no children, no double-click handler and no
            // tooltip.
            if (Convert.ToInt32(info[6]) == 0)
            {
                try
                {
                    i.Header = info[1];
                    // The tag joins counter and device index, e.g. counter 2 and num 5 give "2|5".
                    i.Tag = counter.ToString() + "|" + num.ToString();
                    i.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(tDvt_MouseRightButtonUp_do);
                    int added = parent.Items.Add(i);
                }
                catch (Exception) { }
            }
            else
            {

                i.Header = info[1];
                i.Tag = counter.ToString() + "|" + num.ToString();
                i.ToolTip = "双击打开";
                i.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(tDvt_MouseDoubleClick);
                i.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(tDvt_MouseRightButtonUp);
                string[][] dev_camera_info = DVRHelp.show_Device_Channel_Info(deviceInfo, num);

                // i_ takes the values 0, 5, 10 and 15, so there are at most four retries, each
                // after a 100 ms sleep that blocks the calling thread.
                for (int i_ = 0; i_ < 20; i_ = i_ + 5)
                {
                    if (dev_camera_info != null && dev_camera_info[1] != null && dev_camera_info[2] != null)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                    dev_camera_info = DVRHelp.show_Device_Channel_Info(deviceInfo, num);
                }
                // If the data is still missing after the retries, the device node is never added
                // to parent.
                if (dev_camera_info == null || dev_camera_info[1] == null || dev_camera_info[2] == null)
                {
                    System.Windows.MessageBox.Show(this, "获取设备通道信息失败", "提示");
                    return;
                }
                if (dev_camera_info[1] != null)
                {
                    // Child j takes its header from dev_camera_info[j][1].
                    for (int j = 0; j < Convert.ToInt32(info[2]); j++)
                    {
                        TreeViewItem ob = new TreeViewItem();
                        ob.Header = dev_camera_info[j][1];
                        TreeViewItem a = ob;
                        string[] camerainfo = new string[] { counter.ToString(), num.ToString(), j.ToString() };
                        // Channel tags add the channel index, e.g. "2|5|0" for the first channel.
                        a.Tag = string.Join("|", camerainfo);
                        ob.ToolTip = "双击打开";
                        ob.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(tDvCamera_MouseDoubleClick);
                        int add = i.Items.Add(ob);
                        // Each camera in the tree is one more icon the e-map can take (imgMap_Drop).
                        iconCount++;
                    }
                    // The device node is attached only after all its channel children have been
                    // built.
                    int add_ = parent.Items.Add(i);
                }
            }
        }

        //初始化
        private void RegisterKeyHandler()
        {
            this.KeyDown += new System.Windows.Input.KeyEventHandler(MainWindow_KeyDown);
           
        }

        void MainWindow_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                return;
            }
            Key key = e.Key;
        }

       

    }
}

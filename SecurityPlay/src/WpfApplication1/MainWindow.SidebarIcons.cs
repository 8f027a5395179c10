/*
 * Handles the sidebar tree selection, the resizing of the video layout, the hover and click states
 * of the sidebar bar icons, and the start of the streaming thread. Selecting a tree item writes
 * its Uid, header and ancestor values into DeviceNames, and stores the Uid in lastSelectedItemUid,
 * which BarICO_MouseDown later parses to look up device status. Video_grid_SizeChanged rebuilds
 * every grid margin from constant offsets plus a left width chosen by ChannelFlags. The icon
 * handlers share lastHoveredImage, the last clicked icon, and all of them draw images through
 * LoadIconImage. StartStreamThread creates a PlayerController and runs its LoginServer on a new
 * thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using MahApps.Metro.Controls;
using AxViewOCXLib;
using Singletons;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// 请求当前选中树目录的类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The cast assumes NewValue is a TreeViewItem; its Uid goes both into
            // lastSelectedItemUid and into a DeviceNames slot.
            TreeViewItem curTreeViewItem = (TreeViewItem)e.NewValue;
            lastSelectedItemUid = curTreeViewItem.Uid;
            DeviceNames[IntConstants.GetInt(3772)] = curTreeViewItem.Uid;  //设置树目录当前选项Uid,并存储相关设备信息

            //设置当前选中项对应的ID
            if (String.Compare(ServerAddress, ResourceLookup.GetString(462)) == 0)
            {
                // Which DeviceNames slots get filled depends on ServerAddress matching one of two
                // resource strings; in this first case the item's header text is stored.
                DeviceNames[IntConstants.GetInt(3776)] = Convert.ToString(curTreeViewItem.Header); //获取ip地址
            }
            if (String.Compare(ServerAddress, ResourceLookup.GetString(453)) == 0)
            {
                // Part of the Uid picked out by SelectPart is converted to an integer and passed
                // with deviceInfo to SingletonHolder1053; a non-numeric part makes Convert.ToInt32
                // throw here, outside the try below.
                DeviceNames[IntConstants.GetInt(3780)] = SingletonHolder1053.Invoke(deviceInfo, Convert.ToInt32(SelectPart(lastSelectedItemUid, IntConstants.GetInt(3784))), IntConstants.GetInt(3788), "", IntConstants.GetInt(3792));
                DeviceNames[IntConstants.GetInt(3796)] = curTreeViewItem.Name;
            }

            // SingletonHolder114 is applied to the selected item and then to its own result, and
            // the Header and Uid of each result are stored; any exception is caught and ignored,
            // so slots written before it keep their new values and the rest keep old ones.
            try
            {
                TreeViewItem ch = (TreeViewItem)SingletonHolder114.Invoke((TreeViewItem)((TreeView)sender).SelectedItem);
                DeviceNames[IntConstants.GetInt(3800)] = Convert.ToString(ch.Header);
                DeviceNames[IntConstants.GetInt(3804)] = ch.Uid;

                TreeViewItem tnp = (TreeViewItem)SingletonHolder114.Invoke(ch);
                DeviceNames[IntConstants.GetInt(3808)] = Convert.ToString(tnp.Header);
                DeviceNames[IntConstants.GetInt(3812)] = tnp.Uid;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 保持视频显示位置的对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Video_grid_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // All offsets come from constants; only leftgridwidth varies, chosen by one
            // ChannelFlags entry.
            int buttongridwidth;
            double topgridheight = IntConstants.GetDouble(3816);
            buttongridwidth = IntConstants.GetInt(3824);
            double leftgridwidth;
            double buttongridheight = IntConstants.GetDouble(3828);
            double leftmargin = IntConstants.GetDouble(3836);
            double topmargin = IntConstants.GetDouble(3844);
            // Leaves every margin untouched when mainGrid2.Width equals a constant.
            if (mainGrid2.Width == IntConstants.GetDouble(3852))
            {
                return;
            }
            if (ChannelFlags[IntConstants.GetInt(3860)] == IntConstants.GetInt(3864))
            {
                leftgridwidth = IntConstants.GetDouble(3868);
            }
            else
            {
                leftgridwidth = IntConstants.GetDouble(3876);
            }

            // Rounded to an int, so the control bar and status grid positions, measured back from
            // this height, are whole units.
            int videogridheight = (int)Math.Round(mainGrid2.Height);
            // Origin records the top-left corner of the video area, using the same left and top
            // offsets as hostGrid and VideoGrid.
            Origin.X = leftmargin + leftgridwidth;
            Origin.Y = topmargin + topgridheight;

            //设置视频控件的边距
            mainTabControl.Margin = new Thickness(IntConstants.GetDouble(3884) + leftgridwidth, IntConstants.GetDouble(3892) + topgridheight, buttongridwidth, buttongridheight);
            // Captured before hostGrid's margin is reassigned so the end of the method can tell
            // whether it changed.
            Thickness previousMargin = hostGrid.Margin;
            hostGrid.Margin = new Thickness(leftmargin + leftgridwidth, topmargin + topgridheight, buttongridwidth + IntConstants.GetInt(3900), IntConstants.GetDouble(3904) + buttongridheight);
            SearchGrid.Margin = new Thickness(leftmargin + leftgridwidth, topgridheight, buttongridwidth + IntConstants.GetInt(3912), IntConstants.GetDouble(3916));
            VideoGrid.Margin = new Thickness(leftmargin + leftgridwidth, topmargin + topgridheight, buttongridwidth + IntConstants.GetInt(3924), IntConstants.GetDouble(3928) + buttongridheight);
            controlBarGrid.Margin = new Thickness(IntConstants.GetDouble(3936), IntConstants.GetDouble(3944), IntConstants.GetDouble(3952), videogridheight - IntConstants.GetInt(3960));
            // The view control is sized from VideoGrid's Width and Height, truncated to int, and
            // only once it exists.
            if (m_view_ocx != null)
            {
                m_view_ocx.Width = (int)VideoGrid.Width;
                m_view_ocx.Height = (int)VideoGrid.Height;
            }

            StatusGrid.Margin = new Thickness(IntConstants.GetDouble(3964) + leftgridwidth, videogridheight - IntConstants.GetInt(3972), buttongridwidth, IntConstants.GetDouble(3976));
            SingletonHolder0342.Invoke(settingsGrid, (int)Math.Round(mainGrid2.Height));
            contentHost.HorizontalAlignment = (HorizontalAlignment)IntConstants.GetInt(3984);

            //保持按钮的对齐
            Thickness currentMargin = hostGrid.Margin;
            // Thickness equality compares all four sides; FindDropIndex runs only when nothing
            // changed and e is null, which happens when the method is called directly rather than
            // raised by the SizeChanged event.
            if (previousMargin == currentMargin && e == null)
            {
                FindDropIndex();
            }
        }

        /// <summary>
        /// 格式化状态数据格式
        /// </summary>
        /// <param name="value"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private String PadToLength(String value, int length)
        {
            // Recursively prepends resource string 471 until the length reaches the target; a
            // value already that long or longer is returned unchanged, and a null value throws on
            // Length.
            if (value.Length >= length)
            {
                return value;
            }
            else
            {
                return PadToLength(String.Concat(ResourceLookup.GetString(471), value), length);
            }
        }

        /// <summary>
        /// 判断正确的设置类型
        /// </summary>
        private String[] BuildLabelParts(String s)
        {
            // Null or empty input leaves temp at its default constant; other non-numeric text
            // makes Convert.ToInt32 throw.
            int temp = IntConstants.GetInt(3988);
            if (s != "" && s != null)
            {
                temp = Convert.ToInt32(s);
            }
            // Slots are filled with defaults first; each matched branch then writes a number and a
            // resource string into slots chosen by constants, and a temp matching no branch
            // returns the defaults.
            String[] ret_string = new String[IntConstants.GetInt(3992)];
            ret_string[IntConstants.GetInt(3996)] = Convert.ToString(IntConstants.GetInt(4000));
            ret_string[IntConstants.GetInt(4004)] = ResourceLookup.GetString(474);
            //判断设备类型
            if (temp == 0)
            {
                // Zero stores a fixed resource string rather than a number.
                ret_string[IntConstants.GetInt(4008)] = ResourceLookup.GetString(479);
                ret_string[IntConstants.GetInt(4012)] = ResourceLookup.GetString(474);
            }
            else if (temp > IntConstants.GetInt(4016) && temp <= IntConstants.GetInt(4020))
            {
                // Values in the first range are stored as they are.
                ret_string[IntConstants.GetInt(4024)] = Convert.ToString(temp);
                ret_string[IntConstants.GetInt(4028)] = ResourceLookup.GetString(474);
            }
            else if (temp == IntConstants.GetInt(4032))
            {
                ret_string[IntConstants.GetInt(4036)] = Convert.ToString(IntConstants.GetInt(4040));
                ret_string[IntConstants.GetInt(4044)] = ResourceLookup.GetString(484);
            }
            else if (temp > IntConstants.GetInt(4048) && temp <= IntConstants.GetInt(4052))
            {
                // In the second range the stored number is temp minus a constant offset, and it is
                // paired with resource string 484 instead of 474.
                ret_string[IntConstants.GetInt(4056)] = Convert.ToString(temp - IntConstants.GetInt(4060));
                ret_string[IntConstants.GetInt(4064)] = ResourceLookup.GetString(484);
            }

            return ret_string;
        }

        private void RefreshBarIcon()
        {
            // Makes barIcon the active icon and redraws it with a fixed status constant.
            lastHoveredImage = barIcon;
            lastHoveredImage.Source = LoadIconImage(lastHoveredImage.Name, IntConstants.GetInt(4068));
        }

        /// <summary>
        /// 根据设备状态获取相应的图标
        /// </summary>
        /// <param name="s"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        private BitmapImage LoadIconImage(String s, int status)
        {
            // Only three icon names are recognised; each URI is a per-name prefix, then the status
            // formatted by a shared format string, then a shared suffix.
            String source = null;

            if (s != null)
            {
                if (s == ResourceLookup.GetString(489))
                {
                    source = String.Concat(ResourceLookup.GetString(560), String.Format(ResourceLookup.GetString(635), status), ResourceLookup.GetString(648));
                }
                else if (s == ResourceLookup.GetString(520))
                {
                    source = String.Concat(ResourceLookup.GetString(657), String.Format(ResourceLookup.GetString(635), status), ResourceLookup.GetString(648));
                }
                else if (s == ResourceLookup.GetString(537))
                {
                    source = String.Concat(ResourceLookup.GetString(762), String.Format(ResourceLookup.GetString(635), status), ResourceLookup.GetString(648));
                }
            }
            if (source == null)
            {
                // A null or unrecognised name returns null, which clears the Image source when
                // assigned.
                return null;
            }

            // Uri(string) throws UriFormatException if the assembled text is not an absolute URI.
            return new BitmapImage(new Uri(source));
        }

        private void BarICO_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var Icon = sender as System.Windows.Controls.Image;
            // Hovering draws the icon with a fixed hover status.
            Icon.Source = LoadIconImage(Icon.Name, IntConstants.GetInt(4072));
        }

        private void BarICO_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var Icon = sender as System.Windows.Controls.Image;
            int n_status = 0;
            // On leave, the icon matching lastHoveredImage gets one status constant and every
            // other icon another, so the clicked icon stays distinguishable.
            if (String.Compare(lastHoveredImage.Name, Icon.Name) == 0)
            {
                n_status = IntConstants.GetInt(4080);
            }
            else
            {
                n_status = IntConstants.GetInt(4084);
            }
            Icon.Source = LoadIconImage(Icon.Name, n_status);
        }

        private void BarICO_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The device number is parsed from the selected tree item's Uid; a missing status
            // falls back to a new DeviceStatus, and the click does nothing unless IsConnection
            // reports a connection.
            DeviceStatus Device_p = this.DeviceStat_GetStat(Convert.ToInt32(SelectPart(lastSelectedItemUid, IntConstants.GetInt(4088))));

            if (Device_p == null)
            {
                Device_p = new DeviceStatus();
            }
            if (!Device_p.IsConnection())
            {
                return;
            }

            // The previously active icon is redrawn with its inactive status before the clicked
            // icon replaces it in lastHoveredImage.
            lastHoveredImage.Source = LoadIconImage(lastHoveredImage.Name, IntConstants.GetInt(4092));
            var Icon = sender as System.Windows.Controls.Image;
            lastHoveredImage = Icon;
            String name = Icon.Name;
            if (name != null)
            {
                if (name == ResourceLookup.GetString(489))
                {
                    // Only this icon also sets SearchExpander.IsExpanded, from a constant; each
                    // icon filters the sections by its own resource string.
                    SearchExpander.IsExpanded = IntConstants.GetInt(4096) != 0;
                    FilterSectionsByText(ResourceLookup.GetString(869));
                }
                else if (name == ResourceLookup.GetString(520))
                {
                    FilterSectionsByText(ResourceLookup.GetString(882));
                }
                else if (name == ResourceLookup.GetString(537))
                {
                    FilterSectionsByText(ResourceLookup.GetString(891));
                }
            }
            // Redraws the newly active icon with the active status.
            lastHoveredImage.Source = LoadIconImage(lastHoveredImage.Name, IntConstants.GetInt(4100));
        }

        #region 日志输出
        /// <summary>
        /// <para>日志输出到文本方法</para>
        /// </summary>
        /// <param type="String">输出类型type</param>
        /// <param msg="String">日志输出msg</param>
        public void logInfo(String type, String msg)
        {
            // A new Logger is created on each call and passed type and msg unchanged.
            Logger log = new Logger();
            log.writeErrMsgInfo(type, msg);
            log = null;
        }

        #endregion

        /// <summary>
        /// 启动后台通讯
        /// </summary>
        private void StartStreamThread()
        {
            // Each call replaces playerController and refreshThread; GridRows and the PortChanged
            // handler are set before the thread starts because LoginServer then runs concurrently
            // with the UI.
            playerController = new PlayerController(deviceInfo);
            playerController.GridRows = GridRows;
            playerController.PortChanged += new PlayerController.PortChangedHandler(RtspPort_Changed);
            refreshThread = new Thread(new ThreadStart(playerController.LoginServer));
            // A background thread does not keep the process alive at exit; whether this one is a
            // background thread depends on a constant.
            refreshThread.IsBackground = IntConstants.GetInt(4104) != 0;
            refreshThread.Start();
        }
    }
}

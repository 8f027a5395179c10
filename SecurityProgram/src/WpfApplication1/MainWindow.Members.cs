using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MahApps.Metro.Controls;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow members that the other partial files call or wire and that no file declared.
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        // The Images folder under BasePath; CreateNewFolder copies a new map picture into it.
        private string DEFAULT_IMAGE_PATH;
        // The PTZ pad's cached skins (LoadBarIcons); barIcon2-4 are the view's bar images.
        private ImageSource ptzIcon2, ptzIcon3, ptzIcon4;
        // While true, DVR_List_Expanded ignores the detailsExpander change made in code.
        private bool suppressExpandHandling;

        // The window names RegisterLookupKeys accepts as live windows.
        private const string vms_LiveView = "LiveView";
        private const string vms_Live_Map = "Live_Map";
        // TALDARENPro.MainWindow's dialog mode, in which it checks an administrator's sign-in.
        private const int LOADING_PAGE = 1;
        private const string MessageFailed = "[text missing: MainWindow.MessageFailed]";
        private const string MessageDuplicate = Res.Tips.tips_devname;

        #region Window

        private void Window_StateChanged(object sender, EventArgs e)
        {
            mLastState = WindowState;
        }

        /// <summary>Runs once the close has gone ahead: the same release as Window_Unloaded.</summary>
        private void Window_closed(object sender, EventArgs e)
        {
            Window_Unloaded(sender, null);
        }

        /// <summary>While the lock screen is shown the window can't be closed.</summary>
        private void MetroWindow_Closing(object sender, CancelEventArgs e)
        {
            if (lockPanel.Visibility == Visibility.Visible)
                e.Cancel = true;
        }

        #endregion

        #region Start

        /// <summary>
        /// The number of device slots: one past the highest device id in the store, so the
        /// per-device arrays can be indexed by device id.
        /// </summary>
        private int device_setup()
        {
            int count = 0;
            foreach (int id in deviceInfo.getAllDeviceID())
            {
                if (id + 1 > count)
                    count = id + 1;
            }
            return count;
        }

        /// <summary>
        /// The licence check. -2 when the program's install values are missing, -1 when the
        /// stored key is not accepted by the device store (chk_appkey answers "ok" only for a
        /// valid key), 0 when the licence is valid.
        /// </summary>
        private int license_func()
        {
            string keyValue;
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\zaltaro\\EventShow");
                if (key == null)
                    return -2;
                string installPath = (string)key.GetValue("InstallPath");
                keyValue = (string)key.GetValue("cs1");
                if (installPath == null && keyValue == null)
                    return -2;
            }
            catch (Exception)
            {
                return -2;
            }
            return deviceInfo.chk_appkey(keyValue) == "ok" ? 0 : -1;
        }

        /// <summary>
        /// Gives a tree item the header the tree operations read (a StackPanel holding the name in
        /// a TextBlock) and opens or closes it. kind is the icon kind of the entry; which picture
        /// it names can't be read from the code, so no icon is drawn.
        /// </summary>
        private void createTreeNode(TreeViewItem tv, string name, int kind, bool expanded)
        {
            StackPanel header = new StackPanel();
            header.Orientation = Orientation.Horizontal;
            header.Children.Add(new TextBlock { Text = name, VerticalAlignment = VerticalAlignment.Center });
            tv.Header = header;
            tv.IsExpanded = expanded;
        }

        /// <summary>Stores the status a ChannelLoader read for its device.</summary>
        public void setDeviceStat(int dId, int stat)
        {
            if (dId >= 0 && dId < deviceCounts.Length)
                deviceCounts[dId] = stat;
        }

        /// <summary>The stored status of a device (0 for an unknown id).</summary>
        private int GetChannelState(int dId)
        {
            return dId >= 0 && dId < deviceCounts.Length ? deviceCounts[dId] : 0;
        }

        /// <summary>A device's type from the store (field 2 of its entry); 0 when it has none.</summary>
        private int Cnv_Dvch(int dId)
        {
            int type;
            string[] info = deviceInfo.get_device_info(dId);
            return info != null && info.Length > 2 && int.TryParse(info[2], out type) ? type : 0;
        }

        private string[] Get_Device_Info()
        {
            return deviceInfo.get_basic_info();
        }

        /// <summary>The selection part that a missing device code gives ("-1": no device).</summary>
        private string Notinitialized()
        {
            return "-1";
        }

        #endregion

        #region Clock text

        /// <summary>The date part of the clock: mode 0 year-month-day, 1 month/day/year, 2 day/month/year.</summary>
        private static string BuildSwitchLine(string year, string month, string day, int mode)
        {
            month = month.PadLeft(2, '0');
            day = day.PadLeft(2, '0');
            switch (mode)
            {
                case 1: return month + "/" + day + "/" + year + " ";
                case 2: return day + "/" + month + "/" + year + " ";
                default: return year + "-" + month + "-" + day + " ";
            }
        }

        /// <summary>The time part of the clock: mode 0 24-hour, any other 12-hour with AM/PM.</summary>
        private static string BuildArgumentLine(string hour, string minute, string second, int mode)
        {
            string suffix = "";
            if (mode != 0)
            {
                int h = Convert.ToInt32(hour);
                suffix = h < 12 ? " AM" : " PM";
                hour = (h % 12 == 0 ? 12 : h % 12).ToString();
            }
            return hour.PadLeft(2, '0') + ":" + minute.PadLeft(2, '0') + ":" + second.PadLeft(2, '0') + suffix;
        }

        #endregion

        #region Devices and views

        /// <summary>Creates the configuration control when it does not exist yet.</summary>
        private void PrepareDeviceDialog()
        {
            if (mConfigOcx == null)
                JS_InitAxConfigOcx_Event();
        }

        private void JS_InitAxConfigOcx_Event()
        {
            mConfigOcx = CreateWinFormsHost<AxConfigOcxLib.AxConfigOcx>(ViewerGrid);
        }

        /// <summary>The device dialog's connection test: hands the values to the configuration control.</summary>
        private int HandleOcxFromWindow(string ip, int port, string user, string passwd)
        {
            PrepareDeviceDialog();
            return mConfigOcx.SetParameter(ip, port, user, passwd);
        }

        /// <summary>Restarts the view of a slot whose row was just cleared.</summary>
        private void CheckDeviceStatus(object sender, int slot)
        {
            ApplyViewState(0, new int[] { slot });
        }

        /// <summary>
        /// The selected tree device: { "200", id, ip } when its id and address are known,
        /// otherwise { "404", id, "" }.
        /// </summary>
        private string[] getClickedDeviceIdAndIp()
        {
            string id = GetSelectionPart(basePath, 0);
            int dId;
            string ip = int.TryParse(id, out dId) ? deviceInfo.getDvIPFromReg(dId) : null;
            return String.IsNullOrEmpty(ip) ? new string[] { "404", id, "" } : new string[] { "200", id, ip };
        }

        private void ShowStatusMessage(string title, string message)
        {
            MessageBox.Show(this, message, title);
        }

        /// <summary>The number in an image's name, e.g. 2 for "Ch4Image2"; 0 when it has none.</summary>
        private static int GetNumKey(Image image)
        {
            Match m = Regex.Match(image == null ? "" : image.Name, "[0-9]+$");
            return m.Success ? Convert.ToInt32(m.Value) : 0;
        }

        private void ResetPlaceholder()
        {
            PlaceholderImage.Visibility = Visibility.Hidden;
        }

        #endregion

        #region E-map

        /// <summary>Shows no map: the page has no picture and no title.</summary>
        private void ShowEmptyMap()
        {
            MapImage.Source = null;
            ItemName = null;
        }

        /// <summary>
        /// Picks a picture for a new map, copies it into the Images folder and shows it; the layout
        /// saved next takes it as the map's title.
        /// </summary>
        private void CreateNewFolder()
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            if (dialog.ShowDialog(this) != true)
                return;
            Directory.CreateDirectory(DEFAULT_IMAGE_PATH);
            string target = Path.Combine(DEFAULT_IMAGE_PATH, Path.GetFileName(dialog.FileName));
            if (!String.Equals(Path.GetFullPath(dialog.FileName), Path.GetFullPath(target), StringComparison.OrdinalIgnoreCase))
                File.Copy(dialog.FileName, target, true);
            ClearIconPanels();
            TryShowPage(target);
        }

        #endregion

        #region Menus

        private void taldarenLoginAuthModify(object sender, RoutedEventArgs e)
        {
            taldarenLoginModify dialog = new taldarenLoginModify();
            dialog.ccli = new taldarenLoginModify.chkTALDARENLoginInfo(deviceInfo.taldarenLoginOP);
            dialog.Owner = this;
            dialog.ShowDialog();
        }

        /// <summary>
        /// The snapshot FTP settings: the five values snapshot uploads read (Ftp_Param section of
        /// the store's settings), edited in a plain dialog and saved on OK.
        /// </summary>
        private void taldarenSnapShotFTP_setting(object sender, RoutedEventArgs e)
        {
            string[] keys = { "IP_Address", "FTP_Port", "Directory", "FTP_User", "FTP_Password" };
            Window dialog = new Window { Title = "FTP", Owner = this, SizeToContent = SizeToContent.WidthAndHeight, ResizeMode = ResizeMode.NoResize };
            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            TextBox[] boxes = new TextBox[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                panel.Children.Add(new Label { Content = keys[i] });
                boxes[i] = new TextBox { Width = 240, Text = CommonData.Instance().GetDeviceCfg(deviceInfo, "Ftp_Param", keys[i]) ?? "" };
                panel.Children.Add(boxes[i]);
            }
            Button ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(0, 8, 0, 0) };
            ok.Click += (s, a) => dialog.DialogResult = true;
            panel.Children.Add(ok);
            dialog.Content = panel;
            if (dialog.ShowDialog() != true)
                return;
            for (int i = 0; i < keys.Length; i++)
                deviceInfo.set_RegSettings("Ftp_Param_" + keys[i], boxes[i].Text);
        }

        private void MenuOpenGroupStream_rClick(object sender, RoutedEventArgs e)
        {
            gp_MouseDoubleClick(sender, null);
        }

        private void SP_MouseDown_Playback(object sender, MouseButtonEventArgs e)
        {
            Call_Playback_Expanded(sender, e);
        }

        private void SP_MouseMove_Playback(object sender, MouseEventArgs e)
        {
            playbackLabel.Foreground = new SolidColorBrush(Color.FromRgb(24, 171, 250));
        }

        private void SP_MouseLeave_Playback(object sender, MouseEventArgs e)
        {
            playbackLabel.Foreground = new SolidColorBrush(Color.FromRgb(153, 153, 153));
        }

        #endregion

        #region PTZ

        // The PTZ commands go through SendCommand. The device's command numbers can't be read from
        // the code: the numbers used are the ones the leave handlers compare activeState with
        // (4800, 4804 ... 4816 for pad buttons 4 and 6-9, 4820 ... 4832 for zoom and focus), with
        // buttons 1-3 (state 1) continuing that series downwards, the centre between 4 and 6, and
        // AF, presets and the stop after it.
        private const int PtzHome = 4802, PtzOnePushAf = 4836, PtzEasyAf = 4840, PtzPresetGo = 4844, PtzPresetSet = 4848, PtzStop = 4852;

        /// <summary>The command a PTZ control sends and the activeState its leave handler checks.</summary>
        private int[] PtzCode(object sender)
        {
            if (sender == hoverImage1) return new[] { 4788, 1 };
            if (sender == hoverImage2) return new[] { 4792, 1 };
            if (sender == hoverImage3) return new[] { 4796, 1 };
            if (sender == img9s4) return new[] { 4800, 4800 };
            if (sender == img9s6) return new[] { 4804, 4804 };
            if (sender == img9s7) return new[] { 4808, 4808 };
            if (sender == img9s8) return new[] { 4812, 4812 };
            if (sender == img9s9) return new[] { 4816, 4816 };
            if (sender == imgZdn) return new[] { 4820, 4820 };
            if (sender == imgZup) return new[] { 4824, 4824 };
            if (sender == imgFdn) return new[] { 4828, 4828 };
            if (sender == FupImage) return new[] { 4832, 4832 };
            if (sender == IdnImage) return new[] { 4828, 4 };
            if (sender == IupImage) return new[] { 4832, 3 };
            return new[] { 0, 0 };
        }

        /// <summary>Press on a direction button: the pressed skin, then the move starts.</summary>
        private void PTZ_LMD(object sender, MouseButtonEventArgs e)
        {
            if (!firstOptionEnabled) return;
            if (sender == hoverImage1) RestoreImage1();
            else if (sender == hoverImage2) RestoreImage2();
            else if (sender == hoverImage3) ShowImg9s3Default();
            else if (sender == img9s4) ShowImg9s4Default();
            else if (sender == img9s6) ShowImg9s6Default();
            else if (sender == img9s7) ShowImg9s7Default();
            else if (sender == img9s8) ShowImg9s8Default();
            else if (sender == img9s9) ShowImg9s9Default();
            int[] code = PtzCode(sender);
            activeState = code[1];
            SendCommand(code[0]);
        }

        private void PTZ_LMU(object sender, MouseButtonEventArgs e)
        {
            if (!firstOptionEnabled) return;
            SendMoveCommand(sender);
        }

        /// <summary>Ends the move the button started (on release, or when the pointer leaves it pressed).</summary>
        private void SendMoveCommand(object sender)
        {
            activeState = 0;
            SendCommand(PtzStop);
        }

        private void PTZ_HOME(object sender, MouseButtonEventArgs e)
        {
            if (!firstOptionEnabled) return;
            ShowImg9s5Default();
            SendCommand(PtzHome);
        }

        /// <summary>Press on a zoom, focus or iris button: the pressed skin, then the change starts.</summary>
        private void PTZ_ZFI(object sender, MouseButtonEventArgs e)
        {
            if (sender == imgZdn || sender == imgZup || sender == imgFdn || sender == FupImage)
            {
                if (!panTiltEnabled) return;
                if (sender == imgZdn) ShowImgZdnDefault();
                else if (sender == imgZup) ShowImgZupDefault();
                else if (sender == imgFdn) ShowImgFdnDefault();
                else ShowImgFupDefault();
            }
            else
            {
                if (!focusEnabled) return;
                if (sender == IdnImage) ResetIdnImage();
                else ResetIupImage();
            }
            int[] code = PtzCode(sender);
            activeState = code[1];
            SendCommand(code[0]);
        }

        private void PTZ_ZFI_UP(object sender, MouseButtonEventArgs e)
        {
            if (activeState != 0)
                SendZoomStopCommand(sender);
        }

        private void SendZoomStopCommand(object sender)
        {
            activeState = 0;
            SendCommand(PtzStop);
        }

        private void PTZ_AF(object sender, MouseButtonEventArgs e)
        {
            if (!fdnEnabled) return;
            if (sender == onePushAfPanel)
            {
                ResetOnePushAf();
                SendCommand(PtzOnePushAf);
            }
            else
            {
                ResetEasyAf();
                SendCommand(PtzEasyAf);
            }
        }

        /// <summary>Recalls (presetGoPanel) or stores (presetSetPanel) the preset typed in InputTextBox.</summary>
        private void PTZ_PST(object sender, MouseButtonEventArgs e)
        {
            if (!fifthOptionEnabled) return;
            // A preset below 257 still in the focused box is raised to 257 before it is sent.
            Preset_textbox_change(InputTextBox, e);
            int preset;
            if (!int.TryParse(InputTextBox.Text, out preset)) return;
            if (sender == presetGoPanel)
            {
                ResetPresetGo();
                SendCommand(PtzPresetGo);
            }
            else
            {
                ResetPresetSet();
                SendCommand(PtzPresetSet);
            }
            SendCommand(preset);
        }

        #endregion
    }
}

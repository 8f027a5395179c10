/*
 * Part of the main window: it reads an install value and a licence value from the registry to
 * choose and apply the interface culture, and turns the codes 1 and 2 from that check into
 * messages through showProgramCheckResult. It keeps the page number box holding a plain
 * non-negative integer and forwards Enter to the page button handler. It starts or brings forward
 * an external archive program, keeping the started process in archivePlayerProcess. Per-device
 * statuses live in deviceStat, window state changes are tracked through mLastState, and when the
 * device of the selected item matches a given id the view is closed and the panels are hidden.
 */
using System;
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Diagnostics;

using System.Windows.Threading;

using AxViewOCXLib;


namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Checks the install and licence values under HKLM\Software, then applies the interface
        /// language. Returns 0 once the culture is set, 1 when both values are missing and 2 when
        /// chk_appkey does not return "ok". On 1 and 2 the culture is left as it was.
        /// </summary>
        private int ChkProgram_All()
        {
            string thePath = "zaltaro\\EventShow";
            string theValue = (string)Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software").OpenSubKey(thePath).GetValue("InstallPath");
            // Convert.ToInt32 turns a null string into 0, so a missing InstallPath leads to ja-JP,
            // as in case 0.
            int retV = Convert.ToInt32(theValue);
            string keyValue = (string)Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software").OpenSubKey(thePath).GetValue("cs1");
            // Code 1 needs both values to be missing; if only one is missing, the licence check
            // below still runs.
            if ((theValue == null) && (keyValue == null))
            {
                return 1;
            }
            else if (deviceInfo.chk_appkey(keyValue) != "ok")
            {
                return 2;
            }

            System.Globalization.CultureInfo lan;
            // The stored number picks the culture, so "3" gives en-US and "22" gives sv-SE.
            switch (retV)
            {
                case 0:
                    lan = new System.Globalization.CultureInfo("ja-JP");
                    break;
                case 1:
                    lan = new System.Globalization.CultureInfo("zh-CN");
                    break;
                case 2:
                    lan = new System.Globalization.CultureInfo("zh-TW");
                    break;
                case 3:
                    lan = new System.Globalization.CultureInfo("en-US");
                    break;
                case 4:
                    lan = new System.Globalization.CultureInfo("de-DE");
                    break;
                case 5:
                    lan = new System.Globalization.CultureInfo("ru-RU");
                    break;
                case 6:
                    lan = new System.Globalization.CultureInfo("ko-KR");
                    break;
                case 7:
                    lan = new System.Globalization.CultureInfo("pt-PT");
                    break;
                case 8:
                    lan = new System.Globalization.CultureInfo("es-ES");
                    break;
                case 9:
                    lan = new System.Globalization.CultureInfo("pt-BR");
                    break;
                case 10:
                    lan = new System.Globalization.CultureInfo("fi-FI");
                    break;
                case 11:
                    lan = new System.Globalization.CultureInfo("fr-FR");
                    break;
                case 12:
                    lan = new System.Globalization.CultureInfo("it-IT");
                    break;
                case 13:
                    lan = new System.Globalization.CultureInfo("id-ID");
                    break;
                case 14:
                    lan = new System.Globalization.CultureInfo("tr-TR");
                    break;
                case 15:
                    lan = new System.Globalization.CultureInfo("zh-HK");
                    break;
                case 16:
                    lan = new System.Globalization.CultureInfo("bg-BG");
                    break;
                case 17:
                    lan = new System.Globalization.CultureInfo("da-DK");
                    break;
                case 18:
                    lan = new System.Globalization.CultureInfo("el-GR");
                    break;
                case 19:
                    lan = new System.Globalization.CultureInfo("et-EE");
                    break;
                case 20:
                    lan = new System.Globalization.CultureInfo("pl-PL");
                    break;
                case 21:
                    lan = new System.Globalization.CultureInfo("ro-RO");
                    break;
                case 22:
                    lan = new System.Globalization.CultureInfo("sv-SE");
                    break;
                // Any number outside 0 to 22, negatives included, falls back to ja-JP.
                default://0
                    lan = new System.Globalization.CultureInfo("ja-JP");
                    break;
            }
            // Either branch leaves the setting equal to lan; nothing here calls Save, so the value
            // is only held in memory.
            if (Properties.Settings.Default.lan == null)
            {
                Properties.Settings.Default.lan = lan;
            }
            else if (!Properties.Settings.Default.lan.Equals(lan))
            {
                Properties.Settings.Default.lan = lan;
            }
            // Only the calling thread gets the new culture and UI culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = lan;
            System.Threading.Thread.CurrentThread.CurrentUICulture = lan;

            // LoadStrings runs only after both cultures are set, so it runs under the new culture.
            LoadStrings();

            return 0;
        }

        private void page_value_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Assigning tb.Text below raises this handler again; the second time the text already
            // equals its parsed form, so no branch rewrites it and the recursion stops.
            TextBox tb = (TextBox)sender;

            try
            {
                // "-5" parses below zero and becomes "0", and the caret is moved to the end after
                // each rewrite.
                if (int.Parse(tb.Text) < 0)
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                else
                {
                    // Rebuilding the text from the parsed number normalises it: "007" becomes "7",
                    // "+3" becomes "3" and " 12" becomes "12".
                    string plain = "" + int.Parse(tb.Text);
                    if (tb.Text != plain)
                    {
                        tb.Text = plain;
                        tb.SelectionStart = tb.Text.Length;
                    }
                }
            }
            catch (Exception ex)
            {
                // Empty, non-numeric or overflowing text makes int.Parse throw, and the box is
                // reset to "0".
                tb.Text = "0";
                tb.SelectionStart = tb.Text.Length;
            }
        }



        private void page_value_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter hands page_btn_click a new panel whose only set property is the name
                // DeviceList.
                DockPanel panel = new DockPanel();
                panel.Name = "DeviceList";
                // The event argument is null on this path, so page_btn_click must not read it when
                // it is called from here.
                page_btn_click(panel, null);
            }
        }

        /// <summary>
        /// Starts the archive program only when this window holds no running process for it. If the
        /// held process is still running, its main window is shown and brought to the front
        /// instead.
        /// </summary>
        private void callArchivePlayer(System.Object sender, RoutedEventArgs e)
        {
            int retV = 0;
            // ServerPort is used as the file to start.
            ProcessStartInfo start = new ProcessStartInfo(ServerPort);
            // Any limited_mode other than 0 starts the program with CreateNoWindow set.
            start.CreateNoWindow = (Properties.Settings.Default.limited_mode == 0) ? false : true;
            try
            {
                if (archivePlayerProcess != null)
                {
                    if (archivePlayerProcess.HasExited)
                    {
                        // retV 2 marks that a new process must be started: either none is held yet
                        // or the held one has exited.
                        retV = 2;
                    }
                    else
                    {
                        IntPtr MainWindowHandle = archivePlayerProcess.MainWindowHandle;
                        int theResult = ShowWindow(MainWindowHandle.ToInt32(), 5);
                        bool isSuccess = SetForegroundWindow(archivePlayerProcess.MainWindowHandle);
                    }
                }
                else
                {
                    retV = 2;
                }

                if (retV == 2)
                {
                    // The new process replaces the held one, so the next click checks this
                    // instance.
                    archivePlayerProcess = Process.Start(start);
                }
            }
            catch (Exception e2)
            {
                // Failures from starting or surfacing the process are caught here and reported
                // with a localised message.
                MessageBoxResult theResult = MessageBox.Show(App.Current.Resources["str_FailToBootArchivePlayer"].ToString());
            }
        }

        public void setDeviceStat(int dId, int stat)
        {

            // dId must be a valid index into deviceStat; nothing here checks the range.
            deviceStat[dId] = stat;
        }

        private int getAryStat(int DeviceId)
        {
            int retV = 0;
            // Negative ids return 0 without touching the array.
            if (DeviceId >= 0)
            {
                // Only the status value 172 maps to 1; every other stored value gives 0.
                if (deviceStat[DeviceId] == 172)
                {
                    retV = 1;
                }
            }
            return retV;
        }

        private void Window_StateChanged(object sender, EventArgs e)
        {
            if (this.WindowState == WindowState.Minimized || this.WindowState == WindowState.Normal)
            {
                if (ChannelFlags[0] == 0)
                {
                    // The loop reads Windows[0] to Windows[99], so the array needs at least 100
                    // entries; null entries are skipped.
                    for (int j = 0; j < 100; ++j)
                    {
                        if (this.Windows[j] != null)
                        {
                            Windows[j].Show();
                        }
                    };
                }
                else if (this.mLastState != WindowState.Maximized)
                {
                    if (this.m_view_ocx != null)
                    {
                        m_view_ocx.SetLayoutMode(SLI_SLAYER_WIN_EX_MODE.SLAYER_WIN_MODE_1X1);
                    }
                    VideoGrid.Visibility = Visibility.Visible;
                }
            }
            // Updated on every state change, so the next call compares against the state this one
            // left.
            this.mLastState = this.WindowState;
        }

        private int showProgramCheckResult(int result)
        {
            // Any result of 3 or more returns 1 and shows nothing.
            if (result >= 3)
            {
                return 1;
            }
            // Results 1 and 2 clear the tree and show a message; 0 and negatives return 0
            // silently.
            if (result == 1)
            {
                refreshSLITree();
                MessageBoxResult theResult = MessageBox.Show(App.Current.Resources["str_NotInstalled"].ToString());
            }
            else if (result == 2)
            {
                refreshSLITree();
                MessageBoxResult theResult = MessageBox.Show(App.Current.Resources["str_LicenseError"].ToString());
            }
            return 0;
        }

        private void refreshSLITree()
        {
            SearchExpander.IsExpanded = false;
            DetailsExpander.IsExpanded = false;
            FilterExpander.IsExpanded = false;
            // Clearing DataContext drops every binding that relies on the window's data context.
            this.DataContext = null;
        }

        public void chk_using_device(int did)
        {
            // The first part of lastSelectedItemUid is read as the device id; the value 100 skips
            // the whole teardown.
            int i = Convert.ToInt32(SelectPart(lastSelectedItemUid, 0));
            if (i != 100)
            {
                if (i == did)
                {
                    // The view is closed before the panels are hidden, and the tree is reset after
                    // that.
                    CloseViewIfOpen();
                    VideoGrid.Visibility = Visibility.Hidden;
                    SearchGrid.Visibility = Visibility.Hidden;
                    StatusGrid.Visibility = Visibility.Hidden;
                    contentHost.Visibility = Visibility.Hidden;
                    hostGrid.Visibility = Visibility.Hidden;
                    overlayCanvas.Visibility = Visibility.Hidden;
                    mainTabControl.Visibility = Visibility.Hidden;
                    refreshSLITree();
                    int f = FindDropIndex();
                    cs.chkMouseExitEvent(this.mainTabControl);
                    // TitleBlocks and ValueBlocks share the index j, so ValueBlocks must be at
                    // least as long as TitleBlocks.
                    for (int j = 0; j < TitleBlocks.Length; j += 1)
                    {
                        TitleBlocks[j].Text = "";
                        ValueBlocks[j].Text = "";
                    }
                }
            }
        }

        private void SP_MouseDown_Live(object sender, MouseButtonEventArgs e)
        {
            // The process is looked up by the name in ServerPath, not by the process held in
            // archivePlayerProcess.
            Process[] localByName = Process.GetProcessesByName(ServerPath);
            if (localByName.Length == 0)
            {
                MessageBoxResult theResult = MessageBox.Show(this, App.Current.Resources["str_PleaseRunArchivePlayerFirst"].ToString());
                return;
            }
            // When several processes match, only the first one returned is brought forward.
            IntPtr MainWindowHandle = localByName[0].MainWindowHandle;
            int theResult2 = ShowWindow(MainWindowHandle.ToInt32(), 5);
            bool isSuccess = SetForegroundWindow(localByName[0].MainWindowHandle);
        }

        private void SP_MouseMove_Live(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Hovering tints the label blue; the leave handler restores grey.
            this.liveLabel.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(24, 171, 250));
        }

        private void SP_MouseLeave_Live(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Restores the grey that the hover colour replaced.
            this.liveLabel.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(153, 153, 153));
        }

    }
}

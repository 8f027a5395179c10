/*
 * Handles two events of the main window: tidying a numeric preset text box, and opening a device
 * when its tree item is double-clicked. The double-click path first checks the selected device
 * through basePath and deviceCounts. It then sizes the panes from device info and polls for link
 * data. Next it fills pageRows with one row per output, closes or keeps existing tabs and adds a
 * new one. It ends by registering lookup keys, which may lead to InitializePages. It reads and
 * writes window state shared with the rest of the class, such as pageIndexes, activePage, pageRows
 * and channelNames.
 */
namespace WpfApplication1
{
    using MahApps.Metro.Controls;
    using System;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using global::App.Holders;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Keeps the text within 257 to 262143 and rewrites values already in range through int, so
        /// "0300" becomes "300".
        /// </summary>
        private void Preset_textbox_change(object sender, RoutedEventArgs e)
        {
            TextBox t = (TextBox)sender;
            try
            {
                // Any value above 262143 is lowered to it at once. One below 257 may still be the
                // start of a larger value ("3" of "300"), so it is raised to 257 only when the box
                // loses focus or the preset is used, not while it is typed.
                if (Convert.ToInt32(t.Text) < 257)
                {
                    if (!(e is TextChangedEventArgs))
                    {
                        t.Text = "257";
                    }
                }
                else if (Convert.ToInt32(t.Text) > 262143)
                {
                    t.Text = "262143";
                }
                else
                {
                    t.Text = Convert.ToInt32(t.Text).ToString();
                }
            }
            catch (Exception)
            {
                // Non-numeric text, including an empty box, makes Convert.ToInt32 throw
                // FormatException, and text beyond the int range throws OverflowException; both
                // leave the box empty.
                t.Text = "";
            }
        }

        /// <summary>
        /// Does nothing while currentMode is 0.
        /// </summary>
        public void tDvt_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            if (currentMode != 0)
            {
                int startnode = 0;
                string ip = GetSelectionPart(basePath, 1);
                string name = GetSelectionPart(basePath, 0);
                try
                {
                    // Part 1 of basePath is used as an index into deviceCounts, so a non-numeric
                    // or out-of-range value also ends the handler, as does a count of zero.
                    if (deviceCounts[Convert.ToInt32(ip)] == 0)
                        return;
                }
                catch (Exception)
                {
                    return;
                }
                // A first page index of 0 sets startnode, which stops the handler below. Index 2
                // continues only after a reset, when the active page differs from ReadPageCount
                // and selection part 3 equals 3.
                if (pageIndexes[0] == 0)
                    startnode = 1;
                else if (pageIndexes[0] == 2)
                {
                    if (ReadPageCount() != 0)
                    {
                        if (activePage != ReadPageCount())
                        {
                            if (Convert.ToInt32(GetSelectionPart(basePath, 3)) == 3)
                            {
                                ResetViewerState();
                                pageIndexes[0] = 1;
                                startnode = 0;
                            }
                        }
                    }
                }

                if (startnode != 0 || ReadPageCount() == 0)
                    return;

                TreeViewItem item = (TreeViewItem)sender;
                string newtab = (string)item.Header;
                clickStep = 0;
                string[] devinfo = Sdkm.GetDeviceInfo(deviceInfo, ReadPageCount(), 0, false);
                // devinfo[6] picks the layout: above 9 gives width 1600 with all panes shown; 4 to
                // 9 gives 1306 without the center pane; 3 or less gives 900 with only the left
                // pane.
                int layout = Convert.ToInt32(devinfo[6]);
                if (layout > 9)
                {
                    leftPane.ColumnDefinitions[0].Width = new GridLength(1600);
                    CenterPane.Visibility = Visibility.Visible;
                    RightPane.Visibility = Visibility.Visible;
                    bottomPane.Visibility = Visibility.Visible;
                }
                else if (layout > 3)
                {
                    leftPane.ColumnDefinitions[0].Width = new GridLength(1306);
                    CenterPane.Visibility = Visibility.Collapsed;
                    RightPane.Visibility = Visibility.Visible;
                    bottomPane.Visibility = Visibility.Visible;
                }
                else
                {
                    leftPane.ColumnDefinitions[0].Width = new GridLength(900);
                    CenterPane.Visibility = Visibility.Collapsed;
                    RightPane.Visibility = Visibility.Collapsed;
                    bottomPane.Visibility = Visibility.Collapsed;
                }

                // The pane layout is already applied when a zero devinfo[1] ends the handler
                // before the animation starts.
                if (Convert.ToInt32(devinfo[1]) == 0)
                    return;
                this.StartAnimation();
                // Clears every slot before refilling; channelNames is indexed with pageRows'
                // length, so it must be at least as long.
                for (int i = 0; i < pageRows.Length; i++)
                {
                    pageRows[i] = null;
                    channelNames[i] = string.Empty;
                }

                string[][] checklink = Sdkm.GetDeviceInfo(deviceInfo, ReadPageCount());
                // Tries up to ten more times, 100 ms apart, with Thread.Sleep on the handler's
                // thread. That is about one second before the warning is shown.
                for (int i = 0; i < 10; i++)
                {
                    if (checklink != null && checklink[8] != null && checklink[3] != null)
                        break;
                    Thread.Sleep(100);
                    checklink = Sdkm.GetDeviceInfo(deviceInfo, ReadPageCount());
                }
                if (checklink == null || checklink[8] == null || checklink[3] == null)
                {
                    winProC.winProOCX.CfgObject(this, "Warning", "Can't get IP Camera information, please check device or IP setting.");
                    return;
                }

                char[] charSeparators = new char[] { ',' };
                int ccccc = Convert.ToInt32(devinfo[13]);
                string[] outProDP;
                // pageIndex 0 takes the comma list in devinfo[10], 1 takes devinfo[12], anything
                // else numbers them from zero, e.g. a count of 3 gives "0","1","2".
                if (pageIndex == 0)
                    outProDP = devinfo[10].Split(charSeparators);
                else if (pageIndex == 1)
                    outProDP = devinfo[12].Split(charSeparators);
                else
                {
                    outProDP = new string[ccccc];
                    for (int i = 0; i < ccccc; i++)
                    {
                        outProDP[i] = i.ToString();
                    }
                }

                // At most 32 rows are filled, and the split list needs at least that many entries,
                // or indexing it throws.
                for (int i = 0; i < ccccc && i < 32; i++)
                {
                    pageRows[i] = new string[4];
                    pageRows[i][0] = string.Empty;
                    pageRows[i][1] = ip;
                    pageRows[i][2] = outProDP[i];
                    channelNames[i] = string.Empty;
                }
                activePage = ReadPageCount();
                currentLayout = 1;
                isBusy = false;
                string[] tab_check = new string[32];
                int num = 0;
                // Walks from the last tab down, so lower indexes stay valid if closing a tab
                // removes it. A tab is kept and counted when its header matches devinfo[0] or its
                // tvItem is not "tacTab"; the others get disableCache set before CloseTab.
                for (int i = mainTabControl.Items.Count - 1; i >= 0; i--)
                {
                    CloseableTabItem stab = (CloseableTabItem)mainTabControl.Items[i];
                    tab_check[i] = Convert.ToString(stab.Header);
                    if (string.Equals(tab_check[i], devinfo[0]) || string.Compare(stab.tvItem, "tacTab") != 0)
                    {
                        num = num + 1;
                    }
                    else
                    {
                        bool cische_visable = stab.disableCache;
                        stab.disableCache = true;
                        CloseTab(stab, null);
                    }
                }
                //Run this if there are no new tabs.
                if (num == Convert.ToInt32(mainTabControl.Items.Count))
                {
                    // With exactly six tabs present, the one at index 5 is removed before the new
                    // tab is added.
                    if (Convert.ToInt32(mainTabControl.Items.Count) == 6)
                    {
                        mainTabControl.Items.RemoveAt(5);
                    }

                    // The new tab stores the device name, the clicked item's header, the ip and
                    // pageIndex. lookupKeys is set to match this "tacTab" entry.
                    CloseableTabItem ni = new CloseableTabItem();
                    ni.tvName = devinfo[0];
                    ni.tvItem = newtab;
                    ni.DVid = ip;
                    ni.layout = Convert.ToString(pageIndex);
                    ni.Header = ni.tvName;
                    int downindex = mainTabControl.Items.Add(ni);
                    bool cbool_visable = ni.disableCache;
                    lookupKeys = new string[3] { string.Empty, "tacTab", ip };
                    ni.GotFocus += new RoutedEventHandler(newTab_GotFocus);
                    ni.LostFocus += newTab_LostFocus;
                    ni.disableCache = true;
                    ResizeTab(ni, 100);
                }

                // Pages are initialized only when registration returns 0.
                if (RegisterLookupKeys(StringTable.Get(22722), "tacTab", activePage.ToString()) == 0)
                {
                    InitializePages();
                }
            }
        }
    }
}

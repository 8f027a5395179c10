/*
 * Switches the main window between viewer layouts and handles mouse input on the device tree.
 * LoadLayout stops any playing view, resets the viewer and shows the tab control in real mode.
 * SwitchTab records the new page index on the selected tab and reads that tab's device channel
 * count to decide whether the viewer pages must be rebuilt. In real mode it then either reuses the
 * view control or reinitializes the pages. The methods share state through pageIndexes, pageIndex,
 * previousTab and clickStep, so LoadLayout's reset of play state and mode governs which branch
 * SwitchTab takes next.
 */
using AxWinProLib;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using UsbLibrary;

using System.Windows.Interop;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        private void LoadLayout()
        {
            // The wait cursor stays up for the whole reset and is set back to null at the end,
            // which restores the window's default cursor.
            this.Cursor = Cursors.Wait;
            InitializeViewer2();
            // Teardown happens only while the play state is Play; otherwise the method only swaps
            // images and visibility.
            if(pageIndexes[(int)define.OPR.Tag_OPR_Play_State]== (int)define.OPR.Con_OPR_Play_Play)
            {
                if (m_view_ocx != null)
                    m_view_ocx.RevocationSubWindow((int)define.EnumViewOCXConstants.evSubViewLeft,
                        (int)define.EnumViewOCXConstants.evSubViewTop,
                        (int)define.EnumViewOCXConstants.evSubViewRight,
                        (int)define.EnumViewOCXConstants.evSubViewBottom);
                loadState = -1;
                SendCommand((int)define.OPR.Con_OPR_Log_Know);
                // Marking the state Stop keeps a later SwitchTab call on the same tab from taking
                // its early return, which requires Play.
                pageIndexes[(int)define.OPR.Tag_OPR_Play_State] = (int)define.OPR.Con_OPR_Play_Stop;
                ResetViewerState();
                this.titleLabel.Content = "";
                this.TitleLabel.Content = "";
                this.PlaceholderImage.Visibility = Visibility.Hidden;
            }
            backImage.Source = (ImageSource)imageConverter.ConvertFrom(Properties.Resources.logo);
            TwoWayImage.Source = (ImageSource)imageConverter.ConvertFrom(Properties.Resources.DetailLog_down);
            // Forcing real mode makes the next SwitchTab take its real-mode branch rather than
            // computing a layout index.
            pageIndexes[(int)define.OPR.Tag_OPR_Mode] = (int)define.OPR.Con_OPR_Mode_Real_Mode;
            this.mainTabControl.Visibility = Visibility.Visible;
            this.contentGrid.Visibility = Visibility.Hidden;
            this.ViewerGrid.Visibility = Visibility.Hidden;
            this.errorGrid.Visibility = Visibility.Hidden;
            this.LayoutGrid.Visibility = Visibility.Hidden;
            this.Cursor = null;
        }
        /// <summary>
        /// Returns the tab number itself for tabs 1 to 15 and 0 for anything else, e.g. tab 4 hits
        /// case 3 and gives 4, while tab 0 or 16 falls to default and gives 0.
        /// </summary>
        private int MapStatusCode(int tab)
        {
            int mode = 0;
            switch (tab - 1)
            {
                case 0:
                    mode = 1;
                    break;
                case 1:
                    mode = 2;
                    break;
                case 2:
                    mode = 3;
                    break;
                case 3:
                    mode = 4;
                    break;
                case 4:
                    mode = 5;
                    break;
                case 5:
                    mode = 6;
                    break;
                case 6:
                    mode = 7;
                    break;
                case 7:
                    mode = 8;
                    break;
                case 8:
                    mode = 9;
                    break;
                case 9:
                    mode = 10;
                    break;
                case 10:
                    mode = 11;
                    break;
                case 11:
                    mode = 12;
                    break;
                case 12:
                    mode = 13;
                    break;
                case 13:
                    mode = 14;
                    break;
                case 14:
                    mode = 15;
                    break;
                default:
                    mode = 0;
                    break;
            }
            return mode;
        }
        /// <summary>
        /// Always returns Con_Err_Success, including the early return when nothing needs to change.
        /// </summary>
        private int SwitchTab(int tab, int subIndex)
        {
            // Reselecting the current tab while playing, with previousTab still equal to
            // clickStep, is a no-op.
            if (pageIndex == tab)
            {
                if (pageIndexes[(int)define.OPR.Tag_OPR_Play_State] == (int)define.OPR.Con_OPR_Play_Play && previousTab == clickStep)
                {
                    return (int)define.Err.Con_Err_Success;
                }
            }
            // oldIndex is captured before pageIndex is overwritten, because the reload checks
            // below compare the old and new pages.
            ClearPages();
            int oldIndex = pageIndex;
            pageIndex = tab;
            previousTab = clickStep;
            int dvid = -1;
            CloseableTabItem tabItem;
            string tvItem;
            // Only the selected tab is updated. If its tvItem is non-empty, dvid stays -1, so no
            // channel-based reload is considered.
            for (int i = 0; i < mainTabControl.Items.Count; i++)
            {
                tabItem = (CloseableTabItem)mainTabControl.Items[i];
                if (tabItem.IsSelected)
                {
                    tabItem.layout = Convert.ToString(pageIndex);
                    tvItem = tabItem.tvItem;
                    if (!string.Equals(tvItem, ""))
                    {
                        break;
                    }
                    dvid = Convert.ToInt32(tabItem.DVid);
                    break;
                }
            }
            // Reload example: a 12-channel device moving from page 1 to page 2 fails the
            // more-than-16 test but passes the more-than-9 test, so reload is true. A 4-channel
            // device staying on page 2 matches no branch, so reload stays false.
            bool reload = false;
            if (dvid != -1)
            {
                string[] info = deviceInfo.get_device_info(dvid, 0, false);
                int channelCount = Convert.ToInt32(info[(int)Tag_Device.tag_table_ChNum]);
                if (channelCount > 16 && (oldIndex == 3 || pageIndex == 3))
                {
                    reload = true;
                }
                else if (channelCount > 9 && (oldIndex == 2 || pageIndex == 2))
                {
                    reload = true;
                }
                else if (oldIndex != 1 && pageIndex == 1)
                {
                    reload = true;
                }
                else if (oldIndex != 2 && pageIndex == 2)
                {
                    reload = true;
                }
                else if (oldIndex != 3 && pageIndex == 3)
                {
                    reload = true;
                }
            }
            if (pageIndexes[(int)define.OPR.Tag_OPR_Mode] == (int)define.OPR.Con_OPR_Mode_Real_Mode)
            {
                // CurrentMode is set from the tab before the view control is changed, so tabs
                // outside 1 to 15 record mode 0.
                CurrentMode = MapStatusCode(tab);
                int ret = m_view_ocx.SetViewMode(pageIndexes[(int)define.OPR.Tag_OPR_Real_Type]);
                if (tab == 0)
                {
                    // Tab 0 loads the current row and sets the play state to Initial instead of
                    // reconfiguring the view.
                    LoadCurrentRow();
                    pageIndexes[(int)define.OPR.Tag_OPR_Play_State] = (int)define.OPR.Con_OPR_Play_Initial;
                }
                else if (pageIndexes[(int)define.OPR.Tag_OPR_Play_State] == 0 && !reload)
                {
                    // With play state 0 and no reload needed, the existing view is kept and only
                    // its mode and rows are updated.
                    SetViewOcxMode(tab);
                    SyncRowsToView(tab);
                }
                else
                {
                    // Any other case, including a required reload, resets the viewer and rebuilds
                    // the pages from scratch.
                    pageIndexes[(int)define.OPR.Tag_OPR_Play_State] = (int)define.OPR.Con_OPR_Play_Initial;
                    ResetViewerState();
                    InitializePages();
                }
                // The animation starts after every real-mode branch, including tab 0.
                StartAnimation();
            }
            else
            {
                // Outside real mode, no viewer work is done; only CurrentMode is updated from the
                // tab and subIndex.
                int layoutIndex = ComputeLayoutIndex(tab, subIndex);
                CurrentMode = layoutIndex;
            }
            return (int)define.Err.Con_Err_Success;
        }
        /// <summary>
        /// Always returns Con_Err_Success.
        /// </summary>
        private int GetDefaultValue()
        {
            return (int)define.Err.Con_Err_Success;
        }
        private void Window_LocationChanged(object sender, EventArgs e)
        {
            // Moves in which either coordinate equals -32000 or -8 are ignored.
            if (this.Left != -32000 && this.Top != -32000 && this.Left != -8 && this.Top != -8)
            {
                int i = GetDefaultValue();
            }
        }
        private void treeView1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A click directly on an item: left opens treeItemMenu and closes folderContextMenu,
            // while right only selects the item and leaves the menu to MouseRightButtonUp.
            if (e.OriginalSource is TreeViewItem)
            {
                if (e.ChangedButton == MouseButton.Left)
                {
                    this.treeItemMenu.IsOpen = true;
                    this.folderContextMenu.IsOpen = false;
                }
                else if (e.ChangedButton == MouseButton.Right)
                {
                    (e.OriginalSource as TreeViewItem).IsSelected = true;
                    return;
                }
            }
            else
            {
                // A click elsewhere is assumed to land on the TextBlock or Image inside an item's
                // StackPanel, so the code walks two parents up. If both casts throw, item remains
                // this new detached TreeViewItem and the tree's selection is unchanged.
                TreeViewItem item = new TreeViewItem();
                try
                {
                    item = (TreeViewItem)((StackPanel)((TextBlock)e.OriginalSource).Parent).Parent;
                }
                catch (Exception)
                {
                    try
                    {
                        item = (TreeViewItem)((StackPanel)((Image)e.OriginalSource).Parent).Parent;
                    }
                    catch (Exception)
                    {
                    }
                }
                item.IsSelected = true;
            }
        }
        private void treeView1_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Both menus are placed at the mouse point with a 10-unit offset before the device
            // type decides which one opens.
            this.treeItemMenu.HorizontalOffset = 10.0;
            this.treeItemMenu.VerticalOffset = 10.0;
            this.treeItemMenu.Placement = PlacementMode.MousePoint;
            this.folderContextMenu.HorizontalOffset = 10.0;
            this.folderContextMenu.VerticalOffset = 10.0;
            this.folderContextMenu.Placement = PlacementMode.MousePoint;
            // The device type of the selection under basePath chooses the menu: Camera opens
            // treeItemMenu, Dome opens folderContextMenu, and any other type opens neither.
            switch (Convert.ToInt32(GetSelectionPart(this.basePath, (int)Tag_Device.tag_table_DevType)))
            {
                case (int)define.TypeVideoServer.eVrs_DVR_Camera:
                    {
                        this.treeItemMenu.IsOpen = true;
                        return;
                    }
                case (int)define.TypeVideoServer.eVrs_DVR_Dome:
                    {
                        this.folderContextMenu.IsOpen = true;
                        return;
                    }
            }
        }
    }
}

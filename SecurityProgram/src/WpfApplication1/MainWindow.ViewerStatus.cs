/*
 * Handles status events from the viewer control m_view_ocx and keeps this window's viewer state in
 * step with them. The event handler branches on e.nType. One branch records the event data and
 * refreshes zoom and device settings. One sets the close menu item's visibility and may open
 * tabContextMenu. One toggles the view mode under a wait cursor, and one routes on the active
 * tab's info to different refresh handlers. The arrays pageIndexes, pageRows and channelNames are
 * shared with MouseRightClick and ApplyViewState, and pageRows and channelNames are indexed by
 * grid number. ApplyViewState gathers a grid's connection fields from pageRows and deviceInfo
 * before handing them to m_view_ocx.
 */
using WpfApplication1;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms;
using MahApps.Metro.Controls;
using App.Holders;

namespace WpfApplication1
{
    /// 
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// 
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Compares e.nType against a series of ConstantTable values and runs the first branch that
        /// matches. Four of these branches only return, so those status types are accepted and
        /// ignored.
        /// </summary>
        public void m_view_ocx_ViewerStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStatusEvent e)
        {
            if (e.nType == ConstantTable.Get(9288))
            {
                // When loadState matches, the view state is updated and a modal message box is
                // shown. The rest of this branch only continues after the box is dismissed.
                if (loadState == ConstantTable.Get(9292))
                {
                    UpdateViewState(ConstantTable.Get(9296) != 0);
                    System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(this, InstanceHolder36.Invoke());
                }

                // The pageIndexes slot takes e.nData in every mode except the one tested here, so
                // in that mode it keeps its earlier value.
                if (CurrentMode != ConstantTable.Get(9300))
                {
                    pageIndexes[ConstantTable.Get(9304)] = e.nData;
                }

                int nLock = SingletonHolder45.Call(m_view_ocx, e.nData);

                // InstanceHolder002 is applied twice to the same snapshot, once for the zoom
                // display and once for lastResult. ApplyDeviceSettings then runs last with the raw
                // event data.
                DeviceSnapshot snapshot = FindOrCreatePage();
                ShowZoomState(InstanceHolder002.Call(snapshot));
                lastResult = InstanceHolder002.Call(snapshot);
                ApplyDeviceSettings(e.nData);

                return;
            }
            else if (e.nType == ConstantTable.Get(9308))
            {
                // With no active tab, the close menu item gets one visibility value. Otherwise it
                // gets one of two values, decided by whether ValueHolder054 returns 0 for the
                // tab's tvItem. When it returns 0, the handler stops before any context menu
                // check.
                CloseableTabItem video_grid = FindActiveTab();
                if ((object)video_grid == null)
                {
                    SingletonHolder121.Call(closeMenuItem, (System.Windows.Visibility)(byte)ConstantTable.Get(9312));
                }
                else
                {
                    if (ValueHolder054.Invoke(StringTable.Get(6931), video_grid.tvItem) == 0)
                    {
                        SingletonHolder121.Call(closeMenuItem, (System.Windows.Visibility)(byte)ConstantTable.Get(9316));
                        return;
                    }
                    SingletonHolder121.Call(closeMenuItem, (System.Windows.Visibility)(byte)ConstantTable.Get(9320));
                }
                // pageRows is indexed directly by e.nData, so the event data has to be a valid
                // grid index. A null row skips the context menu entirely.
                if (pageRows[e.nData] != null)
                {
                    if (!SingletonHolder103.Invoke(pageRows[e.nData][ConstantTable.Get(9324)]))
                    {
                        if (ValueHolder054.Invoke(pageRows[e.nData][ConstantTable.Get(9328)], StringTable.Get(7681)) != 0)
                        {
                            // The placement mode is set on tabContextMenu before
                            // SingletonHolder932 is called with it.
                            ValueHolder052.Call(tabContextMenu, (System.Windows.Controls.Primitives.PlacementMode)ConstantTable.Get(9332));
                            SingletonHolder932.Invoke(tabContextMenu, ConstantTable.Get(9336) != 0);
                            return;
                        }
                    }
                }
            }
            else if (e.nType == ConstantTable.Get(9340))
            {
                return;
            }
            else if (e.nType == ConstantTable.Get(9344))
            {
                return;
            }
            else if (e.nType == ConstantTable.Get(9348))
            {
                return;
            }
            else if (e.nType == ConstantTable.Get(9352))
            {
                return;
            }
            else if (e.nType == ConstantTable.Get(9356))
            {
                // Setting Cursor back to null afterwards lets the window use its default cursor
                // again.
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // When this pageIndexes slot is 0, the current command is saved into lastCommand
                // and a fixed mode is applied. Otherwise the saved lastCommand is reapplied, so
                // repeated events alternate between the fixed mode and the saved one.
                if (pageIndexes[ConstantTable.Get(9360)] == 0)
                {
                    lastCommand = (int)InstanceHolder084.Get(pageIndexes[ConstantTable.Get(9364)]);
                    ApplyViewMode(ConstantTable.Get(9368));
                }
                else
                {
                    ApplyViewMode(lastCommand);
                }
                this.Cursor = null;
                return;
            }
            else if (e.nType == ConstantTable.Get(9372))
            {
                // The event data is stored first, then the active tab's info decides the path. One
                // tab value calls InstanceHolder1392. Another calls InstanceHolder144 and then
                // picks RefreshView or ConfigureView from a part of basePath.
                pageIndexes[ConstantTable.Get(9376)] = e.nData;
                string[] tabInfo = GetActiveTabInfo();
                if (ValueHolder054.Invoke(tabInfo[ConstantTable.Get(9380)], StringTable.Get(6931)) == 0)
                {
                    InstanceHolder1392.Invoke(this, null, null);
                    return;
                }
                if (ValueHolder054.Invoke(tabInfo[ConstantTable.Get(9384)], StringTable.Get(6939)) == 0)
                {
                    InstanceHolder144.Invoke(this, null, null);
                    if (ValueHolder054.Invoke(GetSelectionPart(basePath, ConstantTable.Get(9388)), StringTable.Get(21824)) == 0)
                    {
                        RefreshView();
                        return;
                    }
                    ConfigureView(e.nData);
                    return;
                }
                // Any other tab acts on the selected tree item, chosen by a part of dragData. One
                // value passes the item itself and another passes what InstanceHolder89 returns
                // for it.
                System.Windows.Controls.TreeViewItem treeItem = selectedTreeItem;
                string selectionPart = GetSelectionPart(dragData[ConstantTable.Get(9392)], ConstantTable.Get(9396));
                if (ValueHolder054.Invoke(selectionPart, StringTable.Get(6936)) == 0)
                {
                    SingletonHolder23.Invoke(this, treeItem, null);
                    return;
                }
                if (ValueHolder054.Invoke(selectionPart, StringTable.Get(22166)) == 0)
                {
                    SingletonHolder23.Invoke(this, InstanceHolder89.Invoke(treeItem), null);
                }
            }
        }

        /// <summary>
        /// Runs InitializeViewer2, then RefreshView, then InstanceHolder1272 on this window, in
        /// that order.
        /// </summary>
        private void InitializeView()
        {
            InitializeViewer2();
            RefreshView();
            InstanceHolder1272.Invoke(this, null, null);
        }

        /// <summary>
        /// Walks flags and, for each entry whose converted value equals a ConstantTable value,
        /// appends prefix plus a number formatted with StringTable.Get(4122). Whether a separator
        /// follows an entry depends only on its position in the walk, not on whether a later entry
        /// also matches.
        /// </summary>
        private string BuildDelimitedString(char[] flags, int mode = 0)
        {
            string prefix = StringTable.Get(22169);
            string result = "";
            if (mode == 0)
            {
                // In mode 0, index starts from flags.Length minus a constant and is stepped down
                // by subtraction. The printed number comes from the separate counter number, which
                // changes on every step whether or not the entry matched.
                int number = ConstantTable.Get(9400);
                for (int index = flags.Length - ConstantTable.Get(9404); index >= ConstantTable.Get(9428); index -= ConstantTable.Get(9424))
                {
                    if (SingletonHolder40.Invoke(ValueHolder138.Invoke(flags[index])) == ConstantTable.Get(9408))
                    {
                        result = InstanceHolder036.Invoke(result, prefix, Kame.Invoke(StringTable.Get(4122), (object)number));
                        if (index - ConstantTable.Get(9412) >= ConstantTable.Get(9416))
                        {
                            result = SingletonHolder53.Invoke(result, StringTable.Get(22174));
                        }
                    }
                    number += ConstantTable.Get(9420);
                }
            }
            else
            {
                // In any other mode, index is stepped upward through flags, and the printed number
                // is the index plus a ConstantTable offset.
                for (int index = ConstantTable.Get(9432); index < flags.Length; index += ConstantTable.Get(9448))
                {
                    if (SingletonHolder40.Invoke(ValueHolder138.Invoke(flags[index])) == ConstantTable.Get(9436))
                    {
                        result = InstanceHolder036.Invoke(result, prefix, Kame.Invoke(StringTable.Get(4122), (object)(index + ConstantTable.Get(9440))));
                        if (index < flags.Length - ConstantTable.Get(9444))
                        {
                            result = SingletonHolder53.Invoke(result, StringTable.Get(22174));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Acts only when the pageIndexes slot is 0 or equals the given ConstantTable value. It
        /// also requires the value SingletonHolder38 reads from the new size to differ from the one
        /// read from the previous size. Both branches then call SingletonHolder1010 and
        /// SingletonHolder04 in that order.
        /// </summary>
        private void Main_expander_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            if (pageIndexes[ConstantTable.Get(9452)] == 0)
            {
                System.Windows.Size newSize = InstanceHolder063.Call(e);
                double newValue = SingletonHolder38.Invoke(ref newSize);
                System.Windows.Size previousSize = SingletonHolder91.Call(e);
                if (newValue != SingletonHolder38.Invoke(ref previousSize))
                {
                    SingletonHolder1010.Invoke(this, null, null);
                    SingletonHolder04.Invoke(this, null, null);
                    return;
                }
            }
            else if (pageIndexes[ConstantTable.Get(9456)] == ConstantTable.Get(9460))
            {
                System.Windows.Size newSize = InstanceHolder063.Call(e);
                double newValue = SingletonHolder38.Invoke(ref newSize);
                System.Windows.Size previousSize = SingletonHolder91.Call(e);
                if (newValue != SingletonHolder38.Invoke(ref previousSize))
                {
                    SingletonHolder1010.Invoke(this, null, null);
                    SingletonHolder04.Invoke(this, null, null);
                }
            }
        }
        #region devicemenu
        /// <summary>
        /// Without an active tab, a message is shown and nothing else happens. The tab match tested
        /// next also ends the handler early.
        /// </summary>
        private void MouseRightClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CloseableTabItem video_grid = FindActiveTab();
            if ((object)video_grid == null)
            {
                DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(22179));
                return;
            }
            if (ValueHolder054.Invoke(StringTable.Get(6931), video_grid.tvItem) == 0)
            {
                return;
            }

            // The sender is cast directly to Window, so attaching this handler to anything else
            // throws InvalidCastException.
            System.Windows.Window window = ((System.Windows.Window)(sender));
            // The grid number is read from the window and used as the index into pageRows and
            // channelNames.
            int gridnumber = SingletonHolder40.Invoke(InstanceHolder0262.Call(window));

            // The grid's row is replaced with a fresh array and its channel name cleared before
            // the device check. Later handlers therefore see no earlier values for this grid.
            pageRows[gridnumber] = new string[ConstantTable.Get(9464)];
            channelNames[gridnumber] = null;

            string[] checkImageState = Get_Device_Info();
            if (SingletonHolder40.Invoke(checkImageState[ConstantTable.Get(9468)]) == ConstantTable.Get(9472))
            {
                CheckDeviceStatus(sender, gridnumber);
            }
        }
        #endregion

        /// <summary>
        /// Always runs InitializeViewer2 first. Command 0 gathers connection fields for a grid
        /// taken from grids and passes them to m_view_ocx through SharedHolder077. The other
        /// handled command calls SingletonHolder492 for the grid. Both set currentLayout and
        /// activePage before calling the control.
        /// </summary>
        private void ApplyViewState(int command, int[] grids)
        {
            InitializeViewer2();
            if (command == 0)
            {
                string IP = null;
                string ID = null;
                string password = null;
                string cam_number = null;
                int cam_type = ConstantTable.Get(9476);
                // A missing row, or a row whose tested field ValueHolder144 matches against the
                // empty string, gives empty strings for every field and a fallback camera type.
                // The same shape is used when the channel or device state checks fail.
                if (pageRows[grids[ConstantTable.Get(9488)]] == null || ValueHolder144.Invoke(pageRows[grids[ConstantTable.Get(9480)]][ConstantTable.Get(9484)], ""))
                {
                    string empty = "";
                    cam_number = empty;
                    password = empty;
                    ID = empty;
                    IP = empty;
                    cam_type = ConstantTable.Get(9492);
                }
                else if (GetChannelState(SingletonHolder40.Invoke(pageRows[grids[ConstantTable.Get(9496)]][ConstantTable.Get(9500)])) == ConstantTable.Get(9504))
                {
                    string[] state = SharedHolder052.Call(deviceInfo, SingletonHolder40.Invoke(pageRows[grids[ConstantTable.Get(9508)]][ConstantTable.Get(9512)]), ConstantTable.Get(9516), ConstantTable.Get(9520) != 0);
                    if (SingletonHolder40.Invoke(state[ConstantTable.Get(9524)]) != 0)
                    {
                        string[][] Chstate = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(pageRows[grids[ConstantTable.Get(9528)]][ConstantTable.Get(9532)]));
                        // Calls Vortex again after each pause through Wren until it returns a
                        // non-null array with the tested entry set, or the loop bound is reached.
                        for (int retry = ConstantTable.Get(9536); retry < ConstantTable.Get(9556); retry += ConstantTable.Get(9552))
                        {
                            if (Chstate != null && Chstate[ConstantTable.Get(9540)] != null)
                            {
                                break;
                            }
                            Wren.Invoke(ConstantTable.Get(9544));
                            Chstate = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(pageRows[grids[ConstantTable.Get(9528)]][ConstantTable.Get(9548)]));
                        }
                        // If the channel state is still missing after the retries, a message is
                        // shown and nothing is sent to the viewer.
                        if (Chstate == null || Chstate[ConstantTable.Get(9560)] == null)
                        {
                            DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(22083));
                            return;
                        }
                        IP = state[ConstantTable.Get(9564)];
                        cam_type = SingletonHolder40.Invoke(state[ConstantTable.Get(9568)]);
                        ID = state[ConstantTable.Get(9572)];
                        password = state[ConstantTable.Get(9576)];
                        // The camera number is read from a different column of the channel's
                        // Chstate row, depending on the pageIndexes slot and the display mode.
                        if (pageIndexes[ConstantTable.Get(9580)] == ConstantTable.Get(9584)
                            && GetDisplayMode(ConstantTable.Get(9588)) == ConstantTable.Get(9592))
                        {
                            cam_number = Chstate[SingletonHolder40.Invoke(pageRows[grids[ConstantTable.Get(9596)]][ConstantTable.Get(9600)])][ConstantTable.Get(9604)];
                        }
                        else
                        {
                            cam_number = Chstate[SingletonHolder40.Invoke(pageRows[grids[ConstantTable.Get(9608)]][ConstantTable.Get(9612)])][ConstantTable.Get(9616)];
                        }
                    }
                    else
                    {
                        IP = "";
                        ID = "";
                        password = "";
                        cam_number = "";
                        cam_type = ConstantTable.Get(9620);
                    }
                }
                else
                {
                    IP = "";
                    ID = "";
                    password = "";
                    cam_number = "";
                    cam_type = ConstantTable.Get(9624);
                }

                currentLayout = ConstantTable.Get(9628);
                activePage = ConstantTable.Get(9632);
                // When the grid's row is null, the grid value itself is passed as the channel
                // argument in place of the row's parsed field.
                int nReturn = SharedHolder077.Call(m_view_ocx, grids[ConstantTable.Get(9636)], pageRows[grids[ConstantTable.Get(9640)]] == null ? grids[ConstantTable.Get(9636)] : SingletonHolder40.Invoke(pageRows[grids[ConstantTable.Get(9640)]][ConstantTable.Get(9644)]), IP, cam_number, cam_type, ID, password);
                int nReturn1 = InstanceHolder0242.Call(m_view_ocx, ConstantTable.Get(9648));
                return;
            }
            if (command == ConstantTable.Get(9652))
            {
                currentLayout = ConstantTable.Get(9656);
                activePage = ConstantTable.Get(9660);
                int nReturn = SingletonHolder492.Call(m_view_ocx, grids[ConstantTable.Get(9664)]);
            }
        }
    }
}

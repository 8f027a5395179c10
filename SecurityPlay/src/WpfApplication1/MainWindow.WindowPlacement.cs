/*
 * Places native child windows over the main window's page layout, switches the active page, and
 * fills display slots when a device is dragged from a tree onto a child window. ReorderTabs and
 * FindDropIndex both compute a window count with BuildPatternPoints and then position entries of
 * Windows through PlaceChildWindow. PlaceChildWindow takes its handle from InteropHelpers and its
 * geometry from Rects, so those arrays must be filled at the same index as Windows.
 * Window_LocationChanged calls FindDropIndex on every move that passes its checks, so the child
 * windows follow the main window. The drag path starts from DeviceTree in treeView1_MouseMove and
 * ends in Child_Window_Drop, which writes pageRows, TitleBlocks, ValueBlocks and Labels.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Singletons;
using System.Windows.Interop;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        private int ReorderTabs(int pageIndex, int channel, bool isDrop = false)
        {
            // Returns early only when all four conditions hold: the page is unchanged, the
            // ChannelFlags entry matches, this is not a drop, and volumeLevel already equals
            // RowStride. Any one difference forces a full re-layout.
            if (PageIndex == pageIndex)
                if (ChannelFlags[IntConstants.Get(5468)] == IntConstants.Get(5472) && !isDrop && volumeLevel == RowStride)
                    return IntConstants.Get(5476);

            SyncItemStates();
            // Recording RowStride here lets a repeat call with the same page and stride take the
            // early return above.
            volumeLevel = RowStride;

            if (ChannelFlags[IntConstants.Get(5480)] == IntConstants.Get(5484))
            {
                StartWorker(IntConstants.Get(5488), IntConstants.Get(5492));
                // currentScreenIndex is derived from the requested page before PageIndex is
                // overwritten. The tab loop below then reads the new PageIndex.
                currentScreenIndex = GetStatusIconId(pageIndex);
                PageIndex = pageIndex;

                int i = IntConstants.Get(5496);
                while (i < mainTabControl.Items.Count)
                {
                    // Each item is cast directly, so an item of any other type in mainTabControl
                    // throws InvalidCastException.
                    CloseableTabItem cs = (CloseableTabItem)mainTabControl.Items.GetItemAt(i);
                    if (TabItemCheck.Invoke(cs))
                    {
                        // Only tabs accepted by TabItemCheck get a layout, which is rebuilt from
                        // the new PageIndex.
                        cs.layout = SingletonHolder004.Call(PageIndex);
                    }
                    i += IntConstants.Get(5500);
                }

                if (pageIndex == IntConstants.Get(5504))
                {
                    RefreshPage();
                    ChannelFlags[IntConstants.Get(5508)] = IntConstants.Get(5512);
                }
                else
                {
                    ChannelFlags[IntConstants.Get(5516)] = IntConstants.Get(5520);
                    CloseViewIfOpen();
                    ApplyViewMode(pageIndex);
                    // UpdatePages runs only when CurrentPageText exists, so this path works before
                    // that text is set.
                    if (CurrentPageText != null)
                        UpdatePages();
                }
                HandleStateChange(IntConstants.Get(5524));
                Offset = IntConstants.Get(5528);
            }
            else
            {
                PageIndex = pageIndex;
                int i = IntConstants.Get(5532);
                // The count returned here becomes both currentScreenIndex and the upper bound of
                // the placement loop below.
                int channels = BuildPatternPoints(pageIndex, channel);
                currentScreenIndex = channels;

                i = IntConstants.Get(5536);
                for (; i < IntConstants.Get(5544); i += IntConstants.Get(5540))
                {
                    // This loop covers a fixed range of Windows, not just the current count, and
                    // null slots are skipped.
                    if (Windows[i] != null)
                        SingletonHolder1182.Invoke(Windows[i]);
                }

                // For this page with a channel given, only that channel's window is placed.
                // channel must therefore be a valid index into Windows, InteropHelpers and Rects.
                if (pageIndex == IntConstants.Get(5548) && channel != IntConstants.Get(5552))
                {
                    i = channel;
                    if (!isLoggedIn)
                        SingletonHolder013.Invoke(Windows[i]);
                    Boolean liveflag = PlaceChildWindow(i, (uint)IntConstants.Get(5556));
                }
                else if (currentScreenIndex == IntConstants.Get(5560))
                {
                    // In the single-screen case, the window to show comes from ChannelFlags rather
                    // than from the channel argument.
                    i = ChannelFlags[IntConstants.Get(5564)];
                    if (!isLoggedIn)
                        SingletonHolder013.Invoke(Windows[i]);
                    Boolean liveflag = PlaceChildWindow(i, (uint)IntConstants.Get(5568));
                }
                else
                {
                    i = IntConstants.Get(5572);
                    // Places each window up to the count from BuildPatternPoints. When the user is
                    // not logged in, each one first goes through SingletonHolder013.
                    for (; i < channels; i += IntConstants.Get(5580))
                    {
                        if (!isLoggedIn)
                            SingletonHolder013.Invoke(Windows[i]);
                        Boolean liveflag = PlaceChildWindow(i, (uint)IntConstants.Get(5576));
                    }
                }
            }
            return IntConstants.Get(5584);
        }

        private bool PlaceChildWindow(int index, uint flags)
        {
            // The native handle comes from the WindowInteropHelper stored at the same index as the
            // Rects entry.
            IntPtr hwnd = ((WindowInteropHelper)InteropHelpers[index]).Handle;
            IntPtr insertAfter = IntPtr.Zero;
            // x, y, width and height are each read from Rects[index] and converted by Beacon.Call
            // before being passed to SetWindowPos. Two separate points are taken for x and y.
            Point ptFirst = SingletonHolder0482.Call(ref Rects[index]);
            int x = Beacon.Call(SingletonHolder018.Call(ref ptFirst));
            Point ptSecond = SingletonHolder0482.Call(ref Rects[index]);
            return SetWindowPos(hwnd, insertAfter, x,
                Beacon.Call(VioletSlot.Call(ref ptSecond)),
                Beacon.Call(SingletonHolder1203.Call(ref Rects[index])),
                Beacon.Call(SingletonHolder048.Call(ref Rects[index])),
                flags);
        }

        private int FindDropIndex()
        {
            // With no hostGrid there is nothing to align to, so the method returns without
            // touching any window.
            if (hostGrid == null)
                return IntConstants.Get(5588);

            if ((byte)SingletonHolder106.Invoke(hostGrid) != IntConstants.Get(5592))
            {
                // Window positions are recomputed for the current PageIndex only when the byte
                // read from hostGrid differs from the constant.
                int channels = BuildPatternPoints(PageIndex, IntConstants.Get(5596));
                int i = IntConstants.Get(5600);
                if (currentScreenIndex == IntConstants.Get(5604))
                {
                    i = ChannelFlags[IntConstants.Get(5608)];
                    // SingletonHolder013 runs only for windows that SingletonHolder1243 rejects.
                    // Every window in this branch is placed regardless.
                    if (!SingletonHolder1243.Invoke(Windows[i]))
                    {
                        SingletonHolder013.Invoke(Windows[i]);
                    }
                    Boolean liveflag = PlaceChildWindow(i, (uint)IntConstants.Get(5612));
                }
                else
                {
                    i = IntConstants.Get(5616);
                    for (; i < currentScreenIndex; i += IntConstants.Get(5624))
                    {
                        if (!SingletonHolder1243.Invoke(Windows[i]))
                        {
                            SingletonHolder013.Invoke(Windows[i]);
                        }
                        Boolean liveflag = PlaceChildWindow(i, (uint)IntConstants.Get(5620));
                    }
                }
            }
            return IntConstants.Get(5628);
        }

        private void Window_LocationChanged(object sender, EventArgs e)
        {
            // Child windows are repositioned only when Left and Top both differ from all four
            // stored state values.
            if (this.Left != IntConstants.GetState(5632) && this.Top != IntConstants.GetState(5640))
            {
                if (this.Left != IntConstants.GetState(5648))
                {
                    if (this.Top != IntConstants.GetState(5656))
                    {
                        var EF = FindDropIndex();
                    }
                }
            }
        }

        private void treeView1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            MouseButton mouse = e.ChangedButton;
        }

        private void treeView1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Source is TreeViewItem)
                {
                    // A drag begins only when the event comes from a TreeViewItem and the mouse
                    // state read from the event matches the constant.
                    if ((int)MouseActionReader.Invoke(e) == IntConstants.Get(5664))
                    {
                        // DragDrop.DoDragDrop blocks until the drop finishes, so Child_Window_Drop
                        // runs before this call returns.
                        var efffect = DragDrop.DoDragDrop(DeviceTree, SingletonHolder034.Invoke(DeviceTree), (DragDropEffects)IntConstants.Get(5668));
                    }
                }
            }
            catch (Exception) { }
        }

        private void Child_Window_Drop(object sender, DragEventArgs e)
        {
            Window window = (Window)sender;
            // z is the first display slot to fill, taken from the window that received the drop.
            int z = Convert.ToInt32(WillowToken.Invoke(SenderWindowGetter.Invoke(window)));
            if (string.Compare(DeviceNames[IntConstants.Get(5672)], ResourceLookup.GetString(9822)) == 0)
            {
                // In this branch the device name matches the resource string. views supplies the
                // item count, and views1 supplies one value row per item.
                String[] views = deviceInfo.get_device_info(Convert.ToInt32(Convert.ToInt32(DeviceNames[IntConstants.Get(5676)])), Convert.ToInt32(IntConstants.Get(5680)), IntConstants.Get(5684) != 0);
                String[][] views1 = KestrelBeacon.Invoke(deviceInfo, Convert.ToInt32(DeviceNames[IntConstants.Get(5688)]));

                int i = IntConstants.Get(5692);
                // Fills consecutive slots from z and stops at the slot limit. For example, with z
                // at 14, a limit of 16 and i taking 0, 1, 2, only slots 14 and 15 are written.
                while (i < Convert.ToInt32(views[IntConstants.Get(5728)]) && i + z < IntConstants.Get(5732))
                {
                    pageRows[z + i] = new String[IntConstants.Get(5696)];
                    pageRows[z + i][IntConstants.Get(5700)] = ResourceLookup.GetString(9845);
                    pageRows[z + i][IntConstants.Get(5704)] = DeviceNames[IntConstants.Get(5708)];
                    pageRows[z + i][IntConstants.Get(5712)] = i.ToString();
                    TitleBlocks[z + i].Text = DeviceNames[IntConstants.Get(5716)];
                    ValueBlocks[z + i].Text = views1[i][IntConstants.Get(5720)];
                    Labels[z + i] = ResourceLookup.GetString(9845);
                    i += IntConstants.Get(5724);
                }
            }
            else if (string.Compare(DeviceNames[IntConstants.Get(5736)], null) != 0)
            {
                pageRows[z] = new String[IntConstants.Get(5740)];
                TitleBlocks[z].Text = DeviceNames[IntConstants.Get(5744)];
                ValueBlocks[z].Text = DeviceNames[IntConstants.Get(5748)];
                Labels[z] = DeviceNames[IntConstants.Get(5752)];
                pageRows[z][IntConstants.Get(5756)] = DeviceNames[IntConstants.Get(5760)];
                pageRows[z][IntConstants.Get(5764)] = DeviceNames[IntConstants.Get(5768)];
                pageRows[z][IntConstants.Get(5772)] = DeviceNames[IntConstants.Get(5776)];
            }
            // The reported drop effect is set on both branches, even when neither branch wrote a
            // slot.
            e.Effects = (DragDropEffects)IntConstants.Get(5780);
        }
    }
}

/*
 * Loads one of two layouts into the window's per-row state and controls the window's viewer state.
 * LoadDocument picks a branch by comparing layoutName with two table strings, sets the left pane's
 * size and the visibility of three panes, and refills pageRows and channelNames from deviceInfo.
 * It then stores viewMode in pageIndex and runs InitializePages before ApplyViewMode, turning any
 * exception from them into a status code. ShowLoadedState and ShowLoadingState switch contentGrid
 * and ViewerGrid and call into m_view_ocx when it exists. The release helpers null their fields
 * after use, so later null checks skip them.
 */
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using AxViewOCXLib;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        private int LoadDocument(string layoutName, int index, int viewMode)
        {
            // The labels and clickStep are reset before any early return, so even a rejected
            // layout leaves them cleared.
            ValueHolder022.Call(titleLabel, "");
            ValueHolder022.Call(DetailLabel, "");
            clickStep = ConstantTable.Get(11020);
            int ret;

            if (layoutName == null)
            {
                // A null layout returns the same code as an unrecognised layout at the final else.
                return ConstantTable.Get(11320);
            }

            if (ValueHolder144.Invoke(layoutName, StringTable.Get(6931)))
            {
                // The info array from deviceInfo supplies both the channel count used to choose
                // the pane sizes and the slot count used further down.
                string[] info = SharedHolder052.Call(deviceInfo, index, ConstantTable.Get(11024), ConstantTable.Get(11028) != 0);
                int channelCount = SingletonHolder40.Invoke(info[ConstantTable.Get(11032)]);

                // The thresholds are tested in order, so a count above the first threshold takes
                // this branch even if it also exceeds the second. Each branch sets one GridLength
                // on the value reached from leftPane and a visibility on each of three panes.
                if (channelCount > ConstantTable.Get(11036))
                {
                    Karst.Invoke(SingletonHolder86.Invoke(SingletonHolder862.Invoke(leftPane), ConstantTable.Get(11040)), new GridLength(ConstantTable.GetDouble(11044)));
                    SingletonHolder121.Call(CenterPane, (Visibility)ConstantTable.Get(11052));
                    SingletonHolder121.Call(RightPane, (Visibility)ConstantTable.Get(11056));
                    SingletonHolder121.Call(bottomPane, (Visibility)ConstantTable.Get(11060));
                }
                else if (channelCount > ConstantTable.Get(11064))
                {
                    Karst.Invoke(SingletonHolder86.Invoke(SingletonHolder862.Invoke(leftPane), ConstantTable.Get(11068)), new GridLength(ConstantTable.GetDouble(11072)));
                    SingletonHolder121.Call(CenterPane, (Visibility)ConstantTable.Get(11080));
                    SingletonHolder121.Call(RightPane, (Visibility)ConstantTable.Get(11084));
                    SingletonHolder121.Call(bottomPane, (Visibility)ConstantTable.Get(11088));
                }
                else
                {
                    Karst.Invoke(SingletonHolder86.Invoke(SingletonHolder862.Invoke(leftPane), ConstantTable.Get(11092)), new GridLength(ConstantTable.GetDouble(11096)));
                    SingletonHolder121.Call(CenterPane, (Visibility)ConstantTable.Get(11104));
                    SingletonHolder121.Call(RightPane, (Visibility)ConstantTable.Get(11108));
                    SingletonHolder121.Call(bottomPane, (Visibility)ConstantTable.Get(11112));
                }

                // These are assigned before the zero check below, so they stay changed even when
                // that check returns early.
                activePage = index;
                currentLayout = ConstantTable.Get(11116);

                // When this info entry parses to zero, the method returns before pageRows is
                // cleared, so the previous rows are kept.
                if (SingletonHolder40.Invoke(info[ConstantTable.Get(11120)]) == 0)
                {
                    return ConstantTable.Get(11204);
                }

                // channelNames is indexed by the same row, so it needs at least pageRows.Length
                // entries.
                for (int row = ConstantTable.Get(11124); row < pageRows.Length; row += ConstantTable.Get(11128))
                {
                    pageRows[row] = null;
                    channelNames[row] = StringTable.Get(7681);
                }

                // The first fetch uses index itself. Each retry logs the prefix and attempt
                // number, calls Wren, then fetches again with ValueHolder039.Invoke(index).
                string[][] pages = Vortex.Call(deviceInfo, index);
                for (int attempt = ConstantTable.Get(11132); attempt < ConstantTable.Get(11156); attempt += ConstantTable.Get(11152))
                {
                    // The success test sits at the top of the loop, so the result of the last
                    // retry is only checked by the test after the loop.
                    if (pages != null && pages[ConstantTable.Get(11136)] != null && pages[ConstantTable.Get(11140)] != null)
                    {
                        break;
                    }

                    string prefix = StringTable.Get(22727);
                    int step = attempt + ConstantTable.Get(11144);
                    InstanceHolder067.Invoke(InstanceHolder036.Invoke(prefix, step.ToString(), StringTable.Get(3310)));
                    Wren.Invoke(ConstantTable.Get(11148));

                    pages = Vortex.Call(deviceInfo, ValueHolder039.Invoke(index));
                }

                // After the retries are used up, the failure is logged, reported through
                // DualHolder062 with this window, and the method returns before any slot is
                // filled.
                if (pages == null || pages[ConstantTable.Get(11160)] == null || pages[ConstantTable.Get(11164)] == null)
                {
                    InstanceHolder067.Invoke(StringTable.Get(22867));
                    DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(23069));
                    return ConstantTable.Get(11168);
                }

                // The slot count from info is also capped by a table constant, so a larger count
                // from the device cannot run past that cap.
                for (int slot = ConstantTable.Get(11172);
                     slot < SingletonHolder40.Invoke(info[ConstantTable.Get(11196)]) && slot < ConstantTable.Get(11200);
                     slot += ConstantTable.Get(11192))
                {
                    pageRows[slot] = new string[ConstantTable.Get(11176)];
                    pageRows[slot][ConstantTable.Get(11180)] = StringTable.Get(7681);
                    // Each filled slot records the page index and its own slot number as text, so
                    // index 3 gives slot 0 the values "3" and "0".
                    pageRows[slot][ConstantTable.Get(11184)] = index.ToString();
                    pageRows[slot][ConstantTable.Get(11188)] = slot.ToString();
                    channelNames[slot] = StringTable.Get(7681);
                }
            }
            else if (ValueHolder144.Invoke(layoutName, StringTable.Get(6939)))
            {
                Karst.Invoke(SingletonHolder86.Invoke(SingletonHolder862.Invoke(leftPane), ConstantTable.Get(11208)), new GridLength(ConstantTable.GetDouble(11212)));
                SingletonHolder121.Call(CenterPane, (Visibility)ConstantTable.Get(11220));
                SingletonHolder121.Call(RightPane, (Visibility)ConstantTable.Get(11224));
                SingletonHolder121.Call(bottomPane, (Visibility)ConstantTable.Get(11228));

                string[][] channels = SingletonHolder15.Apply(deviceInfo, index);
                // In this layout currentLayout takes index and activePage takes a constant, the
                // reverse of the first branch.
                activePage = ConstantTable.Get(11232);
                currentLayout = index;

                // A channel list at or below this length returns before pageRows is cleared, so
                // the old rows are kept.
                if (channels.Length <= ConstantTable.Get(11240))
                {
                    return ConstantTable.Get(11316);
                }

                for (int row = ConstantTable.Get(11244); row < pageRows.Length; row += ConstantTable.Get(11248))
                {
                    pageRows[row] = null;
                    channelNames[row] = StringTable.Get(7681);
                }

                // Each row reads channels[row], so channels needs at least as many entries as
                // pageRows.
                for (int row = ConstantTable.Get(11252); row < pageRows.Length; row += ConstantTable.Get(11312))
                {
                    pageRows[row] = new string[ConstantTable.Get(11256)];
                    pageRows[row][ConstantTable.Get(11260)] = StringTable.Get(7681);

                    // If either parsed field is below its bound, the row gets only placeholder
                    // text and no deviceInfo calls are made.
                    if (SingletonHolder40.Invoke(channels[row][ConstantTable.Get(11264)]) < ConstantTable.Get(11268)
                        || SingletonHolder40.Invoke(channels[row][ConstantTable.Get(11272)]) < ConstantTable.Get(11276))
                    {
                        pageRows[row][ConstantTable.Get(11280)] = StringTable.Get(7681);
                        pageRows[row][ConstantTable.Get(11284)] = StringTable.Get(7681);
                        channelNames[row] = StringTable.Get(7681);
                    }
                    else
                    {
                        SingletonHolder03.Apply(deviceInfo, SingletonHolder40.Invoke(channels[row][ConstantTable.Get(11288)]));
                        ValueHolder046.Apply(deviceInfo, SingletonHolder40.Invoke(channels[row][ConstantTable.Get(11292)]));
                        pageRows[row][ConstantTable.Get(11296)] = channels[row][ConstantTable.Get(11300)];
                        string[] pageRow = pageRows[row];
                        int column = ConstantTable.Get(11304);
                        int channel = SingletonHolder40.Invoke(channels[row][ConstantTable.Get(11308)]);
                        // The channel field is stored back in its parsed integer form as text, not
                        // as the raw field.
                        pageRow[column] = channel.ToString();
                        channelNames[row] = StringTable.Get(7681);
                    }
                }
            }
            else
            {
                return ConstantTable.Get(11320);
            }

            try
            {
                // pageIndex is set before the try body can fail, so it keeps viewMode even when
                // the method returns the failure code.
                pageIndex = viewMode;
                InitializePages();
                ApplyViewMode(pageIndex);
                ret = ConstantTable.Get(11324);
            }
            catch (Exception)
            {
                ret = ConstantTable.Get(11328);
            }
            return ret;
        }

        private void ShowLoadedState()
        {
            SingletonHolder33.Invoke(this);
            SingletonHolder121.Call(contentGrid, (Visibility)ConstantTable.Get(11332));
            SingletonHolder121.Call(ViewerGrid, (Visibility)ConstantTable.Get(11336));
            // The viewer call is skipped once the OCX has been released and its field set to null.
            if (m_view_ocx != null)
            {
                InstanceHolder025.Call(m_view_ocx);
            }
        }

        private void ShowLoadingState()
        {
            // During close nothing runs, so the OCX and the grids are left untouched.
            if (isClosing)
            {
                return;
            }
            if (m_view_ocx != null)
            {
                SharedHolder096.Call(m_view_ocx);
            }
            SingletonHolder121.Call(contentGrid, (Visibility)ConstantTable.Get(11340));
            SingletonHolder121.Call(ViewerGrid, (Visibility)ConstantTable.Get(11344));
            // GetDefaultValue runs only after both grids have been switched.
            GetDefaultValue();
        }

        private void AttachViewOcx(bool release = true)
        {
            if (m_view_ocx != null)
            {
                Talus.Call(m_view_ocx);
                // With release false only Talus runs, and m_view_ocx stays attached for reuse.
                if (release)
                {
                    // Fresh delegates for the same three handler methods are passed before
                    // ValueHolder143 is called and the field is cleared.
                    Thicket.Call(m_view_ocx, new _DViewOCXEvents_ViewerStatusEventHandler(m_view_ocx_ViewerStatus));
                    InstanceHolder064.Call(m_view_ocx, new _DViewOCXEvents_PlayTimeEventHandler(OnPlayTime));
                    InstanceHolder84.Call(m_view_ocx, new _DViewOCXEvents_ViewerStringStatusEventHandler(OnViewerStringStatus));
                    ValueHolder143.Call(m_view_ocx);
                    m_view_ocx = null;
                }
            }
        }

        private void ReleaseConfigOcx()
        {
            if (mConfigOcx != null)
            {
                ValueHolder143.Call(mConfigOcx);
                mConfigOcx = null;
            }
        }

        private void ReleasePreviousViewOcx()
        {
            if (viewControl != null)
            {
                ValueHolder143.Call(viewControl);
                viewControl = null;
            }
        }

        private void Tab_SelectChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void newTab_LostFocus(object sender, RoutedEventArgs e)
        {
            // newTabData is cleared first, so it stays null if reading the tab below throws.
            newTabData = null;

            var d1 = sender as CloseableTabItem;
            var d2 = d1.tvItem;
            int d3 = SingletonHolder40.Invoke(d1.DVid);
            int d4 = SingletonHolder40.Invoke(d1.layout);

            // The array holds the tab's tvItem, then DVid and layout, each parsed and stored again
            // as text.
            this.newTabData = new string[3] {d2,d3.ToString(),d4.ToString()};
        }
    }
}

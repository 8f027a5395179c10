/*
 * Prepares the view control m_view_ocx for one channel slot. Connection details come either from
 * the stored page row and device records or from the channel info of the active tab's device. Both
 * paths pass host, channel name, port, user name and password to the control for that slot, then
 * select it, apply the positionSlider value, update pageIndexes and refresh. Nothing happens when
 * the index is past pageRows, the row is null, or the check on one of the row's fields holds.
 */
using App.Holders;

namespace WpfApplication1
{
    public partial class MainWindow:MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// channelIndex both picks the row in pageRows and names the control slot in every
        /// m_view_ocx call; only the upper bound is checked, so callers must pass a non-negative
        /// index.
        /// </summary>
        private void ConfigureView(int channelIndex)
        {
            CloseableTabItem activeTab = FindActiveTab();
            if (pageRows.Length <= channelIndex)
            {
                return;
            }
            // The null test comes first so the field lookup never reads from a null row.
            if (pageRows[channelIndex] == null || SingletonHolder103.Invoke(pageRows[channelIndex][ConstantTable.Get(8304)]))
            {
                return;
            }
            // The cast to object makes this a plain reference null check, and it must come before
            // the tvItem access. The first branch runs with no active tab or when the comparison
            // with tvItem returns zero.
            if ((object)activeTab == null || ValueHolder054.Invoke(StringTable.Get(6939), activeTab.tvItem) == 0)
            {
                string host = "";
                string userName = "";
                string password = "";
                string channelName = "";
                int port = ConstantTable.Get(8308);
                // Unless the channel state read from the row matches, the strings stay empty and
                // port keeps its default, yet the connect call below still runs with them.
                if (GetChannelState(SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8312)])) == ConstantTable.Get(8316))
                {
                    string[] deviceRecord = SharedHolder052.Call(deviceInfo, SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8320)]), ConstantTable.Get(8324), ConstantTable.Get(8328) != 0);
                    // A zero in the device record clears all connection fields and switches port
                    // to a second constant.
                    if (SingletonHolder40.Invoke(deviceRecord[ConstantTable.Get(8332)]) == 0)
                    {
                        string empty = "";
                        channelName = empty;
                        password = empty;
                        userName = empty;
                        host = empty;
                        port = ConstantTable.Get(8336);
                    }
                    else
                    {
                        string[][] channels = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8340)]));
                        // Retries the channel list lookup, calling Wren between tries and leaving
                        // early once the list and its checked entry exist.
                        for (int attempt = ConstantTable.Get(8344); attempt < ConstantTable.Get(8364); attempt += ConstantTable.Get(8360))
                        {
                            if (channels != null && channels[ConstantTable.Get(8348)] != null)
                            {
                                break;
                            }
                            Wren.Invoke(ConstantTable.Get(8352));
                            channels = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8356)]));
                        }
                        // When the tries run out without a usable list, a message is shown and the
                        // method returns before any control call, leaving the slot untouched.
                        if (channels == null || channels[ConstantTable.Get(8368)] == null)
                        {
                            DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(22083));
                            return;
                        }
                        host = deviceRecord[ConstantTable.Get(8372)];
                        port = SingletonHolder40.Invoke(deviceRecord[ConstantTable.Get(8376)]);
                        userName = deviceRecord[ConstantTable.Get(8380)];
                        password = deviceRecord[ConstantTable.Get(8384)];
                        // Slot zero in the matching display mode takes the channel name through
                        // its own pair of table lookups.
                        if (channelIndex == 0 && GetDisplayMode(ConstantTable.Get(8388)) == ConstantTable.Get(8392))
                        {
                            channelName = channels[SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8396)])][ConstantTable.Get(8400)];
                        }
                        else
                        {
                            channelName = channels[SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8404)])][ConstantTable.Get(8408)];
                        }
                    }
                }
                int connectResult = SharedHolder077.Call(m_view_ocx, channelIndex, SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8412)]), host, channelName, port, userName, password);
                int selectResult = SharedHolder055.Call(m_view_ocx, channelIndex, channelIndex);
                int levelResult = Heath.Call(m_view_ocx, (int)ValueHolder146.Call(positionSlider));
                pageIndexes[ConstantTable.Get(8416)] = ConstantTable.Get(8420);
                int refreshResult = InstanceHolder0242.Call(m_view_ocx, ConstantTable.Get(8424));
                return;
            }
            // The second branch runs only for a tab whose tvItem matches the other tag; any other
            // tab leaves the slot as it is.
            if (ValueHolder054.Invoke(StringTable.Get(6931), activeTab.tvItem) == 0)
            {
                int deviceId = SingletonHolder40.Invoke(activeTab.DVid);
                string host = "";
                string userName = "";
                string password = "";
                string channelName = "";
                int port = ConstantTable.Get(8428);
                int channelNumber = channelIndex;
                // Every connection field here comes from the container found for the tab's device
                // id, not from pageRows.
                ChannelInfoContainer channelInfo = FindChannelInfo(deviceId);
                host = Osprey.Call(channelInfo);
                channelName = InstanceHolder1313.Call(channelInfo, SingletonHolder902.Call(channelInfo, channelNumber), ConstantTable.Get(8432));
                port = SingletonHolder40.Invoke(SharedHolder048.Call(channelInfo));
                userName = Umber.Call(channelInfo);
                password = SingletonHolder562.Call(channelInfo);
                int connectResult = SharedHolder077.Call(m_view_ocx, channelIndex, SingletonHolder902.Call(channelInfo, channelIndex), host, channelName, port, userName, password);
                // Unlike the first branch, the selected value comes from ReadChannelValue, which
                // gets a constant in place of the row field when the row is null.
                int selectResult = SharedHolder055.Call(m_view_ocx, ReadChannelValue(pageRows[channelIndex] == null ? ConstantTable.Get(8440) : SingletonHolder40.Invoke(pageRows[channelIndex][ConstantTable.Get(8436)]), channelIndex, host), channelIndex);
                int levelResult = Heath.Call(m_view_ocx, (int)ValueHolder146.Call(positionSlider));
                pageIndexes[ConstantTable.Get(8444)] = ConstantTable.Get(8448);
                int refreshResult = InstanceHolder0242.Call(m_view_ocx, ConstantTable.Get(8452));
            }
        }
    }
}

/*
 * Handles a double-click on a camera entry, or a direct call with null event args, by finding
 * where the selected stream should go and then changing it with the active display slot. The
 * handler takes the stream host and id from basePath, finds the open tab and checks it against the
 * selection. It then scans pageRows for a row holding that host and id, and picks a mode m_camNum
 * from that row's position. For some pageIndex values it reorders a list of entries from the
 * device and sends it back, which also sets loopToServer. A switch on m_camNum then either swaps
 * channels, rebinds streams on m_view_ocx, or rewrites pageRows and calls ApplyViewState; only
 * case 3 reaches the shared tail that updates pageIndexes and reloads the row.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using MahApps.Metro.Controls;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// The UI calls this with real event args; a direct call passes null, which skips the mouse
        /// check below and reads m_CameraCountEachPage from a different pageIndexes entry.
        /// </summary>
        public void tDvCamera_MouseDoubleClick(object sender, MouseButtonEventArgs e)  // 選取攝影機事件
        {
            // With event args present, the result of MouseArgsHelper.Call must equal the
            // ConstantTable value, so any other mouse action leaves the handler with no state
            // changed.
            if (e != null)
            {
                if (MouseArgsHelper.Call(e) != ConstantTable.Get(9676)) // 鼠標雙擊事件
                {
                    return;
                }
            }
            // m_CameraCountEachPage is compared later against a field of the device query; it is
            // the only value here that depends on whether e is null.
            int m_CameraCountEachPage = pageIndexes[ConstantTable.Get(9684)];
            if (e == null)
            {
                m_CameraCountEachPage = pageIndexes[ConstantTable.Get(9688)];
            }

            // The whole body runs only when this pageIndexes entry equals the ConstantTable value;
            // otherwise the handler does nothing.
            if (pageIndexes[ConstantTable.Get(9692)] == ConstantTable.Get(9696))
            {
                // tabItemTag, from MapStatusCode(pageIndex), is the limit that the matched row's
                // position is tested against when m_camNum is chosen.
                int tabItemTag = MapStatusCode(pageIndex);
                // m_camNum and m_splitList keep these start values when the tvItem test below
                // passes but no row in pageRows matches the selection. m_splitList ends up as the
                // row index that is exchanged with the active slot.
                int m_camNum = ConstantTable.Get(9700);
                int m_splitList = ConstantTable.Get(9704);
                // Host and id are two parts of basePath taken by GetSelectionPart. Together they
                // identify the selected stream and are matched field by field against each row in
                // pageRows.
                string m_ActiveStreamHost = GetSelectionPart(basePath, ConstantTable.Get(9708));
                string m_ActiveStreamId = GetSelectionPart(basePath, ConstantTable.Get(9712));
                // savedRow keeps the active row's host and id before they are overwritten, so that
                // the target row can receive them and the move becomes a swap rather than a copy.
                string[] savedRow;
                // Without an active tab there is nothing to place the camera into, so an error is
                // shown through DualHolder062 and nothing is changed.
                CloseableTabItem item = FindActiveTab();
                if (item == null)
                {
                    DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(22320));
                    return;
                }
                // A zero result from ValueHolder054 against item.tvItem leads to the row search.
                // Any other result sets a fixed m_camNum in the else branch. Cases 0, 1 and 2
                // repeat this same test to choose their paths.
                if (ValueHolder054.Invoke(StringTable.Get(6931), item.tvItem) == 0)
                {
                    // The selected host must also give zero against the tab's DVid. Otherwise the
                    // message built by Juniper is shown and the handler returns.
                    if (ValueHolder054.Invoke(m_ActiveStreamHost, item.DVid) == 0)
                    {
                        // rtn holds device details from SharedHolder052 for the selected host. The
                        // handler stops if the first checked field converts to zero. It also stops
                        // if m_CameraCountEachPage is not below the second field, so no stream is
                        // moved past that limit.
                        string[] rtn = SharedHolder052.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost), ConstantTable.Get(9720), ConstantTable.Get(9724) != 0);
                        if (SingletonHolder40.Invoke(rtn[ConstantTable.Get(9728)]) == 0)
                        {
                            return;
                        }
                        if (m_CameraCountEachPage >= SingletonHolder40.Invoke(rtn[ConstantTable.Get(9732)]))
                        {
                            return;
                        }

                        // m_ActiveStreamHostNum starts at a sentinel. The test at the end of the
                        // scan compares it with a ConstantTable value to tell whether any row
                        // matched.
                        int m_ActiveStreamHostNum = ConstantTable.Get(9736);
                        // The loop steps through pageRows and skips null rows and rows with any of
                        // the three checked fields null. It stops at the first row whose host
                        // field and id field both give zero from ValueHolder054 against the
                        // selection.
                        for (int i = ConstantTable.Get(9740); i < pageRows.Length; i += ConstantTable.Get(9764))
                        {
                            if (pageRows[i] != null
                                && pageRows[i][ConstantTable.Get(9744)] != null
                                && pageRows[i][ConstantTable.Get(9748)] != null
                                && pageRows[i][ConstantTable.Get(9752)] != null
                               )
                            {
                                if (ValueHolder054.Invoke(pageRows[i][ConstantTable.Get(9756)], m_ActiveStreamHost) == 0)
                                {
                                    if (ValueHolder054.Invoke(pageRows[i][ConstantTable.Get(9760)], m_ActiveStreamId) == 0)
                                    {
                                        m_ActiveStreamHostNum = i;
                                        break;
                                    }
                                }
                            }
                        }
                        // When no row matched, a message is shown via Granite. m_camNum and
                        // m_splitList keep their start values and the handler carries on to the
                        // switch.
                        if (m_ActiveStreamHostNum == ConstantTable.Get(9768))
                        {
                            MessageBoxResult tmpResult = Granite.Invoke(StringTable.Get(22425));
                        }
                        else
                        {
                            // The mode depends on where the match sits. If tabItemTag equals the
                            // ConstantTable value, the first mode is used. Otherwise a row whose
                            // index plus the offset is above tabItemTag gets the second mode, and
                            // any other row gets the third.
                            if (tabItemTag == ConstantTable.Get(9772))
                            {
                                m_camNum = ConstantTable.Get(9776);
                            }
                            else if (m_ActiveStreamHostNum + ConstantTable.Get(9780) > tabItemTag)
                            {
                                m_camNum = ConstantTable.Get(9784);
                            }
                            else
                            {
                                m_camNum = ConstantTable.Get(9788);
                            }

                            // The matched row index becomes m_splitList, the slot that is
                            // exchanged with the active one below.
                            m_splitList = m_ActiveStreamHostNum;
                        }
                    }
                    else
                    {
                        MessageBoxResult tmpResult = System.Windows.MessageBox.Show(this, Juniper.Invoke());
                        return;
                    }
                }
                else
                {
                    // A tvItem test that fails fixes the mode here and leaves m_splitList at its
                    // start value.
                    m_camNum = ConstantTable.Get(9792);
                }

                // rtn1 and rtna are fetched on every path that reaches here. rtn1 supplies the
                // entry count mik1, the packed lists that are split below, and the server address,
                // port, user and password. rtna is indexed by a channel number read from a row to
                // pick a stream name.
                string[] rtn1 = SharedHolder052.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost), ConstantTable.Get(9796), ConstantTable.Get(9800) != 0);
                string[][] rtna = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost));
                int mik1 = SingletonHolder40.Invoke(rtn1[ConstantTable.Get(9804)]);
                string m_ProfilesName;
                string[] sPlit;
                // arg is the separator array passed to SharedHolder147 with a field of rtn1. Only
                // one of its entries is set.
                char[] dflt = new char[ConstantTable.Get(9808)]; dflt[ConstantTable.Get(9812)] = (char)ConstantTable.Get(9816); var arg = dflt;
                // loopToServer starts from one ConstantTable value and is reassigned in each
                // pageIndex branch that sends a list. Cases 0 and 1 then use it to choose between
                // a local channel swap and a stream rebind on m_view_ocx.
                bool loopToServer = (ConstantTable.Get(9820) != 0);
                // Five pageIndex branches share one pattern. Each splits a field of rtn1,
                // exchanges the entry at the active pageIndexes slot with entry m_splitList, and
                // joins the entries from a start index up to mik1 with InstanceHolder036 and
                // StringTable.Get(4818). It then sends the result through SharedHolder018 under
                // its own key. For example, split entries {A, B, C} with active slot 0 and
                // m_splitList 2 become {C, B, A} before joining.
                if (pageIndex == ConstantTable.Get(9824))
                {
                    sPlit = SharedHolder147.Call(rtn1[ConstantTable.Get(9828)], arg);
                    // m_ProfilesName serves as the temporary for the three-step exchange, then is
                    // reset to an empty string so the join starts from nothing.
                    m_ProfilesName = sPlit[pageIndexes[ConstantTable.Get(9832)]];
                    sPlit[pageIndexes[ConstantTable.Get(9836)]] = sPlit[m_splitList];
                    sPlit[m_splitList] = m_ProfilesName;
                    m_ProfilesName = "";
                    // currentIndex is a window field, not a local, so this loop leaves its value
                    // changed after the handler returns.
                    currentIndex = ConstantTable.Get(9840);
                    while (currentIndex < mik1)
                    {
                        m_ProfilesName = InstanceHolder036.Invoke(m_ProfilesName, sPlit[currentIndex], StringTable.Get(4818));
                        currentIndex += ConstantTable.Get(9844);
                    }
                    bool sent = SharedHolder018.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost), StringTable.Get(22440), m_ProfilesName, ConstantTable.Get(9848));
                    loopToServer = (ConstantTable.Get(9852) != 0);
                }
                else if (pageIndex == ConstantTable.Get(9856) && mik1 > ConstantTable.Get(9860))
                {
                    sPlit = SharedHolder147.Call(rtn1[ConstantTable.Get(9864)], arg);
                    m_ProfilesName = sPlit[pageIndexes[ConstantTable.Get(9868)]];
                    sPlit[pageIndexes[ConstantTable.Get(9872)]] = sPlit[m_splitList];
                    sPlit[m_splitList] = m_ProfilesName;
                    m_ProfilesName = "";
                    currentIndex = ConstantTable.Get(9876);
                    while (currentIndex < mik1)
                    {
                        m_ProfilesName = InstanceHolder036.Invoke(m_ProfilesName, sPlit[currentIndex], StringTable.Get(4818));
                        currentIndex += ConstantTable.Get(9880);
                    }
                    bool sent = SharedHolder018.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost), StringTable.Get(22453), m_ProfilesName, ConstantTable.Get(9884));
                    loopToServer = (ConstantTable.Get(9888) != 0);
                }
                else if (pageIndex == ConstantTable.Get(9892))
                {
                    sPlit = SharedHolder147.Call(rtn1[ConstantTable.Get(9896)], arg);
                    m_ProfilesName = sPlit[pageIndexes[ConstantTable.Get(9900)]];
                    sPlit[pageIndexes[ConstantTable.Get(9904)]] = sPlit[m_splitList];
                    sPlit[m_splitList] = m_ProfilesName;
                    m_ProfilesName = "";
                    currentIndex = ConstantTable.Get(9908);
                    while (currentIndex < mik1)
                    {
                        m_ProfilesName = InstanceHolder036.Invoke(m_ProfilesName, sPlit[currentIndex], StringTable.Get(4818));
                        currentIndex += ConstantTable.Get(9912);
                    }
                    bool sent = SharedHolder018.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost), StringTable.Get(22466), m_ProfilesName, ConstantTable.Get(9916));
                    loopToServer = (ConstantTable.Get(9920) != 0);
                }
                else if (pageIndex == ConstantTable.Get(9924))
                {
                    sPlit = SharedHolder147.Call(rtn1[ConstantTable.Get(9928)], arg);
                    m_ProfilesName = sPlit[pageIndexes[ConstantTable.Get(9932)]];
                    sPlit[pageIndexes[ConstantTable.Get(9936)]] = sPlit[m_splitList];
                    sPlit[m_splitList] = m_ProfilesName;
                    m_ProfilesName = "";
                    currentIndex = ConstantTable.Get(9940);
                    while (currentIndex < mik1)
                    {
                        m_ProfilesName = InstanceHolder036.Invoke(m_ProfilesName, sPlit[currentIndex], StringTable.Get(4818));
                        currentIndex += ConstantTable.Get(9944);
                    }
                    bool sent = SharedHolder018.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost), StringTable.Get(22481), m_ProfilesName, ConstantTable.Get(9948));
                    loopToServer = (ConstantTable.Get(9952) != 0);
                }
                else if (pageIndex == ConstantTable.Get(9956))
                {
                    sPlit = SharedHolder147.Call(rtn1[ConstantTable.Get(9960)], arg);
                    m_ProfilesName = sPlit[pageIndexes[ConstantTable.Get(9964)]];
                    sPlit[pageIndexes[ConstantTable.Get(9968)]] = sPlit[m_splitList];
                    sPlit[m_splitList] = m_ProfilesName;
                    m_ProfilesName = "";
                    currentIndex = ConstantTable.Get(9972);
                    while (currentIndex < mik1)
                    {
                        m_ProfilesName = InstanceHolder036.Invoke(m_ProfilesName, sPlit[currentIndex], StringTable.Get(4818));
                        currentIndex += ConstantTable.Get(9976);
                    }
                    bool sent = SharedHolder018.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost), StringTable.Get(22496), m_ProfilesName, ConstantTable.Get(9980));
                    loopToServer = (ConstantTable.Get(9984) != 0);
                }
                else
                {
                    // Any other pageIndex sends nothing and leaves loopToServer at its start
                    // value. sPlit is filled from a start index in steps, each filled slot holding
                    // its own index as text and any skipped slot staying null.
                    sPlit = new string[mik1];
                    currentIndex = ConstantTable.Get(9988);
                    while (currentIndex < mik1)
                    {
                        sPlit[currentIndex] = currentIndex.ToString();
                        currentIndex += ConstantTable.Get(9992);
                    }
                }

                // Cases 0 and 1 exchange the active slot with m_splitList. Case 2 loads the
                // selected stream into the active slot only. Case 3 leaves the switch for the
                // shared tail, and any other value returns with no further change.
                switch (m_camNum)
                {
                    case 0:
                        {
                            // The same tvItem test as before. A zero result leads to a channel
                            // swap or a stream rebind; any other result rewrites the host and id
                            // fields in pageRows.
                            if (ValueHolder054.Invoke(StringTable.Get(6931), item.tvItem) == 0)
                            {
                                // Without loopToServer the exchange is described in a
                                // ChannelSwapInfo and applied through ApplyChannelSwap. The
                                // channel info comes from FindChannelInfo for the target row.
                                if (!loopToServer)
                                {
                                    int swapKind = ConstantTable.Get(9996);
                                    ChannelSwapInfo m_inpageCamParam = new ChannelSwapInfo();
                                    if (pageRows[pageIndexes[ConstantTable.Get(10000)]] != null && pageRows[pageIndexes[ConstantTable.Get(10008)]] != null)
                                    {
                                        // The active-slot path is added only when both rows read
                                        // here exist. Wadi adds the target path with no check, so
                                        // pageRows[m_splitList] must be non-null by this point.
                                        SharedHolder063.Call(m_inpageCamParam, FindChannelPath(SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10000)]][ConstantTable.Get(10004)]), SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10008)]][ConstantTable.Get(10012)])));
                                    }
                                    Wadi.Call(m_inpageCamParam, FindChannelPath(SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10016)]), SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10020)])));
                                    ApplyChannelSwap(swapKind, m_inpageCamParam, FindChannelInfo(SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10024)])));
                                    return;
                                }
                                // With loopToServer set, SingletonHolder492 is called on
                                // m_view_ocx for both slots first. Their rows then take the
                                // reordered sPlit entries, and each slot is reconnected with
                                // SharedHolder077 using rtn1's server details.
                                int m_NumVal1 = SingletonHolder492.Call(m_view_ocx, pageIndexes[ConstantTable.Get(10028)]);
                                int m_NumVal2 = SingletonHolder492.Call(m_view_ocx, m_splitList);
                                pageRows[pageIndexes[ConstantTable.Get(10032)]][ConstantTable.Get(10036)] = sPlit[pageIndexes[ConstantTable.Get(10040)]];
                                pageRows[m_splitList][ConstantTable.Get(10044)] = sPlit[m_splitList];
                                string strIP = rtn1[ConstantTable.Get(10048)];
                                int MCserver_port = SingletonHolder40.Invoke(rtn1[ConstantTable.Get(10052)]);
                                string strUser = rtn1[ConstantTable.Get(10056)];
                                string strPassword = rtn1[ConstantTable.Get(10060)];
                                // A row field converted by SingletonHolder40 indexes rtna, so that
                                // channel number must lie within rtna's length or the lookup
                                // throws.
                                string strStream = rtna[SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10064)]][ConstantTable.Get(10068)])][ConstantTable.Get(10072)];
                                int destPort = SharedHolder077.Call(m_view_ocx, pageIndexes[ConstantTable.Get(10076)], SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10080)]][ConstantTable.Get(10084)]), strIP, strStream, MCserver_port, strUser, strPassword);
                                strStream = rtna[SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10088)])][ConstantTable.Get(10092)];
                                destPort = SharedHolder077.Call(m_view_ocx, m_splitList, SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10096)]), strIP, strStream, MCserver_port, strUser, strPassword);
                                // Here InstanceHolder0242 runs once, after both slots are
                                // reconnected; case 1 calls it after each slot instead.
                                int m_NumVal3 = InstanceHolder0242.Call(m_view_ocx, ConstantTable.Get(10100));
                                return;
                            }
                            // ApplyViewState first runs for the active slot and for m_splitList,
                            // each with a fixed second argument. Their host and id fields are then
                            // exchanged, and ApplyViewState runs for each slot again.
                            int firstState = ConstantTable.Get(10104);
                            int[] firstArgs = new int[ConstantTable.Get(10108)];
                            firstArgs[ConstantTable.Get(10112)] = pageIndexes[ConstantTable.Get(10116)];
                            firstArgs[ConstantTable.Get(10120)] = ConstantTable.Get(10124);
                            ApplyViewState(firstState, firstArgs);
                            int secondState = ConstantTable.Get(10128);
                            int[] secondArgs = new int[ConstantTable.Get(10132)];
                            secondArgs[ConstantTable.Get(10136)] = m_splitList;
                            secondArgs[ConstantTable.Get(10140)] = ConstantTable.Get(10144);
                            ApplyViewState(secondState, secondArgs);
                            // A missing active row counts as two empty strings, so the target row
                            // receives "" and not null.
                            if (pageRows[pageIndexes[ConstantTable.Get(10148)]] != null)
                            {
                                string[] rowCopy = new string[ConstantTable.Get(10152)];
                                rowCopy[ConstantTable.Get(10156)] = pageRows[pageIndexes[ConstantTable.Get(10160)]][ConstantTable.Get(10164)];
                                rowCopy[ConstantTable.Get(10168)] = pageRows[pageIndexes[ConstantTable.Get(10172)]][ConstantTable.Get(10176)];
                                savedRow = rowCopy;
                            }
                            else
                            {
                                string[] emptyRow = new string[ConstantTable.Get(10180)];
                                emptyRow[ConstantTable.Get(10184)] = "";
                                emptyRow[ConstantTable.Get(10188)] = "";
                                savedRow = emptyRow;
                            }
                            // Both rows are created on demand before the writes below, so a
                            // missing row does not make an index throw.
                            if (pageRows[pageIndexes[ConstantTable.Get(10192)]] == null)
                            {
                                pageRows[pageIndexes[ConstantTable.Get(10196)]] = new string[ConstantTable.Get(10200)];
                            }
                            if (pageRows[m_splitList] == null)
                            {
                                pageRows[m_splitList] = new string[ConstantTable.Get(10204)];
                            }
                            // The active slot takes the selected host and id, and the target takes
                            // the old active values from savedRow. For example, active (H1, 3) and
                            // a selected stream (H2, 5) found at row m_splitList end as active
                            // (H2, 5) and target (H1, 3).
                            pageRows[pageIndexes[ConstantTable.Get(10208)]][ConstantTable.Get(10212)] = m_ActiveStreamHost;
                            pageRows[pageIndexes[ConstantTable.Get(10216)]][ConstantTable.Get(10220)] = m_ActiveStreamId;
                            pageRows[m_splitList][ConstantTable.Get(10224)] = savedRow[ConstantTable.Get(10228)];
                            pageRows[m_splitList][ConstantTable.Get(10232)] = savedRow[ConstantTable.Get(10236)];
                            int thirdState = ConstantTable.Get(10240);
                            int[] thirdArgs = new int[ConstantTable.Get(10244)];
                            thirdArgs[ConstantTable.Get(10248)] = pageIndexes[ConstantTable.Get(10252)];
                            thirdArgs[ConstantTable.Get(10256)] = pageIndexes[ConstantTable.Get(10260)];
                            ApplyViewState(thirdState, thirdArgs);
                            int fourthState = ConstantTable.Get(10264);
                            int[] fourthArgs = new int[ConstantTable.Get(10268)];
                            fourthArgs[ConstantTable.Get(10272)] = m_splitList;
                            fourthArgs[ConstantTable.Get(10276)] = m_splitList;
                            ApplyViewState(fourthState, fourthArgs);
                            return;
                        }
                    // Case 1 follows case 0. The difference is that InstanceHolder0242 runs after
                    // each reconnection, and the view-state path updates only the active slot
                    // before and after the field exchange.
                    case 1:
                        {
                            if (ValueHolder054.Invoke(StringTable.Get(6931), item.tvItem) == 0)
                            {
                                if (!loopToServer)
                                {
                                    int swapKind = ConstantTable.Get(10280);
                                    ChannelSwapInfo m_inpageCamParam = new ChannelSwapInfo();
                                    if (pageRows[pageIndexes[ConstantTable.Get(10284)]] != null && pageRows[pageIndexes[ConstantTable.Get(10292)]] != null)
                                    {
                                        SharedHolder063.Call(m_inpageCamParam, FindChannelPath(SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10284)]][ConstantTable.Get(10288)]), SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10292)]][ConstantTable.Get(10296)])));
                                    }
                                    Wadi.Call(m_inpageCamParam, FindChannelPath(SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10300)]), SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10304)])));
                                    ApplyChannelSwap(swapKind, m_inpageCamParam, FindChannelInfo(SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10308)])));
                                    return;
                                }
                                int m_NumVal1 = SingletonHolder492.Call(m_view_ocx, pageIndexes[ConstantTable.Get(10312)]);
                                int m_NumVal2 = SingletonHolder492.Call(m_view_ocx, m_splitList);
                                pageRows[pageIndexes[ConstantTable.Get(10316)]][ConstantTable.Get(10320)] = sPlit[pageIndexes[ConstantTable.Get(10324)]];
                                pageRows[m_splitList][ConstantTable.Get(10328)] = sPlit[m_splitList];
                                string strIP = rtn1[ConstantTable.Get(10332)];
                                int MCserver_port = SingletonHolder40.Invoke(rtn1[ConstantTable.Get(10336)]);
                                string strUser = rtn1[ConstantTable.Get(10340)];
                                string strPassword = rtn1[ConstantTable.Get(10344)];
                                string strStream = rtna[SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10348)]][ConstantTable.Get(10352)])][ConstantTable.Get(10356)];
                                int destPort = SharedHolder077.Call(m_view_ocx, pageIndexes[ConstantTable.Get(10360)], SingletonHolder40.Invoke(pageRows[pageIndexes[ConstantTable.Get(10364)]][ConstantTable.Get(10368)]), strIP, strStream, MCserver_port, strUser, strPassword);
                                // This extra call falls between the two reconnections; the same
                                // call is made again after the second one.
                                int m_NumVal3 = InstanceHolder0242.Call(m_view_ocx, ConstantTable.Get(10372));
                                strStream = rtna[SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10376)])][ConstantTable.Get(10380)];
                                destPort = SharedHolder077.Call(m_view_ocx, m_splitList, SingletonHolder40.Invoke(pageRows[m_splitList][ConstantTable.Get(10384)]), strIP, strStream, MCserver_port, strUser, strPassword);
                                m_NumVal3 = InstanceHolder0242.Call(m_view_ocx, ConstantTable.Get(10388));
                                return;
                            }
                            int firstState = ConstantTable.Get(10392);
                            int[] firstArgs = new int[ConstantTable.Get(10396)];
                            firstArgs[ConstantTable.Get(10400)] = pageIndexes[ConstantTable.Get(10404)];
                            firstArgs[ConstantTable.Get(10408)] = ConstantTable.Get(10412);
                            ApplyViewState(firstState, firstArgs);
                            // savedRow is built as in case 0, with empty strings standing in for a
                            // missing active row.
                            if (pageRows[pageIndexes[ConstantTable.Get(10416)]] != null)
                            {
                                string[] rowCopy = new string[ConstantTable.Get(10420)];
                                rowCopy[ConstantTable.Get(10424)] = pageRows[pageIndexes[ConstantTable.Get(10428)]][ConstantTable.Get(10432)];
                                rowCopy[ConstantTable.Get(10436)] = pageRows[pageIndexes[ConstantTable.Get(10440)]][ConstantTable.Get(10444)];
                                savedRow = rowCopy;
                            }
                            else
                            {
                                string[] emptyRow = new string[ConstantTable.Get(10448)];
                                emptyRow[ConstantTable.Get(10452)] = "";
                                emptyRow[ConstantTable.Get(10456)] = "";
                                savedRow = emptyRow;
                            }
                            if (pageRows[pageIndexes[ConstantTable.Get(10460)]] == null)
                            {
                                pageRows[pageIndexes[ConstantTable.Get(10464)]] = new string[ConstantTable.Get(10468)];
                            }
                            if (pageRows[m_splitList] == null)
                            {
                                pageRows[m_splitList] = new string[ConstantTable.Get(10472)];
                            }
                            pageRows[pageIndexes[ConstantTable.Get(10476)]][ConstantTable.Get(10480)] = m_ActiveStreamHost;
                            pageRows[pageIndexes[ConstantTable.Get(10484)]][ConstantTable.Get(10488)] = m_ActiveStreamId;
                            pageRows[m_splitList][ConstantTable.Get(10492)] = savedRow[ConstantTable.Get(10496)];
                            pageRows[m_splitList][ConstantTable.Get(10500)] = savedRow[ConstantTable.Get(10504)];
                            // A single closing ApplyViewState call, using pageIndexes entries;
                            // m_splitList gets no view-state call in this case.
                            int secondState = ConstantTable.Get(10508);
                            int[] secondArgs = new int[ConstantTable.Get(10512)];
                            secondArgs[ConstantTable.Get(10516)] = pageIndexes[ConstantTable.Get(10520)];
                            secondArgs[ConstantTable.Get(10524)] = pageIndexes[ConstantTable.Get(10528)];
                            ApplyViewState(secondState, secondArgs);
                            return;
                        }
                    case 2:
                        {
                            // In this case a zero tvItem result raises the exception returned by
                            // InstanceHolder57.
                            if (ValueHolder054.Invoke(StringTable.Get(6931), item.tvItem) == 0)
                            {
                                throw InstanceHolder57.Invoke();
                            }
                            // The server list is queried again and retried a bounded number of
                            // times. The loop stops at the first non-null list with both checked
                            // entries non-null; otherwise it calls Wren.Invoke with a
                            // ConstantTable value and queries Vortex again.
                            string[][] serverList = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost));
                            for (int retry = ConstantTable.Get(10532); retry < ConstantTable.Get(10552); retry += ConstantTable.Get(10548))
                            {
                                if (serverList != null && serverList[ConstantTable.Get(10536)] != null && serverList[ConstantTable.Get(10540)] != null)
                                {
                                    break;
                                }
                                Wren.Invoke(ConstantTable.Get(10544));
                                serverList = Vortex.Call(deviceInfo, SingletonHolder40.Invoke(m_ActiveStreamHost));
                            }
                            // If the retries end without a usable list, an error is shown through
                            // DualHolder062 and pageRows is left untouched.
                            if (serverList == null || serverList[ConstantTable.Get(10556)] == null || serverList[ConstantTable.Get(10560)] == null)
                            {
                                DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(22511));
                                return;
                            }
                            // Only the active slot changes. Its row is created if needed and gets
                            // a fixed StringTable entry plus the selected host and id; m_splitList
                            // is not written in this case.
                            if (pageRows[pageIndexes[ConstantTable.Get(10564)]] == null)
                            {
                                pageRows[pageIndexes[ConstantTable.Get(10568)]] = new string[ConstantTable.Get(10572)];
                            }
                            pageRows[pageIndexes[ConstantTable.Get(10576)]][ConstantTable.Get(10580)] = StringTable.Get(7681);
                            pageRows[pageIndexes[ConstantTable.Get(10584)]][ConstantTable.Get(10588)] = m_ActiveStreamHost;
                            pageRows[pageIndexes[ConstantTable.Get(10592)]][ConstantTable.Get(10596)] = m_ActiveStreamId;
                            // Two ApplyViewState calls follow the row write, both built from
                            // pageIndexes entries.
                            int firstState = ConstantTable.Get(10600);
                            int[] firstArgs = new int[ConstantTable.Get(10604)];
                            firstArgs[ConstantTable.Get(10608)] = pageIndexes[ConstantTable.Get(10612)];
                            firstArgs[ConstantTable.Get(10616)] = ConstantTable.Get(10620);
                            ApplyViewState(firstState, firstArgs);
                            int secondState = ConstantTable.Get(10624);
                            int[] secondArgs = new int[ConstantTable.Get(10628)];
                            secondArgs[ConstantTable.Get(10632)] = pageIndexes[ConstantTable.Get(10636)];
                            secondArgs[ConstantTable.Get(10640)] = pageIndexes[ConstantTable.Get(10644)];
                            ApplyViewState(secondState, secondArgs);
                            return;
                        }
                    // Case 3 is the only value that reaches the code after the switch.
                    case 3:
                        break;
                    default:
                        return;
                }
                // The pageIndexes entry is set to m_splitList before LoadCurrentRow runs.
                // SharedHolder055 then gets m_view_ocx, a ConstantTable value and m_splitList.
                pageIndexes[ConstantTable.Get(10648)] = m_splitList;
                LoadCurrentRow();
                int m_SyncId = SharedHolder055.Call(m_view_ocx, ConstantTable.Get(10652), m_splitList);
            }
        }
    }
}

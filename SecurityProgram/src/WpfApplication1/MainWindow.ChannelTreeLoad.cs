/*
 * Builds channel records and tree nodes for the window's device view. ReadChannelValue maps a
 * handle through the stored record for a channel. LoadChannel copies one channel's strings and
 * per-path rows from the shared deviceInfo object into a new ChannelInfoContainer and appends it
 * to DeviceChannelInfo. tvOP_create adds TreeViewItem nodes by mode, using values read from paraC:
 * mode 0 adds per-row children under tv, mode 1 adds a channel node under a located parent, and
 * mode 2 adds a numbered item under an item taken from paraC. Every mode writes a status string
 * into the returned array instead of throwing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media.Animation;
using MahApps.Metro.Controls;
using ViewOCXLib;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Returns iHandle unchanged when the devId check passes or ch equals the table constant.
        /// Otherwise the stored record for ch and iHandle are passed to Robin.Invoke, and its
        /// result is returned.
        /// </summary>
        private int ReadChannelValue(int ch, int iHandle, string devId)
        {
            if (SingletonHolder103.Call(devId) || ch == ConstantTable.Get(5140))
            {
                return iHandle;
            }
            // FindChannelInfo runs before the try, so an exception it throws reaches the caller;
            // only failures inside Robin.Invoke fall back to iHandle.
            ChannelInfoContainer channelInfoContainer = FindChannelInfo(ch);
            try
            {
                return Robin.Invoke(channelInfoContainer, iHandle);
            }
            catch (Exception e) { return iHandle; }
        }

        /// <summary>
        /// Fills a fresh container in a fixed order: channel number, then fields read from fixed
        /// indexes of deviceInfoStr, then the model value, then one ChannelPathInfo per selected
        /// row. Indexes into deviceInfoStr are not checked here, so a short array throws out of the
        /// method before anything is added to DeviceChannelInfo.
        /// </summary>
        private void LoadChannel(int ch)
        {
            string[] deviceInfoStr = SharedHolder052.Invoke(deviceInfo, ch, ConstantTable.Get(5144), ConstantTable.Get(5148) != 0);
            ChannelInfoContainer tempChannelInfo = new ChannelInfoContainer();

            SharedHolder088.Invoke(tempChannelInfo, ch);
            Upland.Invoke(tempChannelInfo, deviceInfoStr[ConstantTable.Get(5152)]);
            Sable.Invoke(tempChannelInfo, deviceInfoStr[ConstantTable.Get(5156)]);
            SingletonHolder62.Invoke(tempChannelInfo, deviceInfoStr[ConstantTable.Get(5160)]);
            InstanceHolder038.Invoke(tempChannelInfo, deviceInfoStr[ConstantTable.Get(5164)]);
            ValueHolder101.Invoke(tempChannelInfo, deviceInfoStr[ConstantTable.Get(5168)]);
            Haze.Invoke(tempChannelInfo, deviceInfoStr[ConstantTable.Get(5172)]);
            Clearing.Invoke(tempChannelInfo, deviceInfoStr[ConstantTable.Get(5176)]);
            ModelSetter.Invoke(tempChannelInfo, ValueHolder125.Invoke(deviceInfo, ch));
            // A new empty list is assigned before the loop, so rows are collected only for this
            // container.
            tempChannelInfo.ChPath = new System.Collections.Generic.List<ChannelPathInfo>();

            string[][] chExtraInfo = Vortex.Invoke(deviceInfo, ch);

            // Each path entry gets its row index i, the owning channel ch and three columns of row
            // i; the start and step come from the constant table.
            for (int i = ConstantTable.Get(5180); i < chExtraInfo.Length; i += ConstantTable.Get(5196))
            {
                ChannelPathInfo tempChannelPathInfo = new ChannelPathInfo();

                SingletonHolder08.Invoke(tempChannelPathInfo, i);
                SingletonHolder77.Invoke(tempChannelPathInfo, ch);
                SharedHolder030.Invoke(tempChannelPathInfo, chExtraInfo[i][ConstantTable.Get(5184)]);
                ValueHolder026.Invoke(tempChannelPathInfo, chExtraInfo[i][ConstantTable.Get(5188)]);
                InstanceHolder060.Invoke(tempChannelPathInfo, chExtraInfo[i][ConstantTable.Get(5192)]);
                tempChannelInfo.ChPath.Add(tempChannelPathInfo);
            }

            // Init_ChannelMap receives the total row count rather than the number of entries added
            // to ChPath. For example, with 4 rows and a step of 2, ChPath holds 2 entries while
            // the map is given 4.
            tempChannelInfo.Init_ChannelMap(chExtraInfo.Length, null);

            // The new container is added on both paths. If the lookup succeeds, DeviceChannelInfo
            // and the existing record are first passed to SingletonHolder672. If the lookup or
            // that call throws, the catch adds the container without that step.
            try
            {
                ChannelInfoContainer tci = FindChannelInfo(ch);
                bool temp = SingletonHolder672.Invoke(DeviceChannelInfo, tci);
                DeviceChannelInfo.Add(tempChannelInfo);
            }
            catch
            {
                DeviceChannelInfo.Add(tempChannelInfo);
            }
        }

        /// <summary>
        /// Mode selects the operation, and paraC supplies the channel number, parent item and text
        /// value through its accessor calls. One slot is preset to the failure string (StringTable
        /// 7686), so a mode that exits early keeps reporting failure. Success writes StringTable
        /// 6944.
        /// </summary>
        public string[] tvOP_create(TreeViewItem tv, int mode, paraContainer paraC = null)
        {
            string[] retStr = new string[ConstantTable.Get(5200)];
            retStr[ConstantTable.Get(5204)] = StringTable.Get(7686);

            try
            {
                switch (mode)
                {
                    case 0:
                        {
                            string[] response = SharedHolder052.Invoke(deviceInfo, InstanceHolder1463.Invoke(paraC), ConstantTable.Get(5208), ConstantTable.Get(5212) != 0);
                            string[][] chExtraInfo = Vortex.Invoke(deviceInfo, InstanceHolder1463.Invoke(paraC));

                            // A count of zero parsed from the device response reports failure, and
                            // no children are added.
                            if (SingletonHolder40.Call(response[ConstantTable.Get(5216)]) == 0)
                            {
                                retStr[ConstantTable.Get(5220)] = StringTable.Get(7686);
                                break;
                            }

                            // Re-reads chExtraInfo while it or either checked entry is null,
                            // calling Wren.Call between attempts. The loop bounds come from the
                            // constant table.
                            for (int retry = ConstantTable.Get(5224); retry < ConstantTable.Get(5244); retry += ConstantTable.Get(5240))
                            {
                                if (chExtraInfo != null && chExtraInfo[ConstantTable.Get(5228)] != null && chExtraInfo[ConstantTable.Get(5232)] != null)
                                {
                                    break;
                                }
                                Wren.Call(ConstantTable.Get(5236));
                                chExtraInfo = Vortex.Invoke(deviceInfo, InstanceHolder1463.Invoke(paraC));
                            }

                            // If data is still missing after the retries, DualHolder062 is called
                            // with this window and two table strings, then the call reports
                            // failure.
                            if (chExtraInfo == null || chExtraInfo[ConstantTable.Get(5248)] == null || chExtraInfo[ConstantTable.Get(5252)] == null)
                            {
                                DualHolder062.Call(this, StringTable.Get(3200), StringTable.Get(13796));
                                retStr[ConstantTable.Get(5256)] = StringTable.Get(7686);
                                break;
                            }

                            // Adds one child per index up to the count parsed from response,
                            // reading chExtraInfo[i] for each. If there are fewer rows than the
                            // count, indexing throws into the outer catch. The call then reports
                            // failure, but children already attached stay in the tree.
                            for (int i = ConstantTable.Get(5260); i < SingletonHolder40.Call(response[ConstantTable.Get(5300)]); i += ConstantTable.Get(5296))
                            {
                                TreeViewItem childItemCh = new System.Windows.Controls.TreeViewItem();

                                SharedHolder008.Invoke(childItemCh, chExtraInfo[i][ConstantTable.Get(5264)]);

                                // The key is the concatenation of part of basePath, a separator,
                                // the channel number, the separator again and the row index. For
                                // channel 3, row 1, the last four parts are separator, "3",
                                // separator, "1".
                                string[] paraM = new string[ConstantTable.Get(5268)];
                                paraM[ConstantTable.Get(5272)] = GetSelectionPart(basePath, ConstantTable.Get(5276));
                                paraM[ConstantTable.Get(5280)] = StringTable.Get(4818);
                                int chNo = InstanceHolder1463.Invoke(paraC);
                                paraM[ConstantTable.Get(5284)] = chNo.ToString();
                                paraM[ConstantTable.Get(5288)] = StringTable.Get(4818);
                                paraM[ConstantTable.Get(5292)] = i.ToString();

                                SingletonHolder127.Invoke(childItemCh, string.Concat(paraM));
                                childItemCh.ToolTip = StringTable.Get(6931);
                                childItemCh.Cursor = System.Windows.Input.Cursors.Arrow;
                                // The child is attached to tv's item collection only after its
                                // key, tooltip, cursor and double-click handler are set.
                                SingletonHolder512.Invoke(childItemCh, new MouseButtonEventHandler(tDvCamera_MouseDoubleClick));

                                int temp = InstanceHolder1282.Invoke(Tansy.Invoke(tv), childItemCh);
                            }

                            retStr[ConstantTable.Get(5304)] = StringTable.Get(6944);
                            break;
                        }
                    case 1:
                        {
                            // When the paraC text equals StringTable 13873, it is replaced by one
                            // of two deviceState fields. The choice depends on whether another
                            // field equals the failure string.
                            string[] deviceState = SharedHolder052.Invoke(deviceInfo, InstanceHolder1463.Invoke(paraC), ConstantTable.Get(5308), ConstantTable.Get(5312) != 0);

                            if (ValueHolder054.Call(InstanceHolder056.Invoke(paraC), StringTable.Get(13873)) == 0)
                            {
                                if (ValueHolder054.Call(deviceState[ConstantTable.Get(5316)], StringTable.Get(7686)) == 0)
                                {
                                    InstanceHolder1362.Invoke(paraC, deviceState[ConstantTable.Get(5320)]);
                                }
                                else
                                {
                                    InstanceHolder1362.Invoke(paraC, deviceState[ConstantTable.Get(5324)]);
                                }
                            }

                            // The check result must hold the success string in its first tested
                            // slot, or the mode reports failure. When another slot holds the
                            // failure string, InstanceHolder90 is called with no item.
                            string[] checkResult = SingletonHolder27.Call(this, InstanceHolder1263.Invoke(paraC), ConstantTable.Get(5328), paraC);

                            if (ValueHolder054.Call(checkResult[ConstantTable.Get(5332)], StringTable.Get(6944)) != 0)
                            {
                                retStr[ConstantTable.Get(5408)] = StringTable.Get(7686);
                                break;
                            }

                            if (ValueHolder054.Call(checkResult[ConstantTable.Get(5336)], StringTable.Get(7686)) == 0)
                            {
                                string[] tempFunction = InstanceHolder90.Call(this, null, ConstantTable.Get(5340), paraC);
                            }

                            // The parent device item is located from the paraC item and text.
                            // Without it there is nowhere to attach the child, so the mode fails.
                            TreeViewItem dvtItem = ValueHolder029.Call(this, InstanceHolder1263.Invoke(paraC), InstanceHolder056.Invoke(paraC));

                            if (dvtItem == null)
                            {
                                retStr[ConstantTable.Get(5404)] = StringTable.Get(7686);
                                break;
                            }

                            TreeViewItem childItemCh = new System.Windows.Controls.TreeViewItem();

                            // Both branches label the child "device name + separator + channel
                            // number" and attach tDvt_MouseDoubleClick. The zero branch uses fixed
                            // text 13886 and swallows its own exceptions, so a partly set-up child
                            // is still attached below. The other branch uses a deviceState field,
                            // calls InstanceHolder90 with the new child, and lets exceptions reach
                            // the outer catch.
                            if (SingletonHolder40.Call(deviceState[ConstantTable.Get(5344)]) == 0)
                            {
                                try
                                {
                                    InstanceHolder053.Call(this, InstanceHolder1463.Invoke(paraC), ConstantTable.Get(5348));
                                    SingletonHolder134.Call(this, childItemCh, deviceState[ConstantTable.Get(5352)], ConstantTable.Get(5356), ConstantTable.Get(5360) != 0);

                                    string dvtName = Cove.Invoke(dvtItem);
                                    string separator = StringTable.Get(4818);
                                    int chNo = InstanceHolder1463.Invoke(paraC);
                                    SingletonHolder127.Invoke(childItemCh, InstanceHolder036.Call(dvtName, separator, chNo.ToString()));

                                    childItemCh.ToolTip = StringTable.Get(6931);
                                    Ravine.Invoke(childItemCh, StringTable.Get(13886));
                                    SingletonHolder512.Invoke(childItemCh, new MouseButtonEventHandler(tDvt_MouseDoubleClick));
                                }
                                catch (Exception Ex)
                                {
                                }
                            }
                            else
                            {
                                InstanceHolder053.Call(this, InstanceHolder1463.Invoke(paraC), ConstantTable.Get(5364));
                                SingletonHolder134.Call(this, childItemCh, deviceState[ConstantTable.Get(5368)], ConstantTable.Get(5372), ConstantTable.Get(5376) != 0);

                                string dvtName = Cove.Invoke(dvtItem);
                                string separator = StringTable.Get(4818);
                                int chNo = InstanceHolder1463.Invoke(paraC);
                                SingletonHolder127.Invoke(childItemCh, InstanceHolder036.Call(dvtName, separator, chNo.ToString()));

                                childItemCh.ToolTip = StringTable.Get(6931);
                                Ravine.Invoke(childItemCh, deviceState[ConstantTable.Get(5380)]);
                                SingletonHolder512.Invoke(childItemCh, new MouseButtonEventHandler(tDvt_MouseDoubleClick));

                                string[] tempFunction = InstanceHolder90.Call(this, childItemCh, ConstantTable.Get(5384), paraC);
                            }

                            // The child is attached, then flags from the constant table are
                            // applied to the parent and the child, and layoutState.CancelRequested
                            // is set.
                            int temp = InstanceHolder1282.Invoke(Tansy.Invoke(dvtItem), childItemCh);
                            Outcrop.Invoke(dvtItem, ConstantTable.Get(5388) != 0);
                            InstanceHolder0472.Invoke(childItemCh, ConstantTable.Get(5392) != 0);
                            layoutState.CancelRequested = ConstantTable.Get(5396) != 0;

                            retStr[ConstantTable.Get(5400)] = StringTable.Get(6944);
                            break;
                        }
                    case 2:
                        {
                            // The label is rootCount, read from tRoot's items before this item is
                            // added, so a value of 3 gives the label "3". The item itself is added
                            // under the paraC item, not under tRoot.
                            TreeViewItem tItem = new System.Windows.Controls.TreeViewItem();

                            int rootCount = InstanceHolder1292.Invoke(Tansy.Invoke(tRoot));
                            SingletonHolder127.Invoke(tItem, rootCount.ToString());
                            Ravine.Invoke(tItem, InstanceHolder056.Invoke(paraC));
                            SingletonHolder134.Call(this, tItem, InstanceHolder056.Invoke(paraC), ConstantTable.Get(5412), ConstantTable.Get(5416) != 0);

                            int index = InstanceHolder1282.Invoke(Tansy.Invoke(InstanceHolder1263.Invoke(paraC)), tItem);

                            retStr[ConstantTable.Get(5420)] = StringTable.Get(6944);
                            break;
                        }
                    // Any other mode value reports failure without touching the tree.
                    default:
                        retStr[ConstantTable.Get(5424)] = StringTable.Get(7686);
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from a branch reports failure, but nodes attached before the
                // exception are not removed.
                retStr[ConstantTable.Get(5428)] = StringTable.Get(7686);
            }
            return retStr;
        }
    }
}

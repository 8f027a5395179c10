/*
 * Fills and resizes the tile grid of the main window's view control, and shuts the window down.
 * UpdatePages draws view_count tiles for the page in PageIndex. On two special pages it first
 * copies a separated list into pageRows and then builds each tile from the device info strings; on
 * other pages it builds tiles from the ChannelInfoContainer of DeviceChannel. SyncChannels reads
 * the old tile count from ChannelFlags, compares it with the count for a new index, and removes or
 * adds tiles to match. Both methods pass tile data to m_view_ocx through the SingletonHolder
 * calls, share pageRows, ChannelFlags and CurrentPageText, and call ApplyUidVisibility afterwards.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Data;
using Singletons;




namespace WpfApplication1
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// Runs when the window unloads. It marks the window as closing, closes each entry of
        /// Windows in a constant range, releases the view and configuration controls, and then ends
        /// the whole process with a constant exit code.
        /// </summary>
        private void Window_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            IsClosing = IntConstants.Get(5784) != 0;
            // Windows must hold an entry at every index this loop reaches, or the indexer throws
            // before the view and configuration controls are released.
            for (int i = IntConstants.Get(5788); i < IntConstants.Get(5796); i += IntConstants.Get(5792))
            {
                Windows[i].Close();
            }
            CloseViewIfOpen();
            SubscribeViewerEvents();
            ReleaseConfigOcx();

            // Environment.Exit stops the process here, so the calls above are the last cleanup
            // this method does.
            Environment.Exit(IntConstants.Get(5800));
            return;
        }

        private void UpdatePages()
        {
            string ch_name;
            string ch_info;
            string cam_detail;
            string cam_module;
            int do_disp;
            // view_count sets how many tiles the loop below draws, and it is also written into
            // ChannelFlags.
            int view_count = GetStatusIconId(PageIndex);
            ChannelInfoContainer chInfo;

            ImgBack.Source = (System.Windows.Media.ImageSource)imageConverter.ConvertFrom(ResourceLookup.GetString(9850));

            // The same SingletonHolder0142 call on m_view_ocx is made again with another constant
            // once all tiles are set, so the tile updates sit between the two calls.
            int d_id = SingletonHolder0142.Invoke(m_view_ocx, IntConstants.Get(5804));
            int si = IntConstants.Get(5808);

            // str holds the device's fields by position: cam_count and the name, state, label and
            // flag of stored rows are read from it, and channel_str is indexed by the channel
            // number kept in a stored row.
            String[] str = deviceInfo.get_device_info(Convert.ToInt32(DeviceChannel), Convert.ToInt32(IntConstants.Get(5816)), IntConstants.Get(5820) != 0);
            string[][] channel_str = KestrelBeacon.Invoke(deviceInfo, DeviceChannel);

            int cam_count = Convert.ToInt32(str[IntConstants.Get(5824)]);
            bool  ifOver  = IntConstants.Get(5828) != 0;


            // On this page si moves forward by view_count * RowStride; with view_count 4 and
            // RowStride 2 it moves by 8, and the tile loop then covers the 4 channels after that
            // offset. The entries of ColumnTwo, split on one separator character, go into
            // pageRows, and setting ifOver switches the tile loop to those rows.
            if (cam_count > IntConstants.Get(5832) && PageIndex == IntConstants.Get(5836))
            {
                si += view_count * RowStride;
                string listItem = ColumnTwo;
                char[] param_c = new char[IntConstants.Get(5840)];
                param_c[IntConstants.Get(5844)] = (char)IntConstants.Get(5848);
                // selected_channel needs an entry for each i the loop reaches, which is at most
                // cam_count and below a fixed bound, or indexing it throws.
                string[] selected_channel = listItem.Split(param_c);

                for (int i = IntConstants.Get(5852); i < cam_count && i < IntConstants.Get(5876); i += IntConstants.Get(5872))
                {
                    pageRows[i]   = new string[IntConstants.Get(5856)];

                    pageRows[i][IntConstants.Get(5860)] = ResourceLookup.GetString(9845);
                    pageRows[i][IntConstants.Get(5864)] = DeviceChannel.ToString();
                    pageRows[i][IntConstants.Get(5868)] = selected_channel[i];
                }
                ifOver = IntConstants.Get(5880) != 0;
            }
            else if (cam_count > IntConstants.Get(5884) && PageIndex == IntConstants.Get(5888))
            {
                si += view_count * RowStride;
                // On the other special page the entries come from AltSuffix; otherwise this branch
                // fills pageRows in the same way as the one above.
                string v_listItem = AltSuffix;
                char[] param_v = new char[IntConstants.Get(5892)];
                param_v[IntConstants.Get(5896)] = (char)IntConstants.Get(5900);
                string[] v_selected_channel = v_listItem.Split(param_v);

                for (int i = IntConstants.Get(5904); i < cam_count && i < IntConstants.Get(5928); i += IntConstants.Get(5924))
                {
                    pageRows[i] = new string[IntConstants.Get(5908)];

                    pageRows[i][IntConstants.Get(5912)] = ResourceLookup.GetString(9845);
                    pageRows[i][IntConstants.Get(5916)] = DeviceChannel.ToString();
                    pageRows[i][IntConstants.Get(5920)] = v_selected_channel[i];
                }
                ifOver = IntConstants.Get(5932) != 0;
            }

            
            // chInfo feeds the tiles only when ifOver is false; the stored-row path reads str and
            // channel_str instead.
            chInfo = GetChannelInfo(DeviceChannel);

            // Each pass clears the tile values first, so nothing from the previous channel carries
            // over into a blank tile.
            for (int ch = si; ch < view_count + si; ch += IntConstants.Get(6088))
            {
                ch_name = null;
                ch_info = null;
                cam_detail = null;
                cam_module = null;
                do_disp = IntConstants.Get(5936);

                // ChannelFlags gets view_count on every pass, which is the same value each time.
                ChannelFlags[IntConstants.Get(5940)] = view_count;
                
                
                if (!ifOver)
                {
                    // Channels at or past chInfo.totalCh get empty text and a constant state, so a
                    // page larger than the device still shows blank tiles.
                    if (ch >= chInfo.totalCh )
                    {
                        ch_name = WpfApplication1.Language.Str.empty;
                        cam_module  = WpfApplication1.Language.Str.empty;
                        do_disp  = IntConstants.Get(5944);
                        ch_info = WpfApplication1.Language.Str.empty;
                        cam_detail = WpfApplication1.Language.Str.empty;

                    }
                    else
                    {
                        ch_name  = ChannelIndexSelector.Invoke(chInfo);
                        // The RTSP path is split on one separator character, and tmp must have as
                        // many pieces as the caption code below reads.
                        cam_module  = chInfo.GetRtspPath(Convert.ToInt32(GraniteBeacon.Invoke(chInfo, ch)), Convert.ToInt32(IntConstants.Get(5948)));
                        do_disp  = Convert.ToInt32(ChannelStateSelector.Invoke(chInfo));
                        ch_info = ChannelLabelReader.Invoke(chInfo);
                        cam_detail  = ChannelFlagSelector.Invoke(chInfo);
                        char[] sep = new char[IntConstants.Get(5952)];
                        sep[IntConstants.Get(5956)] = (char)IntConstants.Get(5960);
                        string[] tmp = cam_module.Split(sep);

                        // The first tile on the four listed layouts gets its caption from
                        // OnyxMarker.Run. Every other tile joins six parts: two entries of tmp,
                        // two resource strings, CurrentPageText and a closing resource string.
                        if (ch == 0 && (view_count == IntConstants.Get(5964) || view_count == IntConstants.Get(5968) || view_count == IntConstants.Get(5972) || view_count == IntConstants.Get(5976)))
                        {
                            cam_module = OnyxMarker.Run(tmp[IntConstants.Get(5980)], ResourceLookup.GetString(9939), CurrentPageText, ResourceLookup.GetString(9954));
                        }
                        else
                        {
                            string[] parts = new string[IntConstants.Get(5984)];
                            parts[IntConstants.Get(5988)] = tmp[IntConstants.Get(5992)];
                            parts[IntConstants.Get(5996)] = ResourceLookup.GetString(9963);
                            parts[IntConstants.Get(6000)] = tmp[IntConstants.Get(6004)];
                            parts[IntConstants.Get(6008)] = ResourceLookup.GetString(9966);
                            parts[IntConstants.Get(6012)] = CurrentPageText;
                            parts[IntConstants.Get(6016)] = ResourceLookup.GetString(9954);
                            cam_module = string.Concat(parts);
                        }
                    }

                    // The tile is keyed by the channel id from GraniteBeacon, and
                    // SingletonHolder093 then pairs the loop index ch with that id.
                    SingletonHolder0752.Invoke(m_view_ocx, GraniteBeacon.Invoke(chInfo, ch), ch_name, cam_module, do_disp, ch_info, cam_detail);
                    SingletonHolder093.Invoke(m_view_ocx, ch, GraniteBeacon.Invoke(chInfo, ch));
                }
                else
                {
                    // Channels past cam_count, or without a stored row, get a blank tile. A
                    // cleared row (a fresh array with no channel) counts as no stored row.
                    bool blank = ch >= cam_count || pageRows[ch] == null || pageRows[ch][IntConstants.Get(6028)] == null;
                    if (blank)
                    {
                        ch_name  = WpfApplication1.Language.Str.empty;
                        cam_module  = WpfApplication1.Language.Str.empty;
                        do_disp  = IntConstants.Get(6020);
                        ch_info = WpfApplication1.Language.Str.empty;
                        cam_detail = WpfApplication1.Language.Str.empty;

                    }
                    else
                    {
                        ch_name = str[IntConstants.Get(6024)];
                        // The stored row's channel column picks the row of channel_str, so that
                        // column must hold text Convert.ToInt32 can parse.
                        cam_module = channel_str[Convert.ToInt32(pageRows[ch][IntConstants.Get(6028)])][IntConstants.Get(6032)];
                        do_disp = Convert.ToInt32(str[IntConstants.Get(6036)]);
                        ch_info = str[IntConstants.Get(6040)];
                        cam_detail = str[IntConstants.Get(6044)];
                        char[] sep = new char[IntConstants.Get(6048)];
                        sep[IntConstants.Get(6052)] = (char)IntConstants.Get(6056);
                        string[] tmp = cam_module.Split(sep);

                        // Unlike the chInfo path, both captions here come from OnyxMarker.Run;
                        // only the resource string passed second differs.
                        if (ch == 0 && (view_count == IntConstants.Get(6060) || view_count == IntConstants.Get(6064) || view_count == IntConstants.Get(6068) || view_count == IntConstants.Get(6072)))
                        {
                            cam_module  = OnyxMarker.Run(tmp[IntConstants.Get(6076)], ResourceLookup.GetString(9939), CurrentPageText, ResourceLookup.GetString(9954));
                        }
                        else
                        {

                            cam_module  = OnyxMarker.Run(tmp[IntConstants.Get(6080)], ResourceLookup.GetString(9977), CurrentPageText, ResourceLookup.GetString(9954));
                        }
                    }

                    // A blank tile is keyed by ch itself and a stored one by the channel number in
                    // its row; the tile position passed on the next line is relative to si.
                    SingletonHolder89.Invoke(m_view_ocx, ch, blank ? ch : Convert.ToInt32(pageRows[ch][IntConstants.Get(6084)]), ch_name, cam_module, do_disp, ch_info, cam_detail);
                    SingletonHolder093.Invoke(m_view_ocx, ch - si, ch);
                }
            }

            // After the loop, the page index and the slider's value go to the view control,
            // ChannelFlags is reset and UID visibility is applied again.
            SingletonHolder0392.Invoke(m_view_ocx, PageIndex);
            SingletonHolder31.Invoke(m_view_ocx, (int)SingletonHolder1092.Invoke(PageSlider));

            ChannelFlags[IntConstants.Get(6092)] = IntConstants.Get(6096);
            ApplyUidVisibility();
            SingletonHolder0142.Invoke(m_view_ocx, IntConstants.Get(6100));
        }

        /// <summary>
        /// Matches the tile count to the layout of nIndex. Tiles beyond the new count are removed,
        /// and new tiles are filled from chInfo or left blank. Page state is reset only when tiles
        /// were added.
        /// </summary>
        private void SyncChannels(int nIndex)
        {
            int oldCount   = ChannelFlags[IntConstants.Get(6104)];
            int newCount   = GetStatusIconId(nIndex);
            ChannelInfoContainer chInfo = GetChannelInfo(DeviceChannel);

            // For example, a drop from 9 to 4 visits indices from 4 up to, but not including, 9.
            // Equal counts skip both branches and only store newCount.
            if (oldCount > newCount)
            {

                for (int i = newCount; i < oldCount; i += IntConstants.Get(6108))
                {
                    try
                    {

                        // If this call throws anything, the raw index i is passed instead, so one
                        // failure does not stop the remaining tiles from being removed.
                        SingletonHolder098.Invoke(m_view_ocx, GraniteBeacon.Invoke(chInfo, i));
                    }
                    catch
                    {
                        SingletonHolder098.Invoke(m_view_ocx, i);
                    }
                }
            }
            else if (oldCount < newCount)
            {
                for (int i = oldCount; i < newCount; i += IntConstants.Get(6172))
                {
                    string name;
                    string detail;
                    int op;
                    string op1;
                    string op2;

                    // A new tile shows channel data only when i is below chInfo.totalCh, GetHDInd
                    // matches a constant and pageRows holds a row for i; otherwise it is blank
                    // with a constant state.
                    if (chInfo.totalCh > i && GetHDInd(DeviceChannel) == IntConstants.Get(6112) && pageRows[i] != null)
                    {
                        name = ChannelIndexSelector.Invoke(chInfo);
                        detail = chInfo.GetRtspPath(Convert.ToInt32(GraniteBeacon.Invoke(chInfo, i)), Convert.ToInt32(IntConstants.Get(6116)));
                        op = Convert.ToInt32(ChannelStateSelector.Invoke(chInfo));
                        op1 = ChannelLabelReader.Invoke(chInfo);
                        op2 = ChannelFlagSelector.Invoke(chInfo);
                        char[] v = new char[IntConstants.Get(6120)];
                        v[IntConstants.Get(6124)] = (char)IntConstants.Get(6128);

                        // The caption is built from the split path in the same way as in
                        // UpdatePages.
                        String[] str_temp = detail.Split(v);
                        String[] caption  = new string[IntConstants.Get(6132)];
                        caption[IntConstants.Get(6136)] = str_temp[IntConstants.Get(6140)];
                        caption[IntConstants.Get(6144)] = ResourceLookup.GetString(9963);
                        caption[IntConstants.Get(6148)] = str_temp[IntConstants.Get(6152)];
                        caption[IntConstants.Get(6156)] = ResourceLookup.GetString(9966);
                        caption[IntConstants.Get(6160)] = CurrentPageText;
                        caption[IntConstants.Get(6164)] = ResourceLookup.GetString(9954);
                        detail = string.Concat(caption);
                    }
                    else
                    {
                        name = WpfApplication1.Language.Str.empty;
                        op = IntConstants.Get(6168);
                        op1 = WpfApplication1.Language.Str.empty;
                        op2 = WpfApplication1.Language.Str.empty;
                        detail = WpfApplication1.Language.Str.empty;
                    }

                    SingletonHolder0752.Invoke(m_view_ocx, GraniteBeacon.Invoke(chInfo, i), name, detail, op, op1, op2);
                    SingletonHolder093.Invoke(m_view_ocx, i, GraniteBeacon.Invoke(chInfo, i));
                }

                // These steps run only when tiles were added. CurrentPageText is cleared last,
                // after the captions above have used it.
                SingletonHolder0392.Invoke(m_view_ocx, PageIndex);
                ChannelFlags[IntConstants.Get(6176)] = IntConstants.Get(6180);
                ApplyUidVisibility();
                SingletonHolder0142.Invoke(m_view_ocx, IntConstants.Get(6184));
                CurrentPageText = WpfApplication1.Language.Str.empty;
            }

            // newCount is written back whether the count grew, shrank or stayed the same.
            ChannelFlags[IntConstants.Get(6188)] = newCount;
        }
    }
}

/*
 * Loads device and channel data for the current page into the m_view_ocx viewer and reacts to the
 * viewer's status events. RefreshPage closes any open view, reads the device fields and stream URL
 * for the selected page row, and passes them to the control through a fixed sequence of calls. It
 * then resets CurrentPageText and a ChannelFlags entry so that they apply to one refresh only.
 * m_view_ocx_ViewerStatus dispatches on the event's nType to schedule a pending command, refresh
 * status, select an item, fill or clear labels, reset or switch layout. BuildDelimitedText turns
 * event data into those label texts, and SelectPart picks one '#'-separated field of a device
 * string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MahApps.Metro.Controls;
using AxViewOCXLib;
using Singletons;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        private void RefreshPage()
        {
            CloseViewIfOpen();

            ImgBack.Source = (ImageSource)imageConverter.ConvertFrom(ResourceLookup.GetString(9850));

            string address = null;
            string userName = null;
            string password = null;
            string streamUrl = null;
            int port = IntConstants.Get(6192);

            // A missing row still yields a full argument set: empty strings and a fallback port,
            // so the viewer call below receives the same shape of arguments either way.
            if (pageRows[ChannelFlags[IntConstants.Get(6196)]] == null)
            {
                address = "";
                port = IntConstants.Get(6200);
                userName = "";
                password = "";
                streamUrl = "";
            }
            else
            {
                int deviceIndex = Convert.ToInt32(pageRows[ChannelFlags[IntConstants.Get(6204)]][IntConstants.Get(6208)]);
                string[] device = deviceInfo.get_device_info(Convert.ToInt32(deviceIndex), Convert.ToInt32(IntConstants.Get(6212)), IntConstants.Get(6216) != 0);

                int channelDevice = Convert.ToInt32(pageRows[ChannelFlags[IntConstants.Get(6220)]][IntConstants.Get(6224)]);
                string[][] channels = KestrelBeacon.Invoke(deviceInfo, channelDevice);

                address = device[IntConstants.Get(6228)];
                // Convert.ToInt32 throws if the device's port field is not numeric.
                port = Convert.ToInt32(device[IntConstants.Get(6232)]);
                userName = device[IntConstants.Get(6236)];
                password = device[IntConstants.Get(6240)];

                int channelIndex = Convert.ToInt32(pageRows[ChannelFlags[IntConstants.Get(6244)]][IntConstants.Get(6248)]);
                streamUrl = channels[channelIndex][IntConstants.Get(6252)];

                char[] separators = new char[IntConstants.Get(6256)];
                separators[IntConstants.Get(6260)] = (char)IntConstants.Get(6264);
                // The URL is split on one separator character and rebuilt from two of its parts,
                // with resource strings and CurrentPageText placed between them. The URL must hold
                // enough parts for both indexes, or an IndexOutOfRangeException is thrown.
                string[] urlParts = streamUrl.Split(separators);

                string[] pieces = new string[IntConstants.Get(6268)];
                pieces[IntConstants.Get(6272)] = urlParts[IntConstants.Get(6276)];
                pieces[IntConstants.Get(6280)] = ResourceLookup.GetString(9963);
                pieces[IntConstants.Get(6284)] = urlParts[IntConstants.Get(6288)];
                pieces[IntConstants.Get(6292)] = ResourceLookup.GetString(9966);
                pieces[IntConstants.Get(6296)] = CurrentPageText;
                pieces[IntConstants.Get(6300)] = ResourceLookup.GetString(9954);
                streamUrl = string.Concat(pieces);
            }

            // columnSpan and ModeIndex both take the same flag value. ModeIndex is passed to the
            // open call below and columnSpan to the layout call.
            columnSpan = ModeIndex = ChannelFlags[IntConstants.Get(6304)];

            // The control calls run in a fixed order: first the slider value, then the layout,
            // then a setting, then the connection with the device fields, then a final setting.
            SingletonHolder31.Invoke(m_view_ocx, (int)SingletonHolder1092.Invoke(PageSlider));
            SingletonHolder093.Invoke(m_view_ocx, IntConstants.Get(6308), columnSpan);
            SingletonHolder0142.Invoke(m_view_ocx, IntConstants.Get(6312));
            SingletonHolder0752.Invoke(m_view_ocx, ModeIndex, address, streamUrl, port, userName, password);
            SingletonHolder0392.Invoke(m_view_ocx, IntConstants.Get(6316));

            ChannelFlags[IntConstants.Get(6320)] = IntConstants.Get(6324);

            ApplyUidVisibility();

            SingletonHolder0142.Invoke(m_view_ocx, IntConstants.Get(6328));

            // Cleared here so the page text is inserted into only one rebuilt URL.
            CurrentPageText = "";
            ChannelFlags[IntConstants.Get(6332)] = IntConstants.Get(6336);
        }

        public void m_view_ocx_ViewerStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStatusEvent e)
        {
            //如果断线
            if (e.nType == 12)
            {
                // The 12 and 13 branches do not return, so nType is still tested against every
                // later constant.
                AutoPlayNext_parameter = e.nData;

                statusText = "异常.jpg";

                // DispatchPendingCommand runs after the delay, and can use AutoPlayNext_parameter
                // and statusText set just above.
                MainWindow.setTimeout(Convert.ToDouble(IntConstants.GetDelay(6344)), new Action(DispatchPendingCommand));
            }
            else if (e.nType == 13)
            {
                RefreshStatus();
            }

            if (e.nType == IntConstants.Get(6356))
            {
                ItemClickClosure closure = new ItemClickClosure();
                closure.owner = this;

                // The selected channel flag is updated from nData only when the current screen
                // differs from that constant.
                if (currentScreenIndex != IntConstants.Get(6360))
                {
                    ChannelFlags[IntConstants.Get(6364)] = e.nData;
                }

                SingletonHolder1122.Invoke(m_view_ocx, e.nData);

                closure.item = FindOrAddItem();

                // Dispatcher.Invoke runs the closure on the UI thread and waits for it to finish,
                // so closure.item is settled before channelOffset is read from it.
                this.Dispatcher.Invoke(new StatusCallback(closure.Execute), new object[IntConstants.Get(6368)]);

                channelOffset = SingletonHolder1132.Invoke(closure.item);
                return;
            }

            if (e.nType == IntConstants.Get(6372))
            {
                LblInfoOne.Content = "";
                return;
            }

            if (e.nType == IntConstants.Get(6376))
            {
                // Convert.ToString(int, base) accepts only bases 2, 8, 10 or 16; any other
                // constant makes it throw.
                string bits = Convert.ToString(Convert.ToInt32(e.nData), Convert.ToInt32(IntConstants.Get(6380)));
                string suffix = string.Concat(ResourceLookup.GetString(227), QuartzAnchor.Call());

                LblInfoOne.Content = string.Concat(BuildDelimitedText(bits.ToCharArray(), IntConstants.Get(6384)), suffix);
                return;
            }

            if (e.nType == IntConstants.Get(6388))
            {
                string bits = Convert.ToString(Convert.ToInt32(e.nData), Convert.ToInt32(IntConstants.Get(6392)));
                string prefix = ResourceLookup.GetString(9992);

                ErrorLabel.Content = string.Concat(prefix, BuildDelimitedText(bits.ToCharArray(), IntConstants.Get(6396)));
                return;
            }

            if (e.nType == IntConstants.Get(6400))
            {
                ErrorLabel.Content = "";
                return;
            }

            if (e.nType == IntConstants.Get(6404))
            {
                ResetHandler.Call(this, null, null);
                return;
            }

            if (e.nType == IntConstants.Get(6408))
            {
                // The wait cursor stays set only while the layout switch runs synchronously; it is
                // cleared afterwards.
                this.Cursor = (Cursor)Cursors.Wait;

                // When this flag is zero, SelectedIndex is first recomputed from another flag and
                // a constant layout is used. Otherwise the stored SelectedIndex is reused.
                if (ChannelFlags[IntConstants.Get(6412)] == 0)
                {
                    SelectedIndex = (int)SingletonHolder0912.Call(ChannelFlags[IntConstants.Get(6416)]);
                    SwitchLayout(IntConstants.Get(6420));
                }
                else
                {
                    SwitchLayout(SelectedIndex);
                }

                this.Cursor = (Cursor)null;
            }
        }

        /// <summary>
        /// Builds a list from a digit array. For each digit equal to a target constant, it appends
        /// the prefix and a number formatted through SingletonHolder142. A separator follows
        /// whenever positions remain in the walk. An empty array gives "".
        /// </summary>
        private string BuildDelimitedText(char[] bits, int mode = 0)
        {
            string prefix = ResourceLookup.GetString(10045);
            string text = "";

            if (mode == 0)
            {
                // The counter advances on every step, matched or not, so each number reflects the
                // digit's position counted from the right end. For example, the rightmost digit
                // gets the start value and the next digit to its left gets start plus the
                // increment.
                int number = IntConstants.Get(6424);

                for (int i = bits.Length - IntConstants.Get(6428); i >= IntConstants.Get(6452); i -= IntConstants.Get(6448))
                {
                    // Each character must be a decimal digit. Any other character, such as a hex
                    // letter, makes Convert.ToInt32 throw a FormatException.
                    if (Convert.ToInt32(bits[i].ToString()) == IntConstants.Get(6432))
                    {
                        text = string.Concat(text, prefix, SingletonHolder142.Call(ResourceLookup.GetString(635), (object)number));

                        if (i - IntConstants.Get(6436) >= IntConstants.Get(6440))
                        {
                            text = string.Concat(text, ResourceLookup.GetString(10050));
                        }
                    }

                    number += IntConstants.Get(6444);
                }
            }
            else
            {
                // Forward walk: the number comes from the index itself plus a constant, rather
                // than from a running counter.
                for (int i = IntConstants.Get(6456); i < bits.Length; i += IntConstants.Get(6472))
                {
                    if (Convert.ToInt32(bits[i].ToString()) == IntConstants.Get(6460))
                    {
                        text = string.Concat(text, prefix, SingletonHolder142.Call(ResourceLookup.GetString(635), (object)(i + IntConstants.Get(6464))));

                        if (i < bits.Length - IntConstants.Get(6468))
                        {
                            text = string.Concat(text, ResourceLookup.GetString(10050));
                        }
                    }
                }
            }

            return text;
        }

        private void Main_expander_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Both branches compare the extents of two sizes read from the event and call
            // SableBeacon when they differ. The second branch is checked only when the first flag
            // is nonzero.
            if (ChannelFlags[IntConstants.Get(6476)] == 0)
            {
                Size firstSize = SingletonHolder017.Invoke(e);
                double firstExtent = SingletonHolder081.Call(ref firstSize);
                Size secondSize = SizeReader.Invoke(e);

                if (firstExtent != SingletonHolder081.Call(ref secondSize))
                {
                    SableBeacon.Call(this, null, null);
                    return;
                }
            }
            else if (ChannelFlags[IntConstants.Get(6480)] == IntConstants.Get(6484))
            {
                Size firstSize = SingletonHolder017.Invoke(e);
                double firstExtent = SingletonHolder081.Call(ref firstSize);
                Size secondSize = SizeReader.Invoke(e);

                if (firstExtent != SingletonHolder081.Call(ref secondSize))
                {
                    SableBeacon.Call(this, null, null);
                }
            }
        }

        //预览窗口右击事件
        private void MouseRightClick(object sender, MouseButtonEventArgs e)
        {
            Window window = (Window)sender;

            // The index must be valid in pageRows, TitleBlocks, ValueBlocks and Labels alike.
            int index = Convert.ToInt32(SenderWindowGetter.Invoke(window));

            // The slot becomes a new array of null entries, not null, so RefreshPage's null check
            // on this row no longer matches.
            pageRows[index] = new string[IntConstants.Get(6488)];

            TitleBlocks[index].Text = null;
            ValueBlocks[index].Text = null;
            Labels[index] = null;

            // The returned flag is not used.
            bool sucess = SingletonHolder01.Call(this);
        }

        //返回设备名称及IP及序列号密码
        private string SelectPart(string devname, int port)
        {
            if (devname == null || String.Compare(devname, "") == 0)
            {
                return "";
            }

            // The number of fields decides which values of port can return data. Value 3 always
            // gives the fixed mask, and any unmatched value gives "". For example, "a#b#c" with
            // port 1 returns "b", and with port 2 returns "".
            string[] str = devname.Split('#');

            if (str.Length == 2)
            {
                switch (port)
                {
                    case 0:
                        return str[0];
                    case 3:
                        return "************";
                    default:
                        return "";
                }
            }

            else if (str.Length == 3)
            {
                switch (port)
                {
                    case 0:
                        return str[0];
                    case 1:
                        return str[1];
                    case 3:
                        return "************";
                    default:
                        return "";
                }
            }

            else if (str.Length == 4)
            {
                switch (port)
                {
                    case 0:
                        return str[0];
                    case 1:
                        return str[1];
                    case 2:
                        return str[2];
                    case 3:
                        return "************";
                    default:
                        return "";
                }
            }

            else if (str.Length == 5)
            {
                // With five fields, port 3 still gives the mask and port 4 returns the fifth
                // field.
                switch (port)
                {
                    case 0:
                        return str[0];
                    case 1:
                        return str[1];
                    case 2:
                        return str[2];
                    case 3:
                        return "************";
                    case 4:
                        return str[4];
                    default:
                        return "";
                }
            }
            else
            {
                return "";
            }
        }
    }
}

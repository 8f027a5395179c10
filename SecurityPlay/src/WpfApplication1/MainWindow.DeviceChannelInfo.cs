/*
 * Keeps the main window's per-device data and its header image buttons in step. RefreshDevice
 * reads a device's details and decoder rows from RSManagerDB into a new ChannelInfoContainer and
 * swaps it into DeviceChannelInfo. GetChannelInfo, GetChannelPath, ReadChannelSetting and
 * DeviceChannelInfo_CheckDeviceExist look devices and channels up in that list, and
 * LoadChannelInfo empties it. DeviceStat holds a separate status flag per device id.
 * RtspPort_Changed redraws the page when an added port matches a shown row, and the mouse handlers
 * swap header images and toggle GridColumns and RatioState, passing the new value to QueryView or
 * HandleViewCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : MetroWindow
    {

        public void RtspPort_Changed(Rtsp_PortChangeEventArgs e)
        {
            int[] AddInfo = e.AddInfo();
            int[] DelInfo = e.DelInfo();
            bool NeedRefresh=false;
            // Rows are only checked when ChannelFlags[0] is 1; otherwise NeedRefresh stays false
            // and nothing is redrawn.
            if (ChannelFlags[0] == 1)
            {
                for (int i = 0; i < pageRows.Length; i++ )
                {
                    // Stops the outer row loop once a match is found, because the inner break only
                    // leaves the port loop.
                    if (NeedRefresh)
                        break;

                    int PortCH;
                    foreach(int Port in AddInfo)
                    {
                        PortCH = Port;
                        // A row matches when its second column equals the port text and its index
                        // is at most ChannelFlags[1]. For example, with AddInfo {3},
                        // pageRows[2][1] == "3" and ChannelFlags[1] == 4, row 2 matches and the
                        // page is refreshed.
                        if (String.Compare(pageRows[i][1], PortCH.ToString())==0 && i <= ChannelFlags[1])
                        {
                            NeedRefresh = true;
                            break;
                        }
                    }
                }
            }
            
            if (NeedRefresh)
            {
                // BeginInvoke queues RefreshPage on the window's dispatcher thread. The handler
                // returns without waiting, and the view is only redrawn on that thread.
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.RefreshPage();                    
                }));
            }            
        }

       
        public void DeviceStat_SetStat(int DvID,bool stat)
        {
            // Creates the status list on first use, so the first call on a null list still records
            // the device.
            if (DeviceStat == null)
                DeviceStat = new List<DeviceStatus>();
            // DefaultIfEmpty(null) turns an empty list into one null element, which the t != null
            // check then rejects. The result is null both for an empty list and for an unknown id,
            // and either case leads to a new entry.
            DeviceStatus devstat = DeviceStat.DefaultIfEmpty(null).FirstOrDefault(t => t != null && t.DevID == DvID);

            if (devstat == null)
            {
                var _stat = DeviceStat;
                DeviceStatus deviceStat = new DeviceStatus();
                deviceStat.DevID = DvID;
                deviceStat.Stat = stat;
                _stat.Add(deviceStat);
            }
            else
            {
                bool Exist = DeviceStat.Contains(devstat);
                // Updates the found entry in place. DeviceStat_GetStat returns the first entry
                // whose id matches, and that is this same object.
                devstat.Stat = stat;

                DeviceStat.Add(devstat);
            }
        }

        /// <summary>
        /// Returns null when no entry has the id. DeviceStat must already exist, because unlike
        /// DeviceStat_SetStat this method does not create it.
        /// </summary>
        public DeviceStatus DeviceStat_GetStat(int DvID)
        {
            DeviceStatus devstat = null;

            foreach (DeviceStatus t1 in DeviceStat)
            {
                if (t1.DevID == DvID)
                {
                    devstat = t1;
                    break;
                }
            }
            
            return devstat;
        }

        /// <summary>
        /// Returns true if any container has the id. Unlike GetChannelInfo it never throws for an
        /// unknown device.
        /// </summary>
        public bool DeviceChannelInfo_CheckDeviceExist(int DvID)
        {
            bool cond=false;

            foreach (ChannelInfoContainer jj1 in DeviceChannelInfo)
            {
                if (jj1.DvID == DvID)
                {
                    cond = true;
                }
            }
            return cond;
        }

        /// <summary>
        /// Replaces DeviceChannelInfo with an empty list and drops every device loaded before.
        /// GetChannelInfo then throws for every id until RefreshDevice adds containers again.
        /// </summary>
        void LoadChannelInfo()
        {
            DeviceChannelInfo = new List<ChannelInfoContainer>();
        }
        
           
        /// <summary>
        /// Throws from GetChannelInfo for an unknown device, or from the check below for an unknown
        /// channel. For device 5 and channel 2 with no such path, the message is
        /// "DeviceID:5,ChannelNum:2-&gt;Not Exist!".
        /// </summary>
        private ChannelPathInfo GetChannelPath(int cDeviceID, int cChannelNumber)
        {
            ChannelPathInfo cpInfo = null;
            ChannelInfoContainer chainfo= GetChannelInfo(cDeviceID);
            foreach (ChannelPathInfo kk in chainfo.ChPath)
            {
                if (kk.ChID == cChannelNumber)
                {
                    cpInfo = kk;
                    break;
                }
            }

            if (cpInfo == null)
                throw new System.Exception(String.Format("DeviceID:{0},ChannelNum:{1}", cDeviceID, cChannelNumber) + "->Not Exist!");
            return cpInfo;
            
        }      

        /// <summary>
        /// Scans the whole list without breaking, so if two containers share an id, the last one is
        /// returned. It throws when none matches, and RefreshDevice relies on that throw to detect
        /// a new device.
        /// </summary>
        private ChannelInfoContainer GetChannelInfo(int cDeviceID)
        {
            ChannelInfoContainer chInfo=null;

            foreach (ChannelInfoContainer jj1 in DeviceChannelInfo)
            {
                if (jj1.DvID == cDeviceID)
                {
                    chInfo= jj1;
                }
            }

            if (chInfo == null)
                throw new System.Exception(cDeviceID + "->Not Exist!");

            return chInfo;

        }
        
        
        /// <summary>
        /// An empty role or device id 0 skips the lookup and returns the index unchanged. A failing
        /// GetMapPos also falls back to the index. An unknown device still throws, since
        /// GetChannelInfo sits outside the try.
        /// </summary>
        private int ReadChannelSetting(int cDeviceID, int cChIndex, string role)
        {
            if (String.IsNullOrEmpty(role) || cDeviceID == 0)
                return cChIndex;

            ChannelInfoContainer jj2 = GetChannelInfo(cDeviceID);
            try
            {
                return jj2.GetMapPos(cChIndex);
            }
            catch (System.Exception)
            {
                return cChIndex;
            }
        }
                

        void RefreshDevice(int DeviceID)
        {
            // The detail row is read by column constants. The int.Parse calls below throw
            // FormatException when DevIndex or cm2_source is not numeric, and in that case nothing
            // is stored.
            string[] DeviceDetailString = RSManagerDB.GetDeviceDetailStringArrayBYID(deviceInfo, DeviceID);

            
            ChannelInfoContainer ch1 = new ChannelInfoContainer();
            ch1.DvID = DeviceID;
            ch1.ch_cs2 = RSManagerDB.GetDevComponentIDfromDeviceID(deviceInfo, DeviceID);
            ch1.Channel_Status = DeviceDetailString[RSManagerDB.config_Channel_Status];
            ch1.CH_strategy = DeviceDetailString[RSManagerDB.tb_Device_CH_stra];
            ch1.CH_profile = DeviceDetailString[RSManagerDB.tb_Device_CH_prof];
            ch1.CH_ptzrights = DeviceDetailString[RSManagerDB.tb_Device_CH_ptzrights];
            ch1.CustName = DeviceDetailString[RSManagerDB.global_Dev_Name];
            ch1.DevIndex = int.Parse(DeviceDetailString[RSManagerDB.DevIndex]);
            ch1.ch_recordingsource = int.Parse(DeviceDetailString[RSManagerDB.cm2_source]);

            ch1.ChPath = new List<ChannelPathInfo>();
            string[][] DeviceDecArray = RSManagerDB.GetDeviceDecArray(deviceInfo, DeviceID);
            // Builds one ChannelPathInfo per decoder row, with ChID set to the row index. This
            // makes ChID equal to the path's position in ChPath, which is the number
            // GetChannelPath matches on. DevNum and MainPath both take the IPAddress column.
            for (int ii11 = 0; ii11 < DeviceDecArray.Length; ii11++)
            {
                ChannelPathInfo chpath = new ChannelPathInfo();
                chpath.ChID = ii11;
                chpath.DvID = DeviceID;
                chpath.DevNum = DeviceDecArray[ii11][RSManagerDB.IPAddress];
                chpath.MainPath = DeviceDecArray[ii11][RSManagerDB.IPAddress];
                chpath.Dev_URL = DeviceDecArray[ii11][RSManagerDB.DecoderURL];
                ch1.ChPath.Add(chpath);
            }
            // The channel map is sized to the decoder row count, so a device with three decoder
            // rows gets a three-entry map.
            ch1.Init_ChannelMap(DeviceDecArray.Length);
            
            
            
            ch1.URL = RSManagerDB.GetDCURLbyDeviceID(deviceInfo,DeviceID);

            // Acts as an upsert. If the device is known, its old container is removed and the new
            // one appended. If GetChannelInfo throws, the catch just appends. Either way the
            // refreshed device ends up last in the list.
            try
            {
                ChannelInfoContainer container = GetChannelInfo(DeviceID);
                bool cond = DeviceChannelInfo.Remove(container);
                DeviceChannelInfo.Add(ch1);

            }
            catch 
            {
                DeviceChannelInfo.Add(ch1);
            }            
        }
        
  


        /// <summary>
        /// Restores the OSD image from the current GridColumns: the normal image when it is 0, the
        /// off image otherwise.
        /// </summary>
        private void img_osd_MouseLeave(object sender, MouseEventArgs e)
        {
            if (GridColumns == 0)
            {
                OsdImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_osd_normal.png");
            }
            else
            {
                OsdImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_osd_off.png");
            }
        }

        private void img_osd_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // With ChannelFlags[0] at 0 the layout cannot change, so the user only gets the
            // message and GridColumns stays as it is.
            if(ChannelFlags[0]==0)
            {
                MessageBoxResult result = MessageBox.Show(Properties.Resources.str_Nochange);
                return;
            }

            // Toggles GridColumns between 1 and 0 and passes the new value to QueryView. Any other
            // GridColumns value leaves both untouched.
            if (GridColumns == 1 && ChannelFlags[0] == 1)
            {
                OsdImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_osd_off.png");
                GridColumns = 0;
                QueryView(0);
            }
            else if (GridColumns == 0 && ChannelFlags[0] == 1)
            {
                OsdImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_osd_normal.png");
                GridColumns = 1;
                QueryView(1);
            }
        }
                
        /// <summary>
        /// Flips RatioState between 0 and 1, shows the matching image and passes the new state to
        /// HandleViewCommand.
        /// </summary>
        private void img_ratio_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (RatioState == 0)
            {
                RatioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_ratio_normal.png");
                RatioState = 1;
                HandleViewCommand(1);
            }
            else if (RatioState == 1)
            {
                RatioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_ratio_05.png");
                RatioState = 0;
                HandleViewCommand(0);
            }

        }

        

        /// <summary>
        /// On leave, state 0 shows the 05 image and state 1 the normal image. This is the same
        /// mapping the click handler sets.
        /// </summary>
        private void img_ratio_MouseLeave(object sender, MouseEventArgs e)
        {
            if (RatioState == 0)
            {
                RatioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_ratio_05.png");
            }
            else if (RatioState == 1)
            {
                RatioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_ratio_normal.png");
            }
        }

        /// <summary>
        /// While hovering in state 0, the normal image is shown. MouseLeave puts the 05 image back.
        /// </summary>
        private void img_ratio_MouseMove(object sender, MouseEventArgs e)
        {
            if (RatioState == 0)
            {
              RatioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_ratio_normal.png");
            }
            
        }





        private void img_osd_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Uses the same GridColumns-to-image mapping as img_osd_MouseLeave, so hovering does not
        /// change the OSD image.
        /// </summary>
        private void img_osd_MouseMove(object sender, MouseEventArgs e)
        {
            if (GridColumns == 0)
            {
                OsdImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_osd_normal.png");
            }
            else
            {
                OsdImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_osd_off.png");
            }
        }

        /// <summary>
        /// ProgressLevel 1 shows the speak-down image; every other level shows the speak-off image.
        /// </summary>
        private void img_2way_MouseLeave(object sender, MouseEventArgs e)
        {

            if (ProgressLevel == 1)
            {
                ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_speak_dn.png");
            }
            else
            {
                ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/WpfApplication1;component/Image/com_speak_off.png");
            }
           
        }
    }

}

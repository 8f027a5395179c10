/*
 * Rebuilds the live-preview grid from the camera tab that is currently visible. It reads the
 * device's channel XML into pageRows, picks a window of screen_num rows, and resolves each row's
 * address, port, credentials and stream into one RTP preview start on the view control. Shared
 * fields carry state between the steps: pageIndex, clickStep, deviceInfo, pageRows and
 * pageIndexes. The loop counter is the field currentIndex, so other code that reads it sees the
 * last loop's value. The steps run in a fixed order: set the mode, fill the rows, start one
 * preview per slot, then set the display view, volume and focus.
 */
using System;
using System.IO.MemoryMappedFiles;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using AxViewOCXLib;
using MahApps.Metro.Controls;
using MenuItem = System.Windows.Controls.MenuItem;
using MessageBox = System.Windows.MessageBox;
using Orientation = System.Windows.Controls.Orientation;
using TabControl = System.Windows.Controls.TabControl;
using AxWinProLib;
using System.Windows.Forms;
using Brushes = System.Windows.Media.Brushes;
using UsbLibrary;
using App.Holders;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
       /// <summary>
       /// Builds rows only when the first visible tab is a "Cameras" tab. If no such tab is found,
       /// the loop still starts previews from whatever pageRows already holds.
       /// </summary>
       private void RefreshView()
        {
            string[] cameras;
            int startI;
            int Num;
            int DVID;
            string[] buff;
            ChannelInfoContainer channels;

            // screen_num is the number of view slots for the current layout. SetViewOcxMode runs
            // before any preview starts, so the control has its layout first.
            int screen_num = MapStatusCode(pageIndex);
            SetViewOcxMode(pageIndex);

            startI = 0;
            // The invalid ID stays as a sentinel when no visible tab is found. The block that
            // fills pageRows below is then skipped.
            DVID = GlobalData.c_InvalidDeviceID;
            CloseableTabItem currTab;
            string currPath;
            //get tabItem through outer loop
            for (currentIndex = 0; currentIndex < mainTabControl.Items.Count; currentIndex++)
            {
                currTab = (CloseableTabItem)mainTabControl.Items.GetItemAt(currentIndex);
                if (currTab.IsVisible)
                {
                    currPath = currTab.tvItem;
                    // Only the first visible tab is checked. If it is not a camera tab, the loop
                    // stops with DVID still invalid.
                    if (!System.String.Equals(currPath, "Cameras"))
                    {
                        break;
                    }
                    DVID = System.Convert.ToInt32(currTab.DVid);
                    break;
                }
            }

            if (DVID != GlobalData.c_InvalidDeviceID)
            {
                cameras = XMLParse.parseXmlString(deviceInfo, DVID, GlobalVariable.CL_XML_TAG_CHANNELS, false);
                // Num is the channel count taken from the parsed channel list. Rows are filled for
                // at most Num entries, capped at CL_MAX_CAMERA_COUNT.
                Num = Convert.ToInt32(cameras[GlobalVariable.CL_XML_Cameras_Num]);

                // With more than one channel in the segment or 16-split layout, the window moves
                // by whole pages. For example, screen_num 4 and clickStep 2 give startI 8, so rows
                // 8 to 11 show in slots 0 to 3.
                if (Num > 1 && pageIndex == GlobalVariable.CL_PLAY_VIEW_SEGMENT)
                {
                    startI += (screen_num * clickStep);
                    // The encode info is one '@'-separated string holding one entry per channel.
                    // For example, "0@1@2" gives row 1 the value "1". Each row needs a matching
                    // entry in this string.
                    buff = cameras[GlobalVariable.CL_XML_EncodeInfo].Split('@');

                    for (currentIndex = 0; currentIndex < Num && currentIndex < GlobalVariable.CL_MAX_CAMERA_COUNT; currentIndex++)
                    {
                        // Each row has three cells: the channel label, the device ID as text, and
                        // the stream index that is later used to index streams. Rows at or beyond
                        // Num are not touched, so they keep whatever an earlier call left.
                        pageRows[currentIndex] = new string[3];
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Name] = GlobalVariable.c_strChannelLabel;
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Num] = DVID.ToString();
                        pageRows[currentIndex][GlobalVariable.CL_XML_EncodeInfo] = buff[currentIndex];
                    }
                }
                else if (Num > 1 && pageIndex == GlobalVariable.CL_PLAY_VIEW_16SPLIT)
                {
                    startI += (screen_num * clickStep);
                    buff = cameras[GlobalVariable.CL_XML_EncodeInfo].Split('@');

                    for (currentIndex = 0; currentIndex < Num && currentIndex < GlobalVariable.CL_MAX_CAMERA_COUNT; currentIndex++)
                    {
                        pageRows[currentIndex] = new string[3];
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Name] = GlobalVariable.c_strChannelLabel;
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Num] = DVID.ToString();
                        pageRows[currentIndex][GlobalVariable.CL_XML_EncodeInfo] = buff[currentIndex];
                    }
                }
                else if (pageIndex == GlobalVariable.CL_PLAY_VIEW_SEGMENT)
                {
                    buff = cameras[GlobalVariable.CL_XML_EncodeInfo].Split('@');

                    for (currentIndex = 0; currentIndex < Num && currentIndex < GlobalVariable.CL_MAX_CAMERA_COUNT; currentIndex++)
                    {
                        pageRows[currentIndex] = new string[3];
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Name] = GlobalVariable.c_strChannelLabel;
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Num] = DVID.ToString();
                        pageRows[currentIndex][GlobalVariable.CL_XML_EncodeInfo] = buff[currentIndex];
                    }
                }
                else if (pageIndex == GlobalVariable.CL_PLAY_VIEW_16SPLIT)
                {
                    buff = cameras[GlobalVariable.CL_XML_EncodeInfo].Split('@');

                    for (currentIndex = 0; currentIndex < Num && currentIndex < GlobalVariable.CL_MAX_CAMERA_COUNT; currentIndex++)
                    {
                        pageRows[currentIndex] = new string[3];
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Name] = GlobalVariable.c_strChannelLabel;
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Num] = DVID.ToString();
                        pageRows[currentIndex][GlobalVariable.CL_XML_EncodeInfo] = buff[currentIndex];
                    }
                }
                else if (pageIndex == GlobalVariable.CL_PLAY_VIEW_MULTI)
                {
                    buff = cameras[GlobalVariable.CL_XML_EncodeInfo].Split('@');

                    for (currentIndex = 0; currentIndex < Num && currentIndex < GlobalVariable.CL_MAX_CAMERA_COUNT; currentIndex++)
                    {
                        pageRows[currentIndex] = new string[3];
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Name] = GlobalVariable.c_strChannelLabel;
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Num] = DVID.ToString();
                        pageRows[currentIndex][GlobalVariable.CL_XML_EncodeInfo] = buff[currentIndex];
                    }
                }
                else
                {
                    // For every other layout, the stream index comes from the channel map position
                    // instead of the XML encode string.
                    channels = FindChannelInfo(DVID);

                    for (currentIndex = 0; currentIndex < Num && currentIndex < GlobalVariable.CL_MAX_CAMERA_COUNT; currentIndex++)
                    {
                        pageRows[currentIndex] = new string[3];
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Name] = GlobalVariable.c_strChannelLabel;
                        pageRows[currentIndex][GlobalVariable.CL_XML_Cameras_Num] = DVID.ToString();
                        int channel = channels.GetMapPos(currentIndex);
                        pageRows[currentIndex][GlobalVariable.CL_XML_EncodeInfo] = channel.ToString();
                    }
                }
            }

            string push_name;
            string push_ip;
            string push_user;
            string push_pass;
            int m_port;
            string[] camera;
            string[][] streams;
            int retry;
            int ret;

            // Slot i - startI shows row i. The loop always runs exactly screen_num times, from
            // startI.
            for (int i = startI; i < screen_num + startI; i++)
            {
                push_name = null;
                push_ip = null;
                push_user = null;
                push_pass = null;
                m_port = 0;
                // pageIndexes[0] holds screen_num while previews start and is set back to 0 after
                // the loop.
                pageIndexes[0] = screen_num;

                // An empty or missing row still gets a preview call, but with blank address and
                // credentials and port 0.
                if (pageRows[i] == null || String.IsNullOrEmpty(pageRows[i][GlobalVariable.CL_XML_Cameras_Name]))
                {
                    push_name = push_ip = push_user = push_pass = "";
                    m_port = 0;
                }
                else if (pageRows[i][GlobalVariable.CL_XML_Cameras_Num] != null
                    && GetChannelState(Convert.ToInt32(pageRows[i][GlobalVariable.CL_XML_Cameras_Num])) == GlobalVariable.CL_HD81AB_PROFILEB89)
                {
                    // Camera details are read only when the device's channel state matches
                    // CL_HD81AB_PROFILEB89. Any other state gets blank parameters.
                    camera = XMLParse.parseXmlString(deviceInfo,
                        Convert.ToInt32(pageRows[i][GlobalVariable.CL_XML_Cameras_Num]),
                        GlobalVariable.CL_XML_TAG_CAMERA, false);
                    if (Convert.ToInt32(camera[GlobalVariable.CL_XML_CameraIsAdded]) == 0)
                    {
                        push_name = push_ip = push_user = push_pass = "";
                        m_port = 0;
                    }
                    else
                    {
                        streams = XMLParse.parseStreamInfo(deviceInfo, Convert.ToInt32(pageRows[i][GlobalVariable.CL_XML_Cameras_Num]));
                        // Stream info is read up to 11 times, 100 ms apart, which adds at most
                        // about one second. This blocks the calling thread while it waits.
                        for (retry = 0; retry < 10; retry++)
                        {
                            if (streams != null && streams[0] != null)
                            {
                                break;
                            }
                            Thread.Sleep(100);
                            streams = XMLParse.parseStreamInfo(deviceInfo, Convert.ToInt32(pageRows[i][GlobalVariable.CL_XML_Cameras_Num]));
                        }
                        // If no streams arrive, a message box is shown and the method returns at
                        // once. Later slots, the display view, the volume and the focus are then
                        // left unset.
                        if (streams == null || streams[0] == null)
                        {
                            MessageBox.Show(this, StringTable.Get(3200), StringTable.Get(22083));
                            return;
                        }

                        push_name = camera[GlobalVariable.CL_XML_Camera_IP];
                        m_port = Convert.ToInt32(camera[GlobalVariable.CL_XML_Camera_Port]);
                        push_user = camera[GlobalVariable.CL_XML_Camera_User];
                        push_pass = camera[GlobalVariable.CL_XML_Camera_Pwd];
                        // Only slot 0 in segment display mode takes the main stream. Every other
                        // slot takes the sub stream.
                        if (i == 0 && GetDisplayMode(0) == GlobalVariable.CL_PLAY_VIEW_SEGMENT)
                        {
                            push_ip = streams[Convert.ToInt32(pageRows[i][GlobalVariable.CL_XML_EncodeInfo])][GlobalVariable.CL_STREAM_MAIN];
                        }
                        else
                        {
                            push_ip = streams[Convert.ToInt32(pageRows[i][GlobalVariable.CL_XML_EncodeInfo])][GlobalVariable.CL_STREAM_SUB];
                        }
                    }
                }
                else
                {
                    push_name = push_ip = push_user = push_pass = "";
                    m_port = 0;
                }

                // A null row has no stream index, so the slot number i is passed in its place.
                if (pageRows[i] == null)
                {
                    ret = m_view_ocx.m_ocx_start_one_preview_rtp(i, i, push_name, push_ip, m_port, push_user, push_pass);
                }
                else
                {
                    ret = m_view_ocx.m_ocx_start_one_preview_rtp(i, Convert.ToInt32(pageRows[i][GlobalVariable.CL_XML_EncodeInfo]), push_name, push_ip, m_port, push_user, push_pass);
                }
                // Maps the on-screen position (i - startI) to preview channel i. This is what lets
                // a shifted window fill view slots from 0.
                ret = m_view_ocx.m_SetViewChannel(i - startI, i);
            }

            // Runs once after every slot has been started, then applies the slider volume and
            // gives focus to view 0.
            ret = m_view_ocx.m_SetDisplayView(pageIndex);
            int v = (int)this.positionSlider.Value;
            int pos2 = m_view_ocx.m_RTSP_P2P_SetVolume(v);
            pageIndexes[0] = 0;
            ret = m_view_ocx.m_SetFocusView(0);
        }
    }
}

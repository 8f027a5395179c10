/*
 * Drives the embedded video control through the ViewOCX calls: it picks a display mode and fills,
 * hides or repositions viewer windows from the rows in pageRows. SyncRowsToView and LoadCurrentRow
 * share one pattern. They resolve each row's device to a name, address, port and user, feed them
 * to SetView, then start playback with DoView and finish with a multiview mode.
 * pageIndexes[VIDEO_MODE] holds the number of windows currently shown. SyncRowsToView and
 * LoadCurrentRow update that count when they finish without an early return. SyncRowsToView also
 * compares against it to decide which windows to add or hide. InitializeViewer2 is called before
 * any ViewOCX work in these methods.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Interop;


using System.Threading;
using System.Net.Sockets;
using System.IO.Ports;
using System.Net.NetworkInformation;

using AxViewOCXLib;
using UsbLibrary;
using MahApps.Metro;
using System.Xml.Serialization;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using System.Windows.Controls.Primitives;
using WinForms = System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        //==============================================================
        //= 비디오 // Control 함수 ======================================
        //==============================================================

        private int GetDisplayMode(int In_Select)
        {
            // The selected page's status code and the stored screen mode are both reduced by
            // ClassifyCode to 0 or No2Type before they are compared.
            int Select_DvCh = MapStatusCode(pageIndex);
            int iSplitMode = pageIndexes[(int)LIVE_STATE_INFO.SCREEN_MODE];

            // A selector of 0 only reports the class of the current page. Any selector other than
            // 0 or No2Type falls through to No5Type.
            if (In_Select == 0)
                return (ClassifyCode(Select_DvCh));
            else if (In_Select == (int)MakeMultiviewType.No2Type)
            {
                // With selector No2Type, the two classes pick the result. A page of class 0 on a
                // No2Type screen gives No1Type. A No2Type page on a class-0 screen gives No3Type.
                // If both classes match, the result is No4Type.
                if (ClassifyCode(Select_DvCh) == 0)
                {
                    if (ClassifyCode(iSplitMode) == (int)MakeMultiviewType.No2Type)
                        return (int)MakeMultiviewType.No1Type;
                }

                if (ClassifyCode(Select_DvCh) == (int)MakeMultiviewType.No2Type)
                {
                    if (ClassifyCode(iSplitMode) == 0)
                        return (int)MakeMultiviewType.No3Type;
                }

                return (int)MakeMultiviewType.No4Type;
            }
            else
                return (int)MakeMultiviewType.No5Type;
        }

        /// <summary>
        /// Returns only 0 or No2Type. The five N*StType states map to 0, and every other value maps
        /// to No2Type.
        /// </summary>
        private int ClassifyCode(int In_State)
        {
            if ((In_State == (int)StateMultiViewType.N1StType)
                || (In_State == (int)StateMultiViewType.N2StType)
                || (In_State == (int)StateMultiViewType.N3StType)
                || (In_State == (int)StateMultiViewType.N4StType)
                || (In_State == (int)StateMultiViewType.N5StType))
            {
                return 0;
            }

            return (int)MakeMultiviewType.No2Type;
        }

        private void UpdateViewWindow(int In_Window)
        {
            // The viewer setup runs before the window is hidden and moved to the left-top
            // position. The other position arguments are passed as null.
            InitializeViewer2();

            int iID = ViewOCX.DoHide(m_view_ocx, In_Window);
            int of = ViewOCX.SetPosition(m_view_ocx, In_Window, null, null, (int)SCREEN_POSITION.LEFT_TOP, null, null);
        }

        private void SyncRowsToView(int In_Num)
        {
            // iFlagView is the number of windows currently shown. iT2 is the number wanted for
            // In_Num. For example, 4 shown and 9 wanted fills windows 4 to 8, while 9 shown and 4
            // wanted hides windows 4 to 8.
            int iFlagView = pageIndexes[(int)LIVE_STATE_INFO.VIDEO_MODE];
            int iT2 = MapStatusCode(In_Num);
            int iT1;
            string strChIDName, strDvIp, strPort, strID;
            CloseableTabItem t = FindActiveTab();
            InitializeViewer2();
            // An IVS tab, or no active tab, takes its channels from pageRows. An NVR tab takes
            // them from the tab's own device. For any other tab, nothing is shown or hidden, but
            // VIDEO_MODE is still set to iT2 at the end.
            if (t == null || "IVS".CompareTo(t.tvItem) == 0)
            {
                if (iFlagView > iT2)
                {
                    for (int idx = iT2; idx < iFlagView; idx++)
                    {
                        int iReturn = ViewOCX.DoHide(m_view_ocx, idx);
                    }
                }
                else if (iFlagView < iT2)
                {
                    for (int idx = iFlagView; idx < iT2; idx++)
                    {
                        // Empty rows, non-DVR devices and unregistered DVRs all get empty strings
                        // and COMMON.FALSE, so their window is set up with no stream details.
                        if (pageRows[idx] == null)
                        {
                            strChIDName = "";
                            strDvIp = "";
                            iT1 = (int)COMMON.FALSE;
                            strPort = "";
                            strID = "";
                        }
                        else
                        {
                            if (Cnv_Dvch(Convert.ToInt32(pageRows[idx][(int)DV_CH_TV.DV])) == (int)DV_TYPE.DVR)
                            {
                                string[] strX = DB_MGR.GetDvRecord(deviceInfo, Convert.ToInt32(pageRows[idx][(int)DV_CH_TV.DV]), (int)COMMON.FALSE, true);
                                if (Convert.ToInt32(strX[(int)DV_INFO.REGI]) != (int)COMMON.FALSE)
                                {
                                    string[][] regiex = DB_MGR.GetDvTotCh(deviceInfo, Convert.ToInt32(pageRows[idx][(int)DV_CH_TV.DV]));
                                    // The channel table is queried again up to ten more times with
                                    // one-second sleeps, so the calling thread can block for about
                                    // ten seconds.
                                    for (int retry = 0; retry < 10; retry++)
                                    {
                                        if ((regiex != null) && (regiex[(int)DV_TOTAL_CH.DV_ID] != null) && (regiex[(int)DV_TOTAL_CH.TOTAL_CH] != null))
                                            break;
                                        Thread.Sleep(1000);
                                        regiex = DB_MGR.GetDvTotCh(deviceInfo, Convert.ToInt32(pageRows[idx][(int)DV_CH_TV.DV]));
                                    }
                                    // If the table is still incomplete, a message is shown and the
                                    // method returns. Windows filled earlier in this loop stay as
                                    // they are, the multiview mode is not set and VIDEO_MODE keeps
                                    // its old count.
                                    if ((regiex == null) || (regiex[(int)DV_TOTAL_CH.DV_ID] == null) || (regiex[(int)DV_TOTAL_CH.TOTAL_CH] == null))
                                    {
                                        MessageBox.Show(this, GLOBAL.res.MW_JOB_MESSAGE0009, GLOBAL.res.COMM_MSG_INFO_1);
                                        return;
                                    }
                                    strChIDName = strX[(int)DV_INFO.NAME];
                                    iT1 = Convert.ToInt32(strX[(int)DV_INFO.IP]);
                                    strPort = strX[(int)DV_INFO.PORT];
                                    strID = strX[(int)DV_INFO.ID];
                                    // The address comes from the table row indexed by the pageRows
                                    // CH column, so that value must be a valid index into regiex.
                                    strDvIp = regiex[Convert.ToInt32(pageRows[idx][(int)DV_CH_TV.CH])][(int)DV_TOTAL_CH.TOTAL_CH];
                                }
                                else
                                {
                                    strChIDName = "";
                                    strDvIp = "";
                                    iT1 = (int)COMMON.FALSE;
                                    strPort = "";
                                    strID = "";
                                }
                            }
                            else
                            {
                                strChIDName = "";
                                strDvIp = "";
                                iT1 = (int)COMMON.FALSE;
                                strPort = "";
                                strID = "";
                            }
                        }

                        if (pageRows[idx] == null)
                        {
                            // Without a row, the window index itself is passed as the camera.
                            // Otherwise the row's CAM column is used.
                            int iReturn = ViewOCX.SetView(m_view_ocx, idx, idx, strChIDName, strDvIp, iT1, strPort, strID);
                        }
                        else
                        {
                            int iReturn = ViewOCX.SetView(m_view_ocx, idx, Convert.ToInt32(pageRows[idx][(int)DV_CH_TV.CAM]), strChIDName, strDvIp, iT1, strPort, strID);
                        }

                        int iReturn1 = ViewOCX.DoView(m_view_ocx, idx, idx);
                    }

                    // The multiview mode is set only when windows were added, not when they were
                    // hidden.
                    int iReturn2 = ViewOCX.SetMultiViewMode(m_view_ocx, (int)MakeMultiviewType.No5Type);
                }

            }
            else if ("NVR".CompareTo(t.tvItem) == 0)
            {
                int regDV = Convert.ToInt32(t.DVid);
                ChannelInfoContainer temp = FindChannelInfo(regDV);

                if (iFlagView > iT2)
                {
                    for (int idx = iT2; idx < iFlagView; idx++)
                    {
                        try
                        {
                            // GetMapPos translates the slot to the device's window position. Any
                            // exception, including a null temp, falls back to hiding the plain
                            // slot index.
                            int iReturn = ViewOCX.DoHide(m_view_ocx, temp.GetMapPos((idx)));
                        }
                        catch
                        {
                            int iReturn = ViewOCX.DoHide(m_view_ocx, idx);
                        }
                    }
                }
                else if (iFlagView < iT2)
                {
                    int a_iMasterCh = (int)MakeMultiviewType.No5Type;
                    for (int idx = iFlagView; idx < iT2; idx++)
                    {
                        // Slots beyond the device's totalCh, or on a non-DVR device, get empty
                        // stream details but still go through SetView and DoView.
                        if (temp.totalCh > idx)
                        {
                            if (Cnv_Dvch(regDV) == (int)DV_TYPE.DVR)
                            {
                                strChIDName = temp.CustName;
                                // The address is the Title of the path found for this device and
                                // the mapped position.
                                strDvIp = FindChannelPath(regDV, temp.GetMapPos(idx)).Title;
                                iT1 = Convert.ToInt32(temp.ServerIP);
                                strPort = temp.ServerWebPort;
                                strID = temp.User;
                                // a_iMasterCh is set to idx on every branch, so the No5Type
                                // starting value is always replaced before DoView reads it.
                                a_iMasterCh = idx;
                            }
                            else
                            {
                                strChIDName = "";
                                strDvIp = "";
                                iT1 = (int)COMMON.FALSE;
                                strPort = "";
                                strID = "";
                                a_iMasterCh = idx;
                            }
                        }
                        else
                        {
                            strChIDName = "";
                            strDvIp = "";
                            iT1 = (int)COMMON.FALSE;
                            strPort = "";
                            strID = "";
                            a_iMasterCh = idx;
                        }
                        int iReturn = ViewOCX.SetView(m_view_ocx, temp.GetMapPos(idx), temp.GetMapPos(idx), strChIDName, strDvIp, iT1, strPort, strID);
                        // The first DoView argument is the loop slot, while SetView and the second
                        // argument use the mapped window position.
                        int iReturn1 = ViewOCX.DoView(m_view_ocx, a_iMasterCh, temp.GetMapPos(idx));

                    }
                }
                // These two calls run on every NVR pass, including when the window count is
                // unchanged.
                int iReturn3 = ViewOCX.SelectWindow(m_view_ocx, pageIndex);
                int iReturn2 = ViewOCX.SetMultiViewMode(m_view_ocx, (int)MakeMultiviewType.No5Type);

            }
            // Storing iT2 makes the next call compare against this count.
            pageIndexes[(int)LIVE_STATE_INFO.VIDEO_MODE] = iT2;
        }

        private void LoadCurrentRow()
        {
            // The viewer state is reset first, so an early return below leaves the viewer reset
            // with no window set up.
            ResetViewerState();
            InitializeViewer2();
            string strChIDName = null;
            string strDvIp = null;
            string strPort = null;
            string strID = null;
            int iT1 = (int)COMMON.FALSE;

            // The row used is the one at pageIndexes[SELECT_CH]. A missing row or an empty DV
            // column gives empty stream details.
            if ((pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]] == null) || (pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]][(int)DV_CH_TV.DV] == ""))
            {
                strChIDName = "";
                strPort = "";
                iT1 = (int)COMMON.FALSE;
                strDvIp = "";
                strID = "";
            }
            else
            {
                if (Cnv_Dvch(Convert.ToInt32(pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]][(int)DV_CH_TV.DV])) == (int)DV_TYPE.DVR)
                {
                    string[] Ex = DB_MGR.GetDvRecord(deviceInfo, Convert.ToInt32(pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]][(int)DV_CH_TV.DV]), (int)COMMON.FALSE, true);
                    if (Convert.ToInt32(Ex[(int)DV_INFO.REGI]) != (int)COMMON.FALSE)
                    {
                        string[][] rege = DB_MGR.GetDvTotCh(deviceInfo, Convert.ToInt32(pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]][(int)DV_CH_TV.DV]));
                        // The retry rule matches SyncRowsToView: up to ten one-second waits before
                        // giving up with a message.
                        for (int retry = 0; retry < 10; retry++)
                        {
                            if ((rege != null) && (rege[(int)DV_TOTAL_CH.DV_ID] != null) && (rege[(int)DV_TOTAL_CH.TOTAL_CH] != null))
                                break;
                            Thread.Sleep(1000);
                            rege = DB_MGR.GetDvTotCh(deviceInfo, Convert.ToInt32(pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]][(int)DV_CH_TV.DV]));
                        }

                        if ((rege == null) || (rege[(int)DV_TOTAL_CH.DV_ID] == null) || (rege[(int)DV_TOTAL_CH.TOTAL_CH] == null))
                        {
                            MessageBox.Show(this, GLOBAL.res.MW_JOB_MESSAGE0009, GLOBAL.res.COMM_MSG_INFO_1);

                            return;
                        }
                        strChIDName = Ex[(int)DV_INFO.NAME];
                        iT1 = Convert.ToInt32(Ex[(int)DV_INFO.IP]);
                        strPort = Ex[(int)DV_INFO.PORT];
                        strID = Ex[(int)DV_INFO.ID];
                        // The address is looked up in the channel table by the row's CH column.
                        strDvIp = rege[Convert.ToInt32(pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]][(int)DV_CH_TV.CH])][(int)DV_TOTAL_CH.TOTAL_CH];
                    }
                    else
                    {
                        strChIDName = "";
                        strDvIp = "";
                        iT1 = (int)COMMON.FALSE;
                        strPort = "";
                        strID = "";
                    }
                }
                else
                {
                    strChIDName = "";
                    strDvIp = "";
                    iT1 = (int)COMMON.FALSE;
                    strPort = "";
                    strID = "";
                }
            }

            // lastItemIndex records the selected channel, and only after the lookup succeeded.
            lastItemIndex = pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH];
            // The slider value is truncated to an int and passed as the play position before the
            // view is set.
            int iReturn = ViewOCX.SetPlayPosition(m_view_ocx, (int)positionSlider.Value);
            int iReturn1 = ViewOCX.SetView(m_view_ocx, lastItemIndex, (pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]] == null) ? lastItemIndex : Convert.ToInt32(pageRows[pageIndexes[(int)LIVE_STATE_INFO.SELECT_CH]][(int)DV_CH_TV.CAM]), strChIDName, strDvIp, iT1, strPort, strID);
            // Playback goes to display slot 0, and slot 0 is selected, so the chosen channel fills
            // a single window.
            int iReturn2 = ViewOCX.DoView(m_view_ocx, 0, lastItemIndex);
            int iReturn3 = ViewOCX.SelectWindow(m_view_ocx, 0);
            int iReturn4 = ViewOCX.SetMultiViewMode(m_view_ocx, (int)MakeMultiviewType.No1Type);
            // The shown-window count becomes 1. A later SyncRowsToView therefore starts filling
            // from slot 1.
            pageIndexes[(int)LIVE_STATE_INFO.VIDEO_MODE] = 1;
        }
    }
}

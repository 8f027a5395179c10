/*
 * Connects the main window to a USB HID joystick through a UsbHidPort and routes the port's device
 * and data events into either calibration or normal sending. The window message hook passes each
 * Windows message to the port. InitUsbPort creates the port on demand, wires its events, registers
 * the window handle and builds the DeviceSettingsWriter. The shared flags isJoyStickMode and
 * isJoyStickFound decide what JS_USB_DataIN does with incoming data: feed the open
 * JoySticks_Adjust dialog, or send the current page's row through the writer. LoadRowTable fills
 * pageRows and channelNames, which that send path reads, and every user of deviceHelper first
 * creates it once through EnsureDeviceHelper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.ComponentModel;
using UsbLibrary;
using System.Timers;
using MahApps.Metro.Controls;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Rebuilds pageRows and channelNames from device configuration read through deviceInfo.
        /// Nothing changes unless the count read from basePath reaches a table threshold and the
        /// returned config table is longer than a table bound.
        /// </summary>
        private void LoadRowTable()
        {

            // This count gates the whole rebuild; when it is below the threshold, the existing
            // rows and names are kept untouched.
            int n_TotalDV = SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.Get(13940)));
            if (n_TotalDV >= ConstantTable.Get(13944))
            {
                // The cast throws InvalidCastException if SingletonHolder15 returns anything other
                // than a jagged string array.
                String[][] DV_cfgs = (string[][])SingletonHolder15.Apply(deviceInfo, SingletonHolder40.Invoke(GetSelectionPart(basePath, ConstantTable.Get(13948))));


                if (DV_cfgs.Length > ConstantTable.Get(13952))
                {
                    // Every row is cleared and every name reset before refilling, so rows with an
                    // index at or beyond DV_cfgs.Length end up null.
                    for (int i = ConstantTable.Get(13956); i < pageRows.Length; i += ConstantTable.Get(13960))
                    {
                        pageRows[i] = null;

                        channelNames[i] = StringTable.Get(7681) ;
                    }
                    // Each row is rebuilt from the config entry with the same index; rows without
                    // a matching entry stay cleared.
                    for (int i = ConstantTable.Get(13964); i < pageRows.Length && i < DV_cfgs.Length; i += ConstantTable.Get(14024))
                    {
                        // The row length is a table constant, and each column index used below
                        // must be smaller than it or an IndexOutOfRangeException is thrown.
                        pageRows[i] = new String[ConstantTable.Get(13968)];
                        pageRows[i][ConstantTable.Get(13972)] = StringTable.Get(7681);

                        // Two fields of the entry are converted with SingletonHolder40 and checked
                        // against table bounds. If either is too low, the row's cells and the
                        // channel name are all set to StringTable.Get(7681) instead of being
                        // filled from the entry.
                        if (SingletonHolder40.Invoke(DV_cfgs[i][ConstantTable.Get(13976)]) < ConstantTable.Get(13980) || SingletonHolder40.Invoke(DV_cfgs[i][ConstantTable.Get(13984)]) < ConstantTable.Get(13988))
                        {
                            pageRows[i][ConstantTable.Get(13992)] = StringTable.Get(7681);
                            pageRows[i][ConstantTable.Get(13996)] = StringTable.Get(7681);
                            channelNames[i] = StringTable.Get(7681);
                        }
                        else
                        {
                            String[][] fw_version_list = (String[][])SingletonHolder03.Apply(deviceInfo, SingletonHolder40.Invoke(DV_cfgs[i][ConstantTable.Get(14000)]));
                            String fw_version_rlt = ValueHolder046.Apply(deviceInfo, SingletonHolder40.Invoke(DV_cfgs[i][ConstantTable.Get(14004)]));

                            // This cell copies the entry's field text as it stands.
                            pageRows[i][ConstantTable.Get(14008)] = DV_cfgs[i][ConstantTable.Get(14012)];

                            String[] row = pageRows[i];
                            int column = ConstantTable.Get(14016);
                            // This field is converted to an int and written back with
                            // int.ToString, so the cell holds the converted number rather than the
                            // raw text.
                            int n1p = SingletonHolder40.Invoke(DV_cfgs[i][ConstantTable.Get(14020)]);
                            row[column] = n1p.ToString();
                            channelNames[i] = StringTable.Get(7681);
                        }
                    }
                }
             }

        }

        

        /// <summary>
        /// Returns at once when nTag equals a table constant. Otherwise it walks the children of
        /// rootItem, and for each one whose value, compared with strParentName through
        /// ValueHolder054, gives 0, it walks that item's children against strName in the same way.
        /// </summary>
        private void SelectTreeItem(int nTag,String strParentName,String strName)
        {
            if (nTag == ConstantTable.Get(14028))
                return;
            TreeViewItem foundC_Item, foundP_Item;
                 

            IEnumerator enu1 = SingletonHolder792.Invoke(Tansy.Invoke(rootItem));
            // The try/finally pairs reproduce foreach disposal: each enumerator is disposed if it
            // implements IDisposable, even when the loop throws.
            try
            {
                while (SingletonHolder372.Invoke(enu1))
                {
                    foundP_Item = (TreeViewItem)InstanceHolder071.Invoke(enu1);
                    if (ValueHolder054.Invoke(InstanceHolder093.Invoke(InstanceHolder26.Call(foundP_Item)), strParentName) == 0)
                    {
                        IEnumerator enu2 = SingletonHolder792.Invoke(Tansy.Invoke(foundP_Item));
                        try
                        {
                            while (SingletonHolder372.Invoke(enu2))
                            {
                                foundC_Item = (TreeViewItem)InstanceHolder071.Invoke(enu2);
                                if (ValueHolder054.Invoke(InstanceHolder093.Invoke(InstanceHolder26.Call(foundC_Item)), strName) == 0)
                                {
                                }
                            }
                        }
                        finally
                        {
                            IDisposable disp2 = enu2 as IDisposable;
                            if (disp2 != null)
                                InstanceHolder102.Invoke(disp2);
                        }
                    }
                }
            }
            finally
            {
                IDisposable disp1 = enu1 as IDisposable;
                if (disp1 != null)
                    InstanceHolder102.Invoke(disp1);
            }
            return ;
        }

        /// <summary>
        /// The hook is added here because the window's HWND does not exist until the source is
        /// initialized; before that, WindowInteropHelper.Handle is zero.
        /// </summary>
        private void MainWindow_SourceInitialized(object sender, EventArgs e)
        {

            IntPtr windowHandle = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            System.Windows.Interop.HwndSource.FromHwnd(windowHandle).AddHook(new HwndSourceHook(WndProcHook));
        }

        /// <summary>
        /// Every message reaches the port while it exists, so it can react to the ones it
        /// recognises. Returning IntPtr.Zero without setting handled lets WPF go on processing the
        /// message normally.
        /// </summary>
        private IntPtr WndProcHook(IntPtr hwnd, int message, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (usbPort != null)
            {
                usbPort.ParseMessages(message, wParam);
            }

            return IntPtr.Zero;
        }

           


        private void JS_Test_Btn(object sender, RoutedEventArgs e)
        {
            // The port is built only when both isInitialized is false and usbPort is null; once
            // either holds, clicks skip straight to opening.
            if (!isInitialized && usbPort == null)
            {
                InitUsbPort();
                isInitialized  = (ConstantTable.Get(14032) != 0) ;
            }
            // The open call runs on every click, whichever branch was taken.
            UsbPortOpener.Call(usbPort);
        }

        

        





        /// <summary>
        /// The order matters: deviceHelper must exist before its values configure the port, and the
        /// events are wired before RegisterHandle. mConfigOcx is initialized before the writer is
        /// built, because the writer takes it as an argument.
        /// </summary>
        private void InitUsbPort()
        {
            components = (IContainer)new System.ComponentModel.Container() ; //初始化或获取一个组件列表。       
            usbPort = new UsbLibrary.UsbHidPort(components);
            // This must run before deviceHelper is dereferenced a few lines below, since
            // InitUsbPort may be the first code to use it.
            EnsureDeviceHelper();

             /*定义USB连接配置 */


             ValueHolder102.Call(usbPort, deviceHelper.c360e1f2858946cf6a237c6b03db3e8fe());

             Rapids.Call(usbPort, deviceHelper.c3a007258b761d3cfbeffdde01003f442());
             usbPort.OnSpecifiedDeviceArrived += new EventHandler(JS_SpDV_IN);

             usbPort.OnSpecifiedDeviceRemoved += new EventHandler(JS_SpDV_OUT);
             usbPort.OnDataRecieved += new DataRecievedEventHandler(JS_USB_DataIN);
             usbPort.OnDeviceArrived += new EventHandler(JS_DV_IN);
             usbPort.OnDeviceRemoved += new EventHandler(JS_DV_OUT);
             usbPort.OnDataSend += new EventHandler(JS_DV_DataSend);

             // RegisterHandle gives the port the same window handle whose messages WndProcHook
             // forwards.
             usbPort.RegisterHandle(new System.Windows.Interop.WindowInteropHelper(this).Handle);	// get Window Handle


            if (mConfigOcx == null)
                JS_InitAxConfigOcx_Event();

            
            // Each call replaces deviceWriter, so a rebuilt port always gets a writer that uses
            // the current mConfigOcx.
            deviceWriter = new DeviceSettingsWriter(deviceInfo, mConfigOcx);
        }


            

        



        private void ReopenUsbPortIfClosed()
        {
            // The port is reopened only when PortStateReader returns null for it.
            if (PortStateReader.Call(usbPort) == null)
            {
                UsbPortOpener.Call(usbPort);

            }
        }

        private void JS_DV_IN(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removing any device triggers a reopen attempt, not only removing the specified joystick.
        /// </summary>
        private void JS_DV_OUT(object sender, EventArgs e)
        {
            ReopenUsbPortIfClosed();
        }

        private void JS_SpDV_IN(object sender, EventArgs e)
        {
            // In adjustment mode the open dialog is told of the arrival as well; isJoyStickFound
            // is set in either case.
            if (isJoyStickMode)
            {
                if (joyStickAdjuster != null)
                    joyStickAdjuster.is_found_JoyStick = (ConstantTable.Get(14036) != 0);
            }

            isJoyStickFound = (ConstantTable.Get(14040) != 0);
        }

        private void JS_SpDV_OUT(object sender, EventArgs e)
        {
            isJoyStickFound = (ConstantTable.Get(14044) != 0);
        }

        private void JS_DV_DataSend(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Incoming data takes one of two paths. In adjustment mode, it is converted and handed to
        /// the adjuster, and nothing is sent.
        /// </summary>
        private void JS_USB_DataIN(object sender, DataRecievedEventArgs args)
        {
            if (isJoyStickMode)
            {
                if (joyStickAdjuster != null)
                {
                    EnsureDeviceHelper();
                    // deviceHelper converts the raw bytes for the device id that the adjuster was
                    // opened with.
                    InstanceHolder1113.Call(joyStickAdjuster, deviceHelper.cd9f291835847822bf1540d8304fccced(args.data, deviceHelper.GetDeviceId(joyStickAdjuster.nJS_DvID)));
                }
                return;
            }
            else
            {



                // The normal path sends only when the page index equals a table constant and the
                // specified joystick has arrived.
                if (pageIndexes[ConstantTable.Get(14048)] == ConstantTable.Get(14052) && isJoyStickFound)
                {

                    try
                    {
                        int setp;

                        DateTime now = InstanceHolder100.Invoke();
                        // Ticks count 100 ns units, so dividing by the table constant groups time
                        // into fixed slots. At most one send happens per slot, because later
                        // packets in the same slot find lastTimeSlot unchanged.
                        setp = (int)(now.Ticks / ConstantTable.Get(14056)) ;


                        if (lastTimeSlot != setp)
                        {
                            // Two cells of the current page's row configure the writer before the
                            // raw packet is sent for that page index.
                            deviceWriter.c316d59be9ddd14e240ec891a77b06311(pageRows[pageIndexes[ConstantTable.Get(14060)]][ConstantTable.Get(14064)], pageRows[pageIndexes[ConstantTable.Get(14068)]][ConstantTable.Get(14072)]);
                            Boolean is_sent = deviceWriter.Send(args.data, pageIndexes[ConstantTable.Get(14076)]);
                        }

                        // The slot is recorded even when nothing was sent, so a packet in a new
                        // slot sends once and the rest of that slot is dropped.
                        lastTimeSlot = setp;
                    }
                    catch (Exception)
                    {
                    }
                    
                
                }
              
            }


        }

        /// <summary>
        /// The port is created if needed, reconfigured and opened on every click. A message is
        /// shown instead of the settings dialog when no joystick has been found.
        /// </summary>
        private void JS_Setting_Btn(object sender, RoutedEventArgs e)
        {
            if (usbPort == null)
                InitUsbPort();
            
            // The same two settings as in InitUsbPort are applied again, so they are current even
            // when the port already existed.
            ValueHolder102.Call(usbPort, deviceHelper.c360e1f2858946cf6a237c6b03db3e8fe());
            Rapids.Call(usbPort, deviceHelper.c3a007258b761d3cfbeffdde01003f442());

            UsbPortOpener.Call(usbPort);

            if (!isJoyStickFound)
            {
                Granite.Invoke(InstanceHolder143.Invoke());
                return;
            }
          
           JoyStick_setting JsSet = new JoyStick_setting() ;
           JsSet.Owner = this;
           JsSet.ShowDialog();
           // Cancelling the settings dialog leaves everything unchanged.
           if (!JsSet.is_press_OK)
               return;
            
   
           Boolean is_OpenJs_adjust = ((byte)ConstantTable.Get(14080) != 0);
           EnsureDeviceHelper();


            // If deviceHelper accepts the selected device, the flag comes from a table constant;
            // otherwise a message box is shown and its result is compared with a constant.
            if (deviceHelper.c4b46b71eda0d4151e74122ec542bb415(JsSet.JS_selectedDV))      is_OpenJs_adjust = ((byte)ConstantTable.Get(14084) != 0);
            else if (
                    (int)ValueHolder115.Invoke(
                            ProductNameProvider.Invoke(),
                            InstanceHolder54.Invoke()
                            , (MessageBoxButton)ConstantTable.Get(14088)) == ConstantTable.Get(14092))
            {
                is_OpenJs_adjust = ((byte)ConstantTable.Get(14096) != 0);
            }

            

           if(is_OpenJs_adjust)   SelectDevice(JsSet.JS_selectedDV);
            
            
        }



        /// <summary>
        /// A new adjuster is created on every call. isJoyStickMode is set before the port opens, so
        /// data arriving while the modal dialog is up goes to the adjuster.
        /// </summary>
        private void SelectDevice(String strJS_DV_Name)
        {
            joyStickAdjuster = new JoySticks_Adjust();
            joyStickAdjuster.Owner = this;
            joyStickAdjuster.nJS_DvID = strJS_DV_Name;

            if(usbPort==null) InitUsbPort();


            isJoyStickMode = (ConstantTable.Get(14100) != 0);

            ValueHolder102.Call(usbPort,deviceHelper.c360e1f2858946cf6a237c6b03db3e8fe());
            Rapids.Call(usbPort, deviceHelper.c3a007258b761d3cfbeffdde01003f442());
            
            UsbPortOpener.Call(usbPort);

            if (isJoyStickFound)
            {
                joyStickAdjuster.ShowDialog();
                // After the modal dialog returns, the mode flag is reassigned so later data takes
                // the normal send path.
                isJoyStickMode = (ConstantTable.Get(14104) != 0);

                if(joyStickAdjuster.is_adj_finish )
                {
                    // The adjustment result is written through deviceHelper only when its check
                    // passes; otherwise a failure message is shown.
                    if(deviceHelper.c56f3a7137621ca3dd0d43572d18cead7(joyStickAdjuster.JS_ADJ_RESULT))
                    {   
                        String strAdjDone = deviceHelper.c95da42050649279291cfd8a0b20a80da(strJS_DV_Name, ConstantTable.Get(14108) != 0);
                        Granite.Invoke(InstanceHolder47.Invoke());
                    }
                    else
                        Granite.Invoke(InstanceHolder58.Call());
                }
            }
            else
              Granite.Invoke(InstanceHolder143.Invoke());
            
        }

        /// <summary>
        /// Checks a deviceHelper condition. If it holds, asks the user through a message box and,
        /// on the matching answer, runs SelectDevice before returning. Each of the three exits
        /// returns a table constant compared with zero.
        /// </summary>
        private Boolean ConfirmDeviceReset()
        {
            if (deviceHelper == null)
                EnsureDeviceHelper();

            if (deviceHelper.ca52c52345580429dd6613a489856d11c())
            {
                if ((int)ValueHolder115.Invoke(
                            ProductNameProvider.Invoke(),
                            ResetTitleProvider.Invoke()
                            , (MessageBoxButton)ConstantTable.Get(14112)) == ConstantTable.Get(14116))
                {
                    SelectDevice(StringTable.Get(7686));
                    return ConstantTable.Get(14120) != 0;
                }
                return ConstantTable.Get(14124) != 0;
            }
            return ConstantTable.Get(14128) != 0;
        }

        /// <summary>
        /// Creates deviceHelper once, with deviceInfo, and reuses it on every later call.
        /// </summary>
        private void EnsureDeviceHelper()
        {
            if (deviceHelper == null)
            {
                deviceHelper = new DeviceHelper(deviceInfo);
            }
        }
    }
}

/*
 * Keeps the e-map icons in step with device state in two ways. RefreshDeviceStatuses polls once a
 * second: it collects the live icons' event names on the UI thread and resolves each to its
 * control. It then builds a status per device from device info and the ConfigReader configuration
 * and hands it back to the control through the Dispatcher. UpdateIconState turns incoming event
 * codes into a static image or a twinkle on a per-channel stat icon, whose callback redraws the
 * icon on the UI thread. GetIconRow retries the device camera lookup briefly before giving up with
 * a dialog.
 */
using System;
using System.Linq;
using System.Threading;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

using MahApps.Metro;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;


using App.Holders;


namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Loops forever with Thread.Sleep and marshals each UI access through Dispatcher.Invoke,
        /// so it must run on a worker thread; on the UI thread it would block the very dispatcher
        /// it invokes.
        /// </summary>
        private void RefreshDeviceStatuses()
        {
            ConfigReader xml_reader = new ConfigReader();

            while (true)
            {
                Thread.Sleep(1000);
                // The cache is emptied every pass, so each status is rebuilt from fresh
                // configuration once per second and is only shared by icons seen in the same pass.
                deviceStatuses.Clear();

                string[] event_list = null;
                // The icon names are copied into a plain array on the UI thread so that the rest
                // of the pass can walk them without touching liveIcons from this thread.
                this.Dispatcher.Invoke(new StatusCallback(() =>
                {
                    event_list = new string[liveIcons.Count];

                    int idx = 0;
                    foreach (EmapIconLiveControl ctrl in liveIcons)
                    {
                        event_list[idx] = ctrl.emap_eve_name;
                        idx += 1;
                    }
                }), new object[0]);

                foreach (string caption in event_list)
                {
                    // 이벤트 매핑된 장비들중에서 해당 컨트롤 찾기
                    EmapIconLiveControl emicl_ctrl = null;
                    this.Dispatcher.Invoke(new StatusCallback(() =>
                    {
                        emicl_ctrl = FindIconByName(caption);
                    }), new object[0]);

                    // An icon removed between the snapshot and this lookup yields null and is
                    // skipped.
                    if (emicl_ctrl == null)
                        continue;

                    // Reuses a status already built in this pass whose emap_ch_num equals the
                    // control's channel, so several icons on one device cost a single
                    // configuration read.
                    eMap_deviceStatus status = FindDeviceStatus(emicl_ctrl.ch_num);

                    if (status == null)
                    {
                        status = new eMap_deviceStatus(deviceInfo.get_device_info(emicl_ctrl.ch_num, 0, false));

                        string location = "" + status.ip + "" + status.port + "";
                        RecursiveDictionary dict1 = xml_reader.get_config(location, "", status.user_id, status.user_pw);

                        for (int i = 0; i < status.ch_count; i += 1)
                        {
                            int count = 0;
                            try
                            {
                                // Any failure here, whether a missing key or non-numeric text,
                                // counts as zero entries, and the channel is then given state 0.
                                count = Int32.Parse(dict1[""][""][""][i.ToString()][""].ToString());
                            }
                            catch (Exception)
                            {
                                count = 0;
                            }

                            if (count == 0)
                            {
                                status.set_ch_stat(i, 0);
                            }
                            else if (count < 0)
                            {
                                status.set_ch_stat(i, 3);
                            }
                            else
                            {
                                // The channel state is the lowest code among its entries. An entry
                                // that is missing or matches none of the tests stays at 3. For
                                // example, entries giving 2 and 0 produce 0, and a lone unreadable
                                // entry produces 3.
                                int worst = 3;
                                string value = null;
                                for (int m = 0; m < count; m += 1)
                                {
                                    value = null;
                                    try
                                    {
                                        value = dict1[""][""][""][i.ToString()][""][m.ToString()].ToString().Trim();
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    int stat = 3;
                                    if (value != null)
                                    {
                                        if (value == "")
                                            stat = 0;
                                        else if (value == "")
                                            stat = 1;
                                        else if (value == "")
                                            stat = 2;
                                    }

                                    if (stat < worst)
                                        worst = stat;
                                }
                                status.set_ch_stat(i, worst);
                            }
                        }

                        deviceStatuses.Add(status);
                    }

                    // Runs for every icon, including those whose status was reused, so each
                    // control receives the current pass's object.
                    this.Dispatcher.Invoke(new StatusCallback(() =>
                    {
                        emicl_ctrl.set_device_status(status);
                    }), new object[0]);
                }
            }
        }

        private eMap_deviceStatus FindDeviceStatus( int ch_num )
        {
            // Iterates over a ToList snapshot, so changes to deviceStatuses during the search
            // cannot break the enumeration.
            foreach(var i in deviceStatuses.ToList())
            {
                if (i.emap_ch_num == ch_num)
                    return i;
            }

            return null;
        }
        
        /// <summary>
        /// Codes 0 and 0xd set a static image, but only while the stat icon is not running, so a
        /// twinkle in progress is not overwritten. Codes 0xa, 0xb and 0xc pick twinkle types 1, 2
        /// and 4 and start the twinkle. Any other code changes nothing but visibility.
        /// </summary>
        private void UpdateIconState( int ch_num, int ev_type )
        {
            EmapIconLiveControl ctrl = FindIconById(ch_num);
            // The stat icon is fetched or created before the null check, so a code for a channel
            // with no icon still leaves a stat icon in the list.
            eMap_statIcon_Control stat_ctrl = GetOrCreateStatIcon(ch_num);
            
            if (ctrl == null || stat_ctrl == null)
                return;

            bool     already_look_up = false;

            if (ev_type == 0)
            {
                if(stat_ctrl.is_running == 0)
                    ctrl.icon_img.Source = (ImageSource)imageConverter.ConvertFromString(".\\Icons\\event_occured_ch_textblink.png");

                // Code 0 is recorded as 0xe in lastStat rather than as 0.
                stat_ctrl.lastStat = 0xe;
            }
            else if(ev_type == 0xa)
            {
                stat_ctrl.twinkle_type = 1;
                already_look_up = true;
                stat_ctrl.lastStat = 0xa;
            }
            else if (ev_type == 0xb)
            {
                stat_ctrl.twinkle_type = 2;
                already_look_up = true;
                stat_ctrl.lastStat = 0xb;
            }
            else if(ev_type == 0xc)
            {
                stat_ctrl.twinkle_type = 4;
                already_look_up = true;
                stat_ctrl.lastStat = 0xc;
            }
            else if(ev_type == 0xd)
            {
                if (stat_ctrl.is_running == 0)
                    ctrl.icon_img.Source = (ImageSource)imageConverter.ConvertFromString(".\\Icons\\event_occured_no_audio.png");

                stat_ctrl.lastStat = 0xd;
            }

            if (already_look_up == true)
            {
                stat_ctrl.start_twinkle();
            }


            ctrl.icon_img.Visibility = Visibility.Visible;
        }

        private eMap_statIcon_Control GetOrCreateStatIcon(int ch_num)
        {
            eMap_statIcon_Control ret = null;
            // Without a break, the last matching entry wins if a channel appears more than once.
            foreach (var item in statIconControls)
            {
                if (item.ch_num == ch_num)
                    ret = item;
            }

            if(ret == null)
            {
                ret = new eMap_statIcon_Control();
                ret.ch_num = ch_num;
                // New stat icons are wired to eMap_statIcon_twinkler_de, which is how their state
                // changes reach the e-map icon image.
                ret.cIco = new eMap_statIcon_Control.changeIcon(eMap_statIcon_twinkler_de);
                statIconControls.Add(ret);
            }

            return ret;
        }

        private ImageSource GetStatusImage(int ev_type)
        {
            // Codes 4, 8 and any unlisted value all fall through to the no-audio image.
            switch(ev_type)
            {
                case 0x0:
                    return (ImageSource)imageConverter.ConvertFromString(".\\Icons\\event_occured_ch_textblink.png");
                case 0x2:
                    return (ImageSource)imageConverter.ConvertFromString(".\\Icons\\event_occured_ch_textblink_red.png");
                case 0x1:
                    return (ImageSource)imageConverter.ConvertFromString(".\\Icons\\event_occured.png");
                case 0x4:
                    return (ImageSource)imageConverter.ConvertFromString(".\\Icons\\event_occured_no_audio.png");
                case 0x8:
                default:
                    return (ImageSource)imageConverter.ConvertFromString(".\\Icons\\event_occured_no_audio.png");
            }
        }


        public void eMap_statIcon_twinkler_de(int type, int ch, bool is_hide)
        {
            EmapIconLiveControl ctrl = FindIconById(ch);

            if (ctrl == null)
                return;

            this.Dispatcher.Invoke(new StatusCallback(() =>
            {
                ctrl.icon_img.Source = GetStatusImage(type);
                // Hidden rather than Collapsed keeps the icon's layout space, so a blinking icon
                // does not shift its neighbours.
                ctrl.icon_img.Visibility = is_hide ? Visibility.Hidden : Visibility.Visible;
            }), new object[0]);
        }

        private string[][] GetIconTable(int ch_num)
        {
            return deviceInfo.get_device_camera_info(ch_num);
        }

        private string[] GetIconRow(int ch_num, int select)
        {
            string[][] dev_usr_info = deviceInfo.get_device_camera_info(ch_num);

            // Gives at most ten extra attempts 50 ms apart, about half a second, and stops at the
            // first result whose rows 0 and 1 are both present.
            for (int i = 0; i < 20; i += 2)
            {
                if (dev_usr_info != null && dev_usr_info[0] != null && dev_usr_info[1] != null)
                {
                    break;
                }

                Thread.Sleep(50);
                dev_usr_info = deviceInfo.get_device_camera_info(ch_num);
            }
            
            if (dev_usr_info == null || dev_usr_info[0] == null || dev_usr_info[1] == null)
            {
                // The dialog is not awaited, so null is returned at once while the message is
                // still showing.
                this.ShowMessageAsync("알림", "저장된 광역장치를 찾을 수 없습니다.");
                return null;
            }
            // Only rows 0 and 1 are checked above; any other select value is indexed without a
            // check.
            return dev_usr_info[select];
        }
    }
}

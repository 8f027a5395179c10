/*
 * Handles the main window's viewer commands, device checks, date and time format choices, and the
 * audio and aspect-ratio icons. Most methods call InitializeViewer2 before they reach m_view_ocx.
 * State is shared through fields: loadState tracks the page-check outcome, audioState2 and
 * savedVolume drive the volume icon and mute toggle, layoutMode tracks the ratio icon, and
 * pageIndexes supplies the current channel and mode flags. deviceInfo is replaced by
 * LoadDeviceInfo and read by the check and format methods.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using MahApps.Metro.Controls;
using App.Holders;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>

    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Prepares the viewer first, then forwards the format unchanged through InstanceHolder51.
        /// </summary>
        private void ApplyViewSetting(int format)
        {
            InitializeViewer2();
            InstanceHolder51.Call(m_view_ocx, format);
        }

        /// <summary>
        /// Only the format equal to the table constant sends primaryChannel; every other value,
        /// including both 0 and 1 from the ratio icon, falls through to fallbackIndex.
        /// </summary>
        private void SwitchView(int format)
        {
            InitializeViewer2();
            if (format == ConstantTable.Get(6092))
            {
                InstanceHolder0672.Call(m_view_ocx, primaryChannel);
                return;
            }
            InstanceHolder0672.Call(m_view_ocx, fallbackIndex);
        }

        /// <summary>
        /// Looks up the current channel's row; when the row is missing or marked by a table
        /// constant, it resets loadState and returns early. Otherwise it asks deviceInfo for that
        /// row's details, and on a matching field opens the port through the viewer.
        /// </summary>
        private int RunPageCheck()
        {
            InitializeViewer2();
            int channel = pageIndexes[ConstantTable.Get(6096)];
            // The null test comes first so the short-circuit never indexes into a missing row.
            if (pageRows[channel] == null || Convert.ToInt32(pageRows[channel][ConstantTable.Get(6100)]) == ConstantTable.Get(6104))
            {
                loadState = ConstantTable.Get(6108);
                TwoWayImage.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.Get(2473));
                InstanceHolder1333.Call(m_view_ocx, ConstantTable.Get(6112), ConstantTable.Get(6116), ConstantTable.Get(6120), ConstantTable.Get(6124));
                System.Windows.MessageBox.Show(this, ErrorTitle.Invoke());
                return ConstantTable.Get(6128);
            }

            string[] info = SharedHolder052.Call(deviceInfo, Convert.ToInt32(pageRows[channel][ConstantTable.Get(6132)]), ConstantTable.Get(6136), ConstantTable.Get(6140) != 0);
            if (string.Compare(info[ConstantTable.Get(6144)], StringTable.Get(6944)) == 0)
            {
                // Convert.ToInt32 throws on a non-numeric field, and nothing here catches it.
                int port = Convert.ToInt32(info[ConstantTable.Get(6148)]);
                int result = ConstantTable.Get(6152);
                // A zero loadState selects the first argument pair; any other value selects the
                // second, so repeated calls alternate depending on the previous outcome.
                if (loadState == 0)
                {
                    result = InstanceHolder1333.Call(m_view_ocx, channel, ConstantTable.Get(6156), ConstantTable.Get(6160), port);
                }
                else
                {
                    result = InstanceHolder1333.Call(m_view_ocx, channel, ConstantTable.Get(6164), ConstantTable.Get(6168), port);
                }

                // A zero result moves loadState to one of two values according to its prior state;
                // any nonzero result sets a third. The viewer's result is returned to the caller
                // as is.
                if (result == 0)
                {
                    if (loadState == 0)
                        loadState = ConstantTable.Get(6172);
                    else
                        loadState = ConstantTable.Get(6176);
                }
                else
                {
                    loadState = ConstantTable.Get(6180);
                }
                return result;
            }

            // Reached when the device field does not match, so loadState is reset and the user is
            // told.
            loadState = ConstantTable.Get(6184);
            System.Windows.MessageBox.Show(this, InstanceHolder58.Invoke());
            return ConstantTable.Get(6188);
        }

        private void CheckDevice()
        {
            InitializeViewer2();
            int state = ConstantTable.Get(6192);
            // int.TryParse writes 0 into state when parsing fails, so an unreadable reply takes
            // the zero branch below.
            int.TryParse(InstanceHolder79.Call(deviceInfo, StringTable.Get(3175), ConstantTable.Get(6196)), out state);
            if (state == 0)
            {
                InstanceHolder81.Call(m_view_ocx, ConstantTable.Get(6200));
                return;
            }
            if (state == ConstantTable.Get(6204))
            {
                InstanceHolder81.Call(m_view_ocx, ConstantTable.Get(6208));
                return;
            }
            // Any state besides the two handled values is reported, with the number placed inside
            // the message text.
            DualHolder062.Invoke(this, StringTable.Get(3200), StringTable.Get(3211) + state.ToString() + StringTable.Get(3310));
        }

        /// <summary>
        /// Sends only when InstanceHolder7 returns false, using the channel stored in pageIndexes.
        /// </summary>
        private void SendCommand(int command)
        {
            InitializeViewer2();
            if (!InstanceHolder7.Call(m_view_ocx))
            {
                SingletonHolder98.Call(m_view_ocx, pageIndexes[ConstantTable.Get(6212)], command);
            }
        }

        /// <summary>
        /// Same as the overload above, but the caller picks the channel.
        /// </summary>
        private void SendCommand(int command, int channel)
        {
            InitializeViewer2();
            if (!InstanceHolder7.Call(m_view_ocx))
            {
                SingletonHolder98.Call(m_view_ocx, channel, command);
            }
        }

        /// <summary>
        /// The selection is always kept in defaultMode. It reaches the device only while the
        /// pageIndexes flag is nonzero.
        /// </summary>
        private void Time_Format_selectchange(object sender, SelectionChangedEventArgs e)
        {
            defaultMode = secondComboBox.SelectedIndex;
            if (pageIndexes[ConstantTable.Get(6216)] != 0)
            {
                deviceInfo.dateTimeFormatOP(ConstantTable.Get(6220), secondComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Mirrors the time handler: dateFormat is always updated, and the device only when the
        /// flag is nonzero.
        /// </summary>
        private void date_Format_selectchange(object sender, SelectionChangedEventArgs e)
        {
            dateFormat = dateFormatCombo.SelectedIndex;
            if (pageIndexes[ConstantTable.Get(6224)] != 0)
            {
                deviceInfo.dateTimeFormatOP(ConstantTable.Get(6228), dateFormatCombo.SelectedIndex);
            }
        }

        /// <summary>
        /// Restores the resting icon for the current audio state, undoing the hover image set by
        /// MouseMove.
        /// </summary>
        private void img_audio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (audioState2 == ConstantTable.Get(6232))
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound.png");
            }
            else
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound_up.png");
            }
        }

        /// <summary>
        /// Updates the icon and audioState2, then toggles the slider between a table value and
        /// savedVolume.
        /// </summary>
        private void img_audio_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            InitializeViewer2();

            int intcurrentslidervalue = (int)positionSlider.Value;
            // A slider at 0 counts as muted whatever audioState2 says.
            if (audioState2 == ConstantTable.Get(6236) || intcurrentslidervalue == 0)
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound_up.png");
                audioState2 = ConstantTable.Get(6240);
            }
            else if (audioState2 == 0 || intcurrentslidervalue > ConstantTable.Get(6244))
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound.png");
                audioState2 = ConstantTable.Get(6248);
                int voicevalue = intcurrentslidervalue;

                if (pageIndexes[ConstantTable.Get(6252)] == ConstantTable.Get(6256))
                    Heath.Call(m_view_ocx, voicevalue);
            }
            // This runs after either branch. For example, with the slider at 40, savedVolume
            // becomes 40 and the slider moves to the table value; a later click while the slider
            // equals the value compared here puts 40 back.
            if (positionSlider.Value != ConstantTable.GetDouble(6260))
            {
                savedVolume = positionSlider.Value;
                positionSlider.Value = ConstantTable.GetDouble(6268);
            }
            else
            {
                positionSlider.Value = savedVolume;
            }
        }

        private void img_audio_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Shows the pressed-look variant of the current icon while the pointer is over it.
        /// </summary>
        private void img_audio_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (audioState2 == ConstantTable.Get(6276))
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound_down.png");
            }
            else
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound_up_down.png");
            }
        }

        public void slider_VoiceChange(object sender, RoutedEventArgs e)
        {
            // The cast truncates, so 12.7 becomes 12 and lands in the 1–25 branch. Values above 25
            // leave audioState2 and the icon unchanged.
            int intcurrentslidervalue = (int)positionSlider.Value;
            audioLevel = intcurrentslidervalue;
            if (!isInitialized2)
            {
                InitializeViewer2();
            }

            if (intcurrentslidervalue <= 0)
            {
                audioState2 = ConstantTable.Get(6284);
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound_up.png");
            }
            else if (intcurrentslidervalue > 0 && intcurrentslidervalue <= 25)
            {
                audioState2 = ConstantTable.Get(6296);
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\sound.png");
            }

            // In the matching page mode the volume goes to m_view_ocx and the method stops.
            // Otherwise viewControl receives it, but only after initialization.
            if (pageIndexes[ConstantTable.Get(6300)] == ConstantTable.Get(6304))
            {
                Heath.Call(m_view_ocx, intcurrentslidervalue);
                return;
            }

            if (isInitialized2)
            {
                Heath.Call(viewControl, intcurrentslidervalue);
            }
        }

        /// <summary>
        /// Flips layoutMode between 0 and 1, updates the icon and applies the new mode through
        /// SwitchView. Any other layoutMode value does nothing.
        /// </summary>
        private void img_ratio_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (layoutMode == 0)
            {
                outputIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\scale_down.png");
                layoutMode = 1;
                SwitchView(1);
                // Without this return, the mode just set to 1 would match the next test and flip
                // straight back to 0.
                return;
            }
            if (layoutMode == 1)
            {
                outputIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\scale.png");
                layoutMode = 0;
                SwitchView(0);
            }
        }

        /// <summary>
        /// Puts back the icon matching layoutMode after a hover.
        /// </summary>
        private void img_ratio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (layoutMode == 0)
            {
                outputIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\scale.png");
                return;
            }
            if (layoutMode == 1)
            {
                outputIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\scale_down.png");
            }
        }

        /// <summary>
        /// Gives hover feedback only in mode 0; mode 1 already shows scale_down.
        /// </summary>
        private void img_ratio_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (layoutMode == 0)
            {
                outputIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"..\system\images\scale_down.png");
                return;
            }
        }

        /// <summary>
        /// Reports through DualHolder062, then replaces deviceInfo, which later calls to
        /// RunPageCheck, CheckDevice and the format handlers will read. load()'s result is passed
        /// back unchanged.
        /// </summary>
        private int LoadDeviceInfo()
        {
            DualHolder062.Invoke(this, StringTable.Get(19923), StringTable.Get(19932));
            deviceInfo = new MimeMex.Device_info(ConstantTable.Get(6336));
            return deviceInfo.load();
        }

        /// <summary>
        /// Each call returns a new, empty item.
        /// </summary>
        public System.Windows.Controls.TreeViewItem getTV()
        {
            return new System.Windows.Controls.TreeViewItem();
        }

        /// <summary>
        /// Returns as soon as the thread starts. The thread is a foreground thread, so the process
        /// stays alive until BeginLoad ends, and any WPF control access inside it has to go through
        /// the dispatcher.
        /// </summary>
        private void RunInBackground(ChannelLoader loader)
        {
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(loader.BeginLoad));
            thread.Start();
        }

    }
}

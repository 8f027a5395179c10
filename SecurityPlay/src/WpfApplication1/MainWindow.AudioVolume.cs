/*
 * Drives the viewer control m_view_ocx from window events: channel playback, display mode, channel
 * assignment, and an audio slider with a mute image. Shared fields link the handlers. dragState is
 * 0 when audio shows as muted and 1 when on, and the hover handlers pick images from it.
 * savedVolume carries the slider value across a mute toggle. ChannelFlags[0] selects the current
 * channel, and ChannelFlags[8] must be 1 before any value reaches SetVO.
 */
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Toggles ProgressLevel between 0 and 1 on each call, then plays the current channel at
        /// that level. A null row or a zero in field 0 instead forces level 0, calls PlayChannel
        /// with all zeros and shows a message.
        /// </summary>
        private void RefreshPage2()
        {
            InitializeViewer();
            if (ProgressLevel == 0)
            {
                ProgressLevel = 1;
            }
            else
            {
                ProgressLevel = 0;
            }
            int channel = ChannelFlags[0];
            if (pageRows[channel] == null || int.Parse(pageRows[channel][0]) == 0)
            {
                // Resetting to 0 makes the next call's toggle yield 1.
                ProgressLevel = 0;
                ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString("header_image");
                int bok = m_view_ocx.PlayChannel(0, 0, 0, 0);
                MessageBoxResult result = System.Windows.MessageBox.Show(this, "no_record_message");
                return;
            }
            // Field 1 of the row is the key for get_device_info, and element 0 of its result is
            // the record id. Example: channel 2, ProgressLevel 1 and record[0] "7" give
            // PlayChannel(2, 1, 0, 7).
            string[] record = deviceInfo.get_device_info(int.Parse(pageRows[channel][1]), 0, false);
            int recordId = int.Parse(record[0]);
            int ret = m_view_ocx.PlayChannel(channel, ProgressLevel, 0, recordId);
        }

        private void CheckDevice()
        {
            InitializeViewer();
            int mode = 0;
            // A non-integer setting leaves mode at 0 after TryParse, so display mode 0 is set.
            bool parsed = int.TryParse(deviceInfo.get_RegSettings("device_mode", 0), out mode);
            if (mode == 0)
            {
                int bok = m_view_ocx.SetDisplayMode(0);
                return;
            }
            if (mode == 1)
            {
                int bok = m_view_ocx.SetDisplayMode(1);
                return;
            }
            // Any other value, such as 3, is shown between the prefix and suffix strings, and no
            // display mode is set.
            this.ShowMessageAsync("device_error_title", "device_error_prefix" + mode.ToString() + "device_error_suffix");
        }

        /// <summary>
        /// Uses ChannelFlags[0] as the window; the overload below takes it explicitly. Both do
        /// nothing while m_view_ocx is null.
        /// </summary>
        private void ApplyChannel(int channel)
        {
            if (null != m_view_ocx)
            {
                int bok = m_view_ocx.SetChannel(ChannelFlags[0], channel);
            }
        }

        private void ApplyChannel(int channel, int window)
        {
            if (null != m_view_ocx)
            {
                int bok = m_view_ocx.SetChannel(window, channel);
            }
        }

        #region Image button mouse event: mute, mute_sel, up_volume, down_volume
        /// <summary>
        /// Shows the non-hover image for dragState; MouseMove shows the _over variants of the same
        /// pair.
        /// </summary>
        private void img_audio_MouseLeave(object sender, MouseEventArgs e)
        {
            if (dragState == 0)//off
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute_mark.png");
            }
            else
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute.png");
            }
        }

        /// <summary>
        /// Mutes when audio is on or the slider is at 0. Otherwise it marks audio on and, if
        /// ChannelFlags[8] is 1, sends the slider value to SetVO.
        /// </summary>
        private void img_audio_MouseDown(object sender, MouseButtonEventArgs e)
        {
            InitializeViewer();
            int value = (int)PageSlider.Value;

            if ((dragState == 1) || (value == 0))
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute_mark.png");
                dragState = 0;
            }
            else if ((dragState == 0) || (value > 0))
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute.png");
                dragState = 1;
                if (ChannelFlags[8] == 1)
                {
                    int bok = m_view_ocx.SetVO(value);
                }
            }

            // The slider toggles separately from the branch above. Example: at 12, savedVolume
            // becomes 12 and the slider 0; the next click restores 12.
            if (PageSlider.Value != 0)
            {
                savedVolume = PageSlider.Value;
                PageSlider.Value = 0;
            }
            else
            {
                PageSlider.Value = savedVolume;
            }
        }
        private void img_audio_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }
        private void img_audio_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragState == 0)
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute_mark_over.png");
            }
            else
            {
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute_over.png");
            }
        }
        #endregion Image button mouse event of mute, mute_sel, up_volume, down_volume

        #region Slider Event (Audio)
        /// <summary>
        /// Slider Volume Event
        /// </summary>
        public void slider_VoiceChange(object sender, RoutedEventArgs e)
        {
            // Values at or below 0 mark audio muted and values 1–30 mark it on, forwarding to
            // SetVO when ChannelFlags[8] is 1; above 30 nothing changes.
            InitializeViewer();

            int tmp = (int)PageSlider.Value;
            if (tmp <= 0)
            {
                dragState = 0;
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute_mark.png");
                if (ChannelFlags[8] == 1)
                {
                    int bok = m_view_ocx.SetVO(tmp);
                }
            }
            else if ((tmp > 0) && (tmp <= 30))
            {
                dragState = 1;
                audioImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/Mute.png");
                if (ChannelFlags[8] == 1)
                {
                    int bok = m_view_ocx.SetVO(tmp);
                }
            }
        }
        #endregion Slider

        #region Image 1ch event: mouse enter, leave, up, down
        private void img1ch_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img = sender as Image;

            // hoverState 0 shows the plain 1-channel image; any other value shows the select-mark
            // image.
            if (hoverState == 0)//off
            {
                img.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/1_ch.png");
            }
            else
            {
                img.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Resources/1_ch_select-mark.png");
            }
        }

        #endregion Image 1ch
    }
}

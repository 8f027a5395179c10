/*
 * Handles mouse events for the e-map toolbar's image buttons: camera-name display, screen ratio,
 * 2-way, snapshot and audio. Each button keeps its toggle state in a shared field (displayMode,
 * ratioState, selectionMode, audioState). Hover and leave handlers read that field to choose the
 * icon image. Click handlers flip the field and call into viewControl. The ratio, 2-way and
 * snapshot clicks stop with a message box when viewControl is null. The camera-name and audio
 * clicks still change their state and icon when viewControl is null and only skip the control
 * call.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AxViewOCXLib;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using System.Windows.Input;

namespace WpfApplication1
{
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Hovering swaps the close-all icon to its Ctrl image. No handler in this file sets it
        /// back.
        /// </summary>
        private void imgVclose_all_MouseMove(object sender, MouseEventArgs e)
        {
            closeAllImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/Ctrl.png");
        }

        /// <summary>
        /// Shows label1 on every icon in liveIcons. The camera-name click calls this directly with
        /// null event args, so nothing here may read the arguments.
        /// </summary>
        private void CamNameshow(object sender, RoutedEventArgs e)
        {
            foreach (EmapIconLiveControl control in liveIcons)
            {
                control.label1.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Uses Hidden rather than Collapsed, so each icon keeps the space its label takes up in
        /// the WPF layout.
        /// </summary>
        private void CamNamehide(object sender, RoutedEventArgs e)
        {
            foreach (EmapIconLiveControl control in liveIcons)
            {
                control.label1.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// On leave, restores the resting icon: the open image only when displayMode is 1, and the
        /// close image for any other value.
        /// </summary>
        private void img_emaposd_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (displayMode == 1)
            {
                posdImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/OSD_open.png");
            }
            else
            {
                posdImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/OSD_close.png");
            }
        }

        /// <summary>
        /// Toggles displayMode between 0 and 1, and any nonzero value counts as on. For example,
        /// from 0 it sets 1, shows the names, calls ReadOcxValue(7) and shows the open icon. The
        /// labels and mode change even when viewControl is null; only the control call and the icon
        /// swap are skipped then.
        /// </summary>
        private void img_emaposd_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (displayMode == 0)
            {
                displayMode = 1;

                CamNameshow(this, null);


                if (viewControl != null)
                {
                    int raw = ReadOcxValue(7);
                    posdImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/OSD_open.png");
                }
            }
            else
            {
                displayMode = 0;

                CamNamehide(this, null);

                if (viewControl != null)
                {
                    int raw = ReadOcxValue(16);

                    posdImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/OSD_close.png");
                }
            }
        }

        private void img_emaposd_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// The hover image depends on the mode. Mode 0 shows one in-progress variant, and any other
        /// mode shows the second one.
        /// </summary>
        private void img_emaposd_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (displayMode == 0)
            {
                posdImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/OSD_ing.png");
            }
            else
            {
                posdImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/OSD_ing2.png");
            }
        }

        /// <summary>
        /// Passes its argument straight to viewControl.DisplayMode and returns the result. Callers
        /// check viewControl for null first.
        /// </summary>
        private int ReadOcxValue(int value)
        {
            int raw = viewControl.DisplayMode(value);
            return raw;
        }

        /// <summary>
        /// Without a view control there is nothing to resize, so the click only shows a prompt.
        /// </summary>
        private void img_emap_ratio_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (viewControl == null)
            {
                MessageBoxResult result = System.Windows.MessageBox.Show(this, "Please input Server IP and Any Camera Click~!!");
                return;
            }

            // Each click advances ratioState from 0 to 2, then from 2 to 3. A click in state 3 is
            // handled like state 0, so the toggle keeps cycling.
            if (ratioState == 0 || ratioState == 3)
            {
                previewIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/original_sel.png");
                ratioState = 2;
                ApplyRatioPreset(2);

            }
            else if (ratioState == 2)
            {
                previewIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/original.png");
                ratioState = 3;
                ApplyRatioPreset(3);
            }
        }

        /// <summary>
        /// A preset of 3 passes primaryChannel to KeepScreenRatio, and any other preset passes
        /// fallbackIndex. The click handler sends only 2 or 3.
        /// </summary>
        private void ApplyRatioPreset(int value)
        {
            if (value == 3)
            {
                int raw = viewControl.KeepScreenRatio(primaryChannel);
            }
            else
            {
                int raw = viewControl.KeepScreenRatio(fallbackIndex);
            }
        }

        /// <summary>
        /// States 0 and 2 get explicit images. In state 3 the icon keeps the plain image the click
        /// already set.
        /// </summary>
        private void img_emap_ratio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (ratioState == 0)
            {
                previewIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/original.png");
            }
            else if (ratioState == 2)
            {
                previewIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/original_sel.png");
            }
        }

        /// <summary>
        /// Hover highlights the icon only in state 0. In the other states the click or leave
        /// handlers decide the image.
        /// </summary>
        private void img_emap_ratio_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (ratioState == 0)
            {
                previewIcon.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/original_sel.png");
            }
        }

        /// <summary>
        /// Shows the plain 2-way image while selectionMode is 1, and the reversed image otherwise.
        /// </summary>
        private void img_emap2way_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (selectionMode == 1)
            {
                statusImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/2-way.png");

            }
            else
            {
                statusImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/2-way_re.png");
            }
        }

        /// <summary>
        /// Both branches call ComputeIconZoom(0) and treat 0 as success, which flips selectionMode
        /// and swaps the icon.
        /// </summary>
        private void img_emap2way_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (viewControl == null)
            {
                MessageBoxResult result = System.Windows.MessageBox.Show(this, "Please input Server IP and Any Camera Click~!!");
                return;
            }

            if (selectionMode == 0)
            {
                int raw = ComputeIconZoom(0);
                if (raw == 0)
                {
                    statusImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/2-way.png");
                    selectionMode = 1;
                }
                else if (raw > 1)
                {
                    MessageBoxResult result = System.Windows.MessageBox.Show(this, "2-WAY not support~!!");
                }
                else
                {
                    MessageBoxResult result = System.Windows.MessageBox.Show(this, "Please Camera Select~!!");
                }
            }
            else if (selectionMode == 1)
            {
                int raw = ComputeIconZoom(0);
                if (raw == 0)
                {
                    statusImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/2-way_re.png");
                    selectionMode = 0;
                }
                else
                {
                    MessageBoxResult result = System.Windows.MessageBox.Show(this, "Please Check PTZ setting~!!");
                }
            }

        }

        private void img_emap2way_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        private void img_emap2way_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (selectionMode == 1)
            {
                statusImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/2-way.png");

            }
            else
            {
                statusImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/2-way_re.png");
            }
        }

        /// <summary>
        /// Looks up the live icon whose name matches selectedImage.Name, so selectedImage must be
        /// set before a 2-way click.
        /// </summary>
        private int ComputeIconZoom(int value)
        {
            EmapIconLiveControl Icon = FindIconByName(selectedImage.Name);

            if (Icon == null)
            {
                // 99 stands for "no icon found". It is above 1, so the caller sorts it with
                // unsupported results.
                return 99;
            }


            int _channel = Icon.getIconChanel();
            int _mode = Icon.getIconMode();

            // Passes the icon's mode, the caller's value, 0 and the icon's channel, and returns
            // the control's result unchanged.
            int raw = viewControl.JoyPad2WayMode(_mode, value, 0, _channel);

            return raw;
        }

        private void img_emapsnapshot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/snapshot.png");
        }

        private void img_emapsnapshot_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (viewControl == null)
            {
                MessageBoxResult result = System.Windows.MessageBox.Show(this, "Please input Server IP and Any Camera Click~!!");
                return;
            }

            if (viewControl != null)
            {

                // The selected image set here stays until the mouse-up or mouse-leave handler puts
                // back the plain snapshot image.
                snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/snapshot_sel.png");

                // A result of 0 means the snapshot went through and the click ends quietly. Any
                // other result asks the user to select a camera.
                int value = ReadSnapshotStatus(1);

                if (value == 0)
                {
                    return;
                }
                else
                {
                    MessageBoxResult result = System.Windows.MessageBox.Show(this, "Please Camera Select~!!");
                }



            }
        }

        private void img_emapsnapshot_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/snapshot.png");
        }

        private void img_emapsnapshot_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/snapshot_sel.png");
        }

        private int ReadSnapshotStatus(int value)
        {

            AxViewOCXLib.AxViewOCX axviewire = GetViewControl();
            int mode = (int)AxViewOCXLib.Descriptions.AXMODE_DECODE;
            // mode starts at AXMODE_DECODE and is passed by ref, so if GetCameraMode leaves it
            // unchanged, that starting value picks the branch below. The camera is always looked
            // up as "Camera" at index 0.
            bool base1 = deviceInfo.GetCamera("Camera", 0).GetCameraMode(ref mode);


            // A mode of 0 snapshots with the caller's value. Wire decode mode always passes 7,
            // whatever value the caller gave.
            if (mode == 0)
            {

                return viewControl.SnapShot(value);
            }
            else if (mode == (int)AxViewOCXLib.Descriptions.AXMODE_DECODE_WIRE)
            {
                return viewControl.SnapShot(7);
            }
            else
            {
                // ShowMessageAsync is not awaited, so the dialog appears while the method falls
                // through and returns 0. The click handler then reads this as success and shows no
                // second prompt.
                this.ShowMessageAsync("ERP System",
                    "DVR에 연결되지않습니다.관리자에게 문의바랍니다"
                    + "[ErrorCode:stCamera.m_pCamera.GetMode(ref mode)" + mode.ToString() + "]");
            }
            return 0;
        }

        /// <summary>
        /// Shows the on image only while audioState is 1, and the off image for any other value.
        /// </summary>
        private void img_emapaudio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (audioState == 1)
            {
                audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/audio_on.png");

            }
            else
            {
                audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/audio_off.png");
            }
        }

        private void img_emapaudio_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Casting truncates the slider value; for example, 37.8 becomes volume 37. That
            // truncated value is compared with 0 and stored as the volume.
            int _value = (int)(audioSlider.Value);

            // A click while audio is on, or while the slider is at zero, always switches to off
            // and sets the volume to 0; switching on sets the slider's volume.
            if (audioState == 1 || _value == 0)
            {
                audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/audio_off.png");
                audioState = 0;

                if (viewControl != null)
                {
                    // The volume goes to 0, while audioLevel keeps the last volume used to switch
                    // audio on.
                    int value = viewControl.SetAudioVolume(0);
                }
            }
            else if (audioState == 0 || _value > 0)
            {
                audioImage2.Source = (ImageSource)imageConverter.ConvertFromString(@"pack://application:,,,/eMap3;component/Resource/audio_on.png");
                audioState = 1;
                // audioLevel stores the truncated slider value even when viewControl is null, so
                // the state and icon still switch on.
                audioLevel = _value;

                if (viewControl != null)
                {

                    int value = viewControl.SetAudioVolume(audioLevel);

                }
            }

        }

        private void img_emapaudio_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }
}

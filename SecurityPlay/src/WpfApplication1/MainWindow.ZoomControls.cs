/*
 * Handles mouse input for the main window's two-way, snapshot and zoom toolbar icons, swapping
 * each icon's image on hover, press and leave, and checking the split mode in ChannelFlags before
 * acting. Zoom state is kept per split mode in ChannelList: a click finds or creates the entry for
 * the current mode, moves its zoom one step through four states, writes it back and moves the
 * entry to the end of the list. SyncItemStates later resets every stored mode to the single-view
 * preview and empties the list, unless the recording flag is set. The last two helpers pass a zoom
 * index, or a mouse-event value chosen by preview level, to the m_view_ocx viewer control.
 */
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;



using System.Windows.Threading;
using Singletons;

namespace WpfApplication1
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        #region 2 way
        private void img_2way_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A split-mode flag of 0 means no layout has been chosen yet, so the user is prompted
            // and nothing else changes.
            if (ChannelFlags[(int)WINMOD.SPLIT_MODE] == 0)
            {
                MessageBoxResult result = MessageBox.Show(Resource_Play.Message_Result_OpenMesh);
                return;
            }

            // Only two combinations act: preview level PREVIEW_3_1 in function mode, or level 0 in
            // two-way split mode. In every other case the click does nothing.
            if (ProgressLevel == (int)PREVIEW.PREVIEW_3_1 && ChannelFlags[(int)WINMOD.SPLIT_MODE] == (int)WINMOD.SPLIT_FUNC)
            {
                ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/wayoff.png");
                RefreshPage2();
                return;
            }

            if (ProgressLevel == 0 && ChannelFlags[(int)WINMOD.SPLIT_MODE] == (int)WINMOD.SPLIT_2)
            {
                ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/way20.png");
                RefreshPage2();
            }
        }

        private void img_2way_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// The hover image depends only on the preview level, not on the split mode that MouseDown
        /// checks.
        /// </summary>
        private void img_2way_MouseMove(object sender, MouseEventArgs e)
        {
            if (ProgressLevel == (int)PREVIEW.PREVIEW_3_1)
            {
                ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/wayon.png");
                return;
            }
            ImgHeader.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/way2.png");
        }

        #endregion
        #region snapshot

        private void img_snapshot_MouseLeave(object sender, MouseEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/snapshot.png");
        }

        /// <summary>
        /// The snapshot action runs only in function split mode. In any other non-zero mode the
        /// click is ignored, and the icon keeps its current image.
        /// </summary>
        private void img_snapshot_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (ChannelFlags[(int)WINMOD.SPLIT_MODE] == 0)
            {
                MessageBoxResult result = MessageBox.Show(this, Resource_Play.Message_Result_OpenMesh);
                return;
            }

            if (ChannelFlags[(int)WINMOD.SPLIT_MODE] == (int)WINMOD.SPLIT_FUNC)
            {
                snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/snapshot2.png");
                CheckDevice();
            }
        }
        /// <summary>
        /// Release and hover both show the same snapshot3 image, and leaving restores the plain
        /// icon.
        /// </summary>
        private void img_snapshot_MouseUp(object sender, MouseButtonEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/snapshot3.png");
        }

        private void img_snapshot_MouseMove(object sender, MouseEventArgs e)
        {
            snapshotImage.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/snapshot3.png");
        }
        #endregion
        #region zoom
        /// <summary>
        /// Shows the resting zoom icon for the current channelOffset. ZOOM_1_1, ZOOM_12 and ZOOM_13
        /// each get their own image, and any other value falls through to zoom20.3.
        /// </summary>
        private void img_zoom_MouseLeave(object sender, MouseEventArgs e)
        {
            if (channelOffset == (int)ZOOM.ZOOM_1_1)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.png");
                return;
            }
            if (channelOffset == (int)ZOOM.ZOOM_12)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.1.png");
                return;
            }
            if (channelOffset == (int)ZOOM.ZOOM_13)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.2.png");
                return;
            }
            Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.3.png");
        }

        /// <summary>
        /// Returns the ChannelList entry for the current split mode, matching on mode with a linear
        /// search that stops at the first hit. If no entry exists, a new one starts at PREVIEW_1_1
        /// with ZOOM_NONE and is appended, so the caller always gets a non-null entry.
        /// </summary>
        private ViewSettings FindOrAddItem()
        {
            ViewSettings split_find = null;
            foreach (var split_one in ChannelList)
            {
                if (split_one.mode == ChannelFlags[(int)WINMOD.SPLIT_MODE])
                {
                    split_find = split_one;
                    break;
                }
            }

            if (split_find == null)
            {
                split_find = new ViewSettings();
                split_find.mode = ChannelFlags[(int)WINMOD.SPLIT_MODE];
                split_find.index = (int)PREVIEW.PREVIEW_1_1;
                split_find.zoom = (int)ZOOM.ZOOM_NONE;
                ChannelList.Add(split_find);
            }
            return split_find;
        }

        /// <summary>
        /// Replaces the first entry whose mode matches and appends split_find at the end. When
        /// split_find is that same entry, as it is when it comes from FindOrAddItem, the entry
        /// simply moves to the end. As long as each mode appears only once, it stays that way.
        /// </summary>
        private void RemoveItem(ViewSettings split_find)
        {
            ViewSettings split_old = null;
            foreach (var split_one in ChannelList)
            {
                if (split_one.mode == split_find.mode)
                {
                    split_old = split_one;
                    break;
                }
            }

            if (split_old != null)
            {
                ChannelList.Remove(split_old);
            }
            ChannelList.Add(split_find);
        }

        private void SyncItemStates()
        {
            // While recording, one call only clears the flag and leaves every stored zoom state in
            // place. A second call is needed to do the reset.
            if (isRecording)
            {
                isRecording = false;
                return;
            }
            // Every mode that was zoomed is set back to the PREVIEW_1_1 view before the list is
            // cleared. Clearing first would lose the modes that need resetting.
            foreach (var split_one in ChannelList)
            {
                ApplyChannel((int)PREVIEW.PREVIEW_1_1, split_one.mode);
            }
            ShowZoomImage((int)ZOOM.ZOOM_NONE);
            ChannelList.Clear();
        }

        private void img_zoom_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Zoom is refused while the bar index in application resources is past the Operation
            // stage.
            if ((int)(Application.Current.FindResource(DataBinding_Resource.BarIndex)) > (int)IndexControl.Operation)
            {
                MessageBoxResult menu_msg = MessageBox.Show(this ,Resource_Play.Message_Result_OpenMenu); 
                return;
            }
            // The entry is fetched or created before any mode check. So even the branch that only
            // shows a message leaves an entry for the current mode in ChannelList.
            ViewSettings split_find = FindOrAddItem();

            // channelOffset is reloaded from the stored entry, so each split mode keeps its own
            // zoom position between clicks.
            channelOffset = split_find.zoom;
            if (channelOffset == 0 && ChannelFlags[(int)WINMOD.SPLIT_MODE] == 0)
            {
                MessageBoxResult result = MessageBox.Show(this, Resource_Play.Message_Result_OpenMesh);
            }
            else if (channelOffset == 0 && ChannelFlags[(int)WINMOD.SPLIT_MODE] == (int)WINMOD.SPLIT_FUNC)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.png");
                ApplyChannel((int)PREVIEW.PREVIEW_1_1);
                // The first three steps add a quadrant amount to the offset. The ZOOM_13 step
                // assigns ZOOM_LEFTTOP outright, which closes the cycle of four.
                channelOffset += (int)ZOOM.ZOOM_RIGHTTOP;
            }
            else if (channelOffset == (int)ZOOM.ZOOM_1_1 && ChannelFlags[(int)WINMOD.SPLIT_MODE] == (int)WINMOD.SPLIT_FUNC)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.1.png");
                ApplyChannel((int)PREVIEW.PREVIEW_1_1);
                channelOffset += (int)ZOOM.ZOOM_LEFTBOTTOM;
            }
            else if (channelOffset == (int)ZOOM.ZOOM_12 && ChannelFlags[(int)WINMOD.SPLIT_MODE] == (int)WINMOD.SPLIT_FUNC)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.2.png");
                ApplyChannel((int)PREVIEW.PREVIEW_1_1);
                channelOffset += (int)ZOOM.ZOOM_RIGHTBOTTOM;
            }
            else if (channelOffset == (int)ZOOM.ZOOM_13 && ChannelFlags[(int)WINMOD.SPLIT_MODE] == (int)WINMOD.SPLIT_FUNC)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.3.png");
                ApplyChannel((int)PREVIEW.PREVIEW_1_1);
                channelOffset = (int)ZOOM.ZOOM_LEFTTOP;
            }
            else
            {
                // Reached for any non-function split mode that has a non-zero offset, or for an
                // offset outside the four handled states. The offset is then stored back
                // unchanged.
                MessageBoxResult result = MessageBox.Show(this, Resource_Play.Message_Result_ZoomOutFuntion);
            }
            // The new offset is written to the entry and the entry is moved to the end of
            // ChannelList. This runs on every path past the menu check, including the message-only
            // paths.
            split_find.zoom = channelOffset;
            RemoveItem(split_find);
        }

        /// <summary>
        /// Maps a raw zoom value to the same resting images that MouseLeave uses: 1, 2 and 3 each
        /// select their own image, and any other value, such as ZOOM_NONE when called from
        /// SyncItemStates, gets zoom20.3.
        /// </summary>
        private void ShowZoomImage(int zoom)
        {
            switch (zoom)
            {
                case 1:
                    Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.png");
                    return;
                case 2:
                    Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.1.png");
                    return;
                case 3:
                    Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.2.png");
                    return;
                default:
                    Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom20.3.png");
                    return;
            }
        }

        private void img_zoom_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// The hover counterpart of MouseLeave, using the zoom22 image set with the same branching
        /// on channelOffset.
        /// </summary>
        private void img_zoom_MouseMove(object sender, MouseEventArgs e)
        {
            if (channelOffset == (int)ZOOM.ZOOM_1_1)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom22.png");
                return;
            }
            if (channelOffset == (int)ZOOM.ZOOM_12)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom22.1.png");
                return;
            }
            if (channelOffset == (int)ZOOM.ZOOM_13)
            {
                Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom22.2.png");
                return;
            }
            Channel07Image.Source = (ImageSource)imageConverter.ConvertFromString("pack://application:,,,/Play;component/Resource/Images/zoom22.3.png");
        }
        #endregion
     
        /// <summary>
        /// Passes the zoom box index to the viewer control. The returned status is not checked.
        /// </summary>
        private void QueryView(int index)
        {
            int show_ffy_result = m_view_ocx.SetZoomBoxInfo(index);
        }

        private void HandleViewCommand(int index)
        {
            // The viewer is initialised on every call, before the mouse-event value is sent.
            // PREVIEW_3_1 sends StartupDelay, and every other index sends RetryCount.
            InitializeViewer();
            if (index == (int)PREVIEW.PREVIEW_3_1)
            {
                int get_result = m_view_ocx.ViewOCXControlMouseEvent(StartupDelay);
                return;
            }
            int stop_result = m_view_ocx.ViewOCXControlMouseEvent(RetryCount);
        }
    }
}

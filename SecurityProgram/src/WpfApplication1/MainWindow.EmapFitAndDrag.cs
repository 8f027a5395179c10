/*
 * Shows a map image loaded from disk and lets the user pick and drag camera icons over it.
 * PollLoop runs apart from the UI thread and pushes SaveDeviceLayout onto it through the
 * Dispatcher until isAutoRefresh is cleared, then suspends pollingThread. TryShowPage calls
 * LoadBitmap, then FitImageToCanvas: LoadBitmap records the native pixel size, and
 * FitImageToCanvas scales the image to the scroll viewer and derives BaseWidth/BaseHeight from
 * that size. Mouse-down selects an icon panel, swaps the selection and records dragOrigin;
 * mouse-move shifts the panel by each delta; mouse-up or leaving the allowed area ends the drag.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using AxViewOCXLib;
using UsbLibrary;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// Sleeps before each check, so the first refresh comes one full pollIntervalMs after the
        /// loop starts.
        /// </summary>
        private void PollLoop()
        {
            while (true)
            {
                Thread.Sleep(pollIntervalMs);
                {
                    // The flag is read only after waking, so clearing it stops the loop within one
                    // interval and no further refresh runs.
                    if (isAutoRefresh == false)
                        break;
                    RefreshOnUiThread();
                }
            }
            {

                try
                {
                    pollingThread.Suspend();
                }
                catch (Exception)
                {
                    // thread is in sleeping or waiting
                }
            }
        }

        private void RefreshOnUiThread()
        {
            // Dispatcher.Invoke blocks this loop until SaveDeviceLayout has finished on the UI
            // thread, so refreshes never overlap.
            object result = Dispatcher.Invoke(new StatusCallback(SaveDeviceLayout), new object[0]);
        }

        /// <summary>
        /// A missing file returns false and leaves the current image, size and ItemName untouched.
        /// LoadBitmap must run before FitImageToCanvas, because the fit starts from the native size
        /// LoadBitmap sets.
        /// </summary>
        private bool TryShowPage(string path)
        {
            if (File.Exists(path))
            {
                MapImage.Source = LoadBitmap(path);
                FitImageToCanvas();
                ItemName = path;
                return true;
            }
            {
                return false;
            }
        }

        /// <summary>
        /// A null path returns null and changes no sizes; a path that does not exist makes the
        /// FileStream constructor throw.
        /// </summary>
        private BitmapImage LoadBitmap(string path)
        {

            BitmapImage EMap_Image = null;
            if (path != null)
            {
                EMap_Image = new BitmapImage();
                FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                try
                {
                    EMap_Image.BeginInit();
                    // OnLoad makes EndInit read the whole stream, so closing the file right after
                    // still leaves a usable bitmap.
                    EMap_Image.CacheOption = BitmapCacheOption.OnLoad;
                    EMap_Image.StreamSource = stream;
                    EMap_Image.EndInit();
                    stream.Close();
                }
                finally
                {
                    if (stream != null)
                    {
                        ((IDisposable)stream).Dispose();
                    }
                }

                // DesignWidth/DesignHeight keep the native pixel size, later the denominators of
                // BaseWidth/BaseHeight; MapImage starts at that size before fitting.
                DesignWidth = EMap_Image.PixelWidth;
                DesignHeight = EMap_Image.PixelHeight;
                MapImage.Width = EMap_Image.PixelWidth;
                MapImage.Height = EMap_Image.PixelHeight;
            }
            return EMap_Image;
        }

        private void FitImageToCanvas()
        {

            double viewWidth;
            double viewHeight, ImageWidth, ImageHeight;
            // This layout pass makes ActualWidth/ActualHeight reflect the native size just set by
            // LoadBitmap.
            UpdateLayout();
            viewWidth = IconScrollViewer.ActualWidth;
            viewHeight = IconScrollViewer.ActualHeight;
            ImageWidth = MapImage.ActualWidth;
            ImageHeight = MapImage.ActualHeight;

            double ratio;
            // Enlarges an image smaller than the viewer in both directions. It scales by the
            // longer image side, then by the other side if that overflows. Example: view 1000x600,
            // image 500x200 gives ratio 2 and a height of 400, which fits, so the image becomes
            // 1000x400.
            if (viewWidth > ImageWidth && viewHeight > ImageHeight)
            {
                if (ImageWidth > ImageHeight)
                {
                    ratio = viewWidth / ImageWidth;//比例
                    // Overflow example: view 1000x400, image 500x300. Ratio 2 gives a height of
                    // 600, which is over 400, so the ratio becomes 400/300 and the image becomes
                    // about 666.7x400.
                    if ((ratio * ImageHeight) > viewHeight)
                    {
                        ratio = viewHeight / ImageHeight;
                        ImageWidth = (ratio * ImageWidth);
                        MapImage.Width = ImageWidth;
                        MapImage.Height = viewHeight;
                    }
                    else
                    {
                        ImageHeight = (ratio * ImageHeight);
                        MapImage.Height = ImageHeight;
                        MapImage.Width = viewWidth;
                    }
                }
                else if (ImageWidth < ImageHeight)
                {
                    ratio = viewHeight / ImageHeight;
                    if ((ratio * ImageWidth) > viewWidth)
                    {
                        ratio = viewWidth / ImageWidth;
                        ImageHeight = (ratio * ImageHeight);
                        MapImage.Height = ImageHeight;
                        MapImage.Width = viewWidth;
                    }
                    else
                    {
                        ImageWidth = (ratio * ImageWidth);
                        MapImage.Width = ImageWidth;
                        MapImage.Height = viewHeight;
                    }
                }
                else
                {
                    // A square image is fitted to the shorter view side so it stays inside. For
                    // example, a 300x300 image in an 800x600 view becomes 600x600.
                    if (viewWidth > viewHeight)
                    {
                        ratio = viewHeight / ImageHeight;
                        ImageWidth = (ratio * ImageWidth);
                        MapImage.Width = ImageWidth;
                        MapImage.Height = viewHeight;
                    }
                    else
                    {
                        ratio = viewWidth / ImageWidth;
                        ImageHeight = (ratio * ImageHeight);
                        MapImage.Height = ImageHeight;
                        MapImage.Width = viewWidth;
                    }
                }
            }
            else if (ImageWidth > viewWidth || ImageHeight > viewHeight)
            {
                if (ImageWidth > ImageHeight)
                {
                    ratio = ImageWidth / viewWidth;
                    //比例
                    if ((ImageHeight / ratio) > viewHeight)
                    {
                        ratio = ImageHeight / viewHeight;  //以長的為大
                        ImageWidth = ImageWidth / ratio;
                        MapImage.Width = ImageWidth;
                        MapImage.Height = viewHeight;
                    }
                    else
                    {
                        ImageHeight = (ImageHeight / ratio);
                        MapImage.Height = ImageHeight;
                        MapImage.Width = viewWidth;
                    }
                }
                else if (ImageWidth < ImageHeight)
                {
                    ratio = ImageHeight / viewHeight;
                    //比例
                    if ((ImageWidth / ratio) > viewWidth)
                    {
                        ratio = ImageWidth / viewWidth;  //以長的為大
                        ImageHeight = ImageHeight / ratio;
                        MapImage.Height = ImageHeight;
                        MapImage.Width = viewWidth;
                    }
                    else
                    {
                        ImageWidth = (ImageWidth / ratio);
                        MapImage.Width = ImageWidth;
                        MapImage.Height = viewHeight;
                    }
                }
                else
                {
                    // A square image that is too large shrinks to the shorter view side. For
                    // example, 1000x1000 in an 800x600 view becomes 600x600.
                    if (viewWidth > viewHeight)
                    {
                        ratio = ImageHeight / viewHeight;
                        ImageWidth = ImageWidth / ratio;
                        MapImage.Width = ImageWidth;
                        MapImage.Height = viewHeight;
                    }
                    else
                    {
                        ratio = ImageWidth / viewWidth;
                        ImageHeight = ImageHeight / ratio;
                        MapImage.Height = ImageHeight;
                        MapImage.Width = viewWidth;
                    }
                }
            }


            // ActualWidth/ActualHeight are read after a layout pass that applies the Width/Height
            // set above. BaseWidth/BaseHeight are the shown-to-design ratios: a 1600 px wide map
            // shown 800 wide gives 0.5.
            UpdateLayout();
            // The icon canvas is sized to the shown image, so icon coordinates share the image's
            // space.
            IconCanvas.Height = MapImage.ActualHeight;
            IconCanvas.Width = MapImage.ActualWidth;
            BaseWidth = MapImage.ActualWidth / DesignWidth;
            BaseHeight = MapImage.ActualHeight / DesignHeight;
        }

        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Finds the icon's StackPanel by the clicked image's name, swaps the selection, and starts
        /// a drag from the click point. A double-click also passes the name to HandleIconSelection
        /// after the selection has run again.
        /// </summary>
        private void CamIcon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            StackPanel previousPanel = selectedPanel;
            selectedImage = e.Source as Image;
            selectedPanel = FindPanelByName(selectedImage.Name);
            Panel.SetZIndex(selectedPanel, 99);
            SwapSelectedPanel(previousPanel, selectedPanel);
            if (selectedImage != null)
            {
                isDragging = true;
                // The origin is taken in IconCanvas coordinates, the same space MouseMove uses, so
                // each delta is consistent.
                dragOrigin = e.GetPosition(IconCanvas);
                // Marking the event handled stops it from bubbling to the parent elements.
                e.Handled = true;
            }
            if (e.ClickCount >= 2)
            {
                HandleIconSelection(selectedImage.Name);
            }
        }

        private void SwapSelectedPanel(StackPanel previousPanel, StackPanel newPanel)
        {
            // In selection mode 1 with a live viewer present, the status image is shown and a
            // message box is raised before switching.
            if (selectionMode == 1)
            {
                if (viewControl != null)
                {
                    ShowStatusImage();
                    MessageBoxResult result = MessageBox.Show(this, "要關閉此操控項?");
                }
            }

            // Only the chosen panel stays at Z 99; the previous one drops back to 2.
            string previousName = null;//原來的StackPanel
            selectedPanel = newPanel;//選取的StackPanel
            EmapIconLiveControl icon = FindIconByName(newPanel.Name);
            selectedImage = icon.flagIconImage;
            if (previousPanel != null)
            {
                Panel.SetZIndex(previousPanel, 2);
                previousName = previousPanel.Name;
            }

            Panel.SetZIndex(newPanel, 99);
            // string.Compare treats null as unequal, so the first selection always goes ahead.
            // Picking the same panel again skips the viewer restart and the icon refresh.
            if (string.Compare(previousName, newPanel.Name) != 0)
            {
                // For cameraType 0, the panel's Grid is cleared and a viewer is attached. If
                // viewControl exists, it then starts live play of icon.channelId and applies
                // audioLevel.
                if (icon.cameraType == 0)
                {
                    Grid grid = FindChildGrid(newPanel);
                    grid.Children.Clear();
                    bool attached = TryAttachViewer(grid, icon);
                    Console.WriteLine(icon.cameraNumber, icon.channelId);
                    if (viewControl != null)
                    {
                        int initResult = viewControl.InitCamInfo(icon.channelId, Convert.ToInt32(icon.cameraNumber));
                        int CamID = viewControl.getCamIP(icon.channelId);
                        int playResult = viewControl.PlayLive(icon.channelId);
                        int volumeResult = viewControl.SetAudioVolume(audioLevel);
                    }
                }

                RefreshIconImages(icon);
            }
        }

        /// <summary>
        /// Returns the first Grid child, or null when the panel holds none.
        /// </summary>
        private Grid FindChildGrid(StackPanel panel)
        {
            foreach (object child in panel.Children)
            {
                if (child is Grid)
                    return child as Grid;
            }
            return null;
        }

        private void CamIcon_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {

                // A released button means the mouse-up was missed, for example when it happened
                // over another element, so the drag ends here.
                if (e.LeftButton == MouseButtonState.Released)
                {
                    ResetDrag();
                    return;
                }

                System.Windows.Point position = e.GetPosition(IconCanvas);
                // A move is accepted only past X 82 and Y 20 and inside the canvas size. Any other
                // position ends the drag instead of clamping the panel.
                if (position.X > 82)
                {
                    if (position.Y > 20)
                    {
                        if (position.X < IconCanvas.ActualWidth)
                        {
                            if (position.Y < IconCanvas.ActualHeight)
                            {
                                selectedPanel = FindPanelByName(selectedImage.Name);
                                // Moves the panel by the step since the last event, then resets
                                // the origin. Example: origin (100,50) and position (110,45) move
                                // the panel 10 right and 5 up.
                                Canvas.SetLeft(selectedPanel,
                                    Canvas.GetLeft(selectedPanel)
                                    + position.X - dragOrigin.X);
                                Canvas.SetTop(selectedPanel,
                                    Canvas.GetTop(selectedPanel)
                                    + position.Y - dragOrigin.Y);
                                dragOrigin = position;
                                // PositionIcon gets the icon and its moved panel after every step
                                // of the drag.
                                PositionIcon(FindIconByName(selectedPanel.Name), selectedPanel);
                                return;
                            }
                        }
                    }
                }

                ResetDrag();
            }
        }

        private void CamIcon_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ResetDrag();
        }

        private void ResetDrag()
        {
            // Clearing the flag makes MouseMove ignore further moves until the next mouse-down.
            isDragging = false;
            IconCanvas.ReleaseMouseCapture();
        }

        /// <summary>
        /// Matching is by iconName, so every icon whose name differs gets the image from
        /// DefaultIconPath, and the selected icon gets its own image.
        /// </summary>
        private void RefreshIconImages(EmapIconLiveControl selectedIcon)
        {
            foreach (EmapIconLiveControl icon in liveIcons)
            {
                if (string.Compare(icon.iconName, selectedIcon.iconName) != 0)
                {
                    icon.flagIconImage.Source = imageConverter.ConvertFromString(DefaultIconPath) as ImageSource;
                }
            }//設定原連結圖示
            selectedIcon.flagIconImage.Source = imageConverter.ConvertFromString("sample//photo//b0.png") as ImageSource;//設定現在圖示
        }

    }
}

/*
 * Turns a drag-drop onto the map into a camera marker. The marker is a StackPanel holding the
 * icon, an overlapped-state image, a caption and a hidden 25x25 grid for a live viewer, placed at
 * the drop point on IconCanvas. Data for each drop goes into an iconTable row and an
 * EmapIconLiveControl record, which joins liveIcons only when a viewer attaches. A channel slot is
 * allocated before device info is read, and the drop ends without touching the canvas if that
 * channel has no UID. ApplyZoom derives a scale from a zoom level.
 */
namespace WpfApplication1
{
    using AxConfigOcxLib;
    using MahApps.Metro.Controls;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using UsbLibrary;

    public partial class MainWindow : MetroWindow, IComponentConnector
    {
        private void imgMap_Drop(object sender, DragEventArgs e)
        {
            // The count of StackPanel markers serves both as the limit check and as the index of
            // the new iconTable row; with 3 markers already placed, the new row goes to index 3.
            List<StackPanel> list = this.IconCanvas.Children.OfType<StackPanel>().ToList<StackPanel>();
            if (list.Count < this.iconCount)
            {
                // Growing the table to iconCount keeps the index list.Count, which is below
                // iconCount here, in range; Array.Resize keeps the existing rows.
                if (this.iconTable == null || this.iconTable.Length < this.iconCount)
                {
                    Array.Resize(ref this.iconTable, this.iconCount);
                }
                // Only entries 0 to 2 of the five-slot row are filled here.
                this.iconTable[list.Count] = new string[5];
                string str = this.GetSelectionPart(this.basePath, 0);
                string str2 = this.GetSelectionPart(this.basePath, 1);
                this.iconTable[list.Count][0] = this.CamIconName;
                this.iconTable[list.Count][1] = str;
                this.iconTable[list.Count][2] = str2;
                Grid grid1 = new Grid();
                grid1.Width = 25.0;
                grid1.Height = 25.0;
                grid1.Visibility = Visibility.Hidden;
                EmapIconLiveControl item = new EmapIconLiveControl();
                string[] textArray5 = new string[5];
                textArray5[0] = str;
                textArray5[1] = "/";
                textArray5[2] = str2;
                textArray5[3] = "/";
                // The key joins row, column and the current tick count with slashes; the image and
                // panel Tags carry it so mouse handlers can match them back to this record.
                long ticks = DateTime.Now.Ticks;
                textArray5[4] = ticks.ToString();
                item.HashCode = string.Concat(textArray5);
                // Convert.ToInt32 throws if the selection parts are not numeric text.
                item.Row = Convert.ToInt32(str);
                item.Column = Convert.ToInt32(str2);
                item.IconGrid = grid1;
                item.control_index = -1;
                item.CAM_number = this.AllocateChannelSlot(0, 1);
                string[] row = this.GetIconRow(item.CAM_number, item.control_index);
                // The returned array is read by position: type name, icon key, popup icon key,
                // width, height.
                string[] textArray1 = this.deviceInfo.get_device_info(item.CAM_number, 0, true);
                item.DevTypeName = textArray1[0];
                item.DevIconKey = textArray1[1];
                item.PopupIconKey = textArray1[2];
                item.IconWidth = Convert.ToInt32(textArray1[3]);
                item.IconHeight = Convert.ToInt32(textArray1[4]);
                item.IP = row[0];
                item.SerialNumber = row[1];
                string str3 = this.deviceInfo.getDvUidByDid(item.CAM_number);
                // Returning here leaves the iconTable row filled but adds no marker to the canvas.
                if (str3 == null)
                {
                    return;
                }
                item.Title = str3;
                StackPanel panel = new StackPanel();
                // The previous selection is captured before selectedPanel is overwritten, so
                // SwapSelectedPanel gets both the old and the new panel.
                StackPanel panel2 = this.selectedPanel;
                WrapPanel wrapPanel = new WrapPanel();
                StackPanel innerPanel = new StackPanel();
                Image image = new Image();
                TextBlock block = new TextBlock();
                Image image2 = new Image();
                image.HorizontalAlignment = HorizontalAlignment.Center;
                image2.HorizontalAlignment = HorizontalAlignment.Center;
                block.HorizontalAlignment = HorizontalAlignment.Center;
                panel.SetValue(Panel.ZIndexProperty, 5);
                image.Tag = item.HashCode;
                image.Source = new BitmapImage(new Uri(this.DefaultIconPath));
                image2.Source = (ImageSource) this.imageConverter.ConvertFrom("../Resources/Camera/overlapped.png");
                block.TextAlignment = TextAlignment.Center;
                block.Text = textArray1[0] + "/" + row[0];
                item.DevIcons = block.Text;
                this.currentIndex += 150;
                // The negative margin lets the caption extend beyond the icon's width.
                block.Margin = new Thickness(-13.0, -13.0, -13.0, -13.0);
                // If the MarkerTextColor resource is missing or not a Brush, the default
                // foreground stays.
                block.Foreground = (this.TryFindResource("MarkerTextColor") as Brush) ?? block.Foreground;
                panel.Tag = item.HashCode;
                wrapPanel.Children.Add(image);
                wrapPanel.Children.Add(image2);
                innerPanel.Children.Add(wrapPanel);
                innerPanel.Children.Add(block);
                panel.Children.Add(innerPanel);
                panel.Children.Add(grid1);
                innerPanel.HorizontalAlignment = HorizontalAlignment.Center;
                innerPanel.VerticalAlignment = VerticalAlignment.Center;
                item.IconImage = image;
                item.OverlappedImage = image2;
                item.TitleBlock = block;
                Point point = e.GetPosition(this.IconCanvas);
                // Shifting left by 25 places the marker relative to the cursor.
                Canvas.SetLeft(panel, point.X - 25.0);
                Canvas.SetTop(panel, point.Y);
                this.IconCanvas.Children.Add(panel);
                // A marker whose viewer fails to attach stays on the canvas but is not tracked in
                // liveIcons.
                if (this.TryAttachViewer(grid1, item))
                {
                    this.liveIcons.Add(item);
                }
                this.selectedImage = image;
                this.selectedPanel = panel;
                image.MouseLeftButtonDown += new MouseButtonEventHandler(this.CamIcon_MouseLeftButtonDown);
                image.MouseLeftButtonUp += new MouseButtonEventHandler(this.CamIcon_MouseLeftButtonUp);
                // displayMode 1 hides the caption and any other mode shows it.
                if (this.displayMode == 1)
                {
                    block.Visibility = Visibility.Hidden;
                }
                else
                {
                    block.Visibility = Visibility.Visible;
                }
                this.SwapSelectedPanel(panel2, panel);
                this.RefreshIconImages(item);
            }
            else
            {
                // Shown when the canvas already holds iconCount markers; the limit fills the
                // message.
                MessageBox.Show(string.Format(LanguageResource.Msg_CM_003, this.iconCount.ToString()));
            }
        }

        private void imgMap_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Level 0 gives a scale of 1/zoomFactor, so a zoomFactor of 2 gives 0.5; any other level
        /// gives 1.0.
        /// </summary>
        private void ApplyZoom(int level)
        {
            double num;
            if (level == 0)
            {
                num = 1.0 / zoomFactor;
            }
            else
            {
                num = 1.0;
            }
            double horizontalOffset = IconScrollViewer.HorizontalOffset;
            double verticalOffset = IconScrollViewer.VerticalOffset;
        }
    }
}

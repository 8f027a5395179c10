/*
 * Reacts to the map grid being resized by recomputing the layout margin, refitting the map image,
 * rescaling the icon panels on the canvas, and then resizing every live video icon. Each live icon
 * hosts an AxWinPro viewer attached by TryAttachViewer. The viewer's click, double-click and wheel
 * events look up the icon by viewer Id and then select its panel, open the shared live stream
 * window, or grow or shrink the icon. Icon sizes pass through ComputeViewBounds, which clamps them
 * and snaps them to the aspect ratio, and PositionIcon applies the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AxWinProLib;
using System.Windows.Threading;
using App.Holders;
using WinFormsHost = System.Windows.Forms.Integration.WindowsFormsHost;

namespace WpfApplication1
{
    public partial class MainWindow
    {

        private void eMap_grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The base size is captured before any refit so that RescaleIcons can compare it with
            // the base size at the end of the handler.
            double old_w = this.BaseWidth;
            double old_h = this.BaseHeight;
            
            int margin_adjust = ConstantTable.GetInt32(1076);
            double margin_top = ConstantTable.GetDouble(1080);
            double window_left_width;
            double margin_bottom = ConstantTable.GetDouble(1088);
            // When the viewport width equals this table value, the handler exits before touching
            // the margin, the image or any icon.
            if (ViewportGrid.ActualWidth == ConstantTable.GetDouble(1096)) return;

            // The left inset is chosen by comparing an entry of pageIndexes with a table value,
            // and it is added to the left margin below.
            if (this.pageIndexes[ConstantTable.GetInt32(1104)] == ConstantTable.GetInt32(1108))
                window_left_width = ConstantTable.GetDouble(1112);
            else
                window_left_width = ConstantTable.GetDouble(1120);
            this.LayoutGrid.Margin = new Thickness(ConstantTable.GetDouble(1128) + window_left_width, ConstantTable.GetDouble(1136) + margin_top, margin_adjust, margin_bottom);

            if (this.MapImage.Source != null)
            {
                // The image size is recorded before refitting, and the panel rescale below runs
                // only when both the width and the height changed.
                var now_width = MapImage.Width;
                var now_height = MapImage.Height;
                FitImageToCanvas();
                if (now_width != MapImage.Width)
                {
                    if (now_height != MapImage.Height)
                    {
                        double x_factor;
                        double y_factor;

                        string fileName = @"RealTimeMapPathConfig.xml";
                        String imgFullPath = this.BasePath + fileName;

                        // The bitmap is reloaded from ItemName and fitted again, so MapImage.Width
                        // and Height now hold the new displayed size used by the loops.
                        MapImage.Source = LoadBitmap(ItemName);
                        FitImageToCanvas();
                        List<StackPanel> mysp = this.IconCanvas.Children.OfType<StackPanel>().ToList();
                        

                        // In the first pass each panel width is converted from the old image scale
                        // to the design scale, and the second pass converts it to the new image
                        // scale. For example, with a design width of 1000, an old width of 500 and
                        // a new width of 800, a panel that is 50 wide becomes 100 and then 80,
                        // which is 50 × 800 / 500.
                        foreach (StackPanel child in mysp)
                        {
                            x_factor = this.DesignWidth / now_width;
                            double x_len = child.ActualWidth * x_factor;
                            child.Width = x_len;
                        }

                        foreach (StackPanel child in mysp)
                        {
                            x_factor = (MapImage.Width / this.DesignWidth);
                            double x_len = child.Width * x_factor;
                            child.Width = x_len;
                        }

                        //重點
                        foreach (StackPanel child in mysp)
                        {
                            // The height passes mirror the width passes, and the first pass starts
                            // from ActualHeight rather than from the Height that was previously
                            // set.
                            y_factor = this.DesignHeight / now_height;
                            double y_len = child.ActualHeight * y_factor;
                            child.Height = y_len;
                        }

                        foreach (StackPanel child in mysp)
                        {
                            y_factor = (MapImage.Height / this.DesignHeight);
                            double y_len = child.Height * y_factor;
                            child.Height = y_len;
                        }



                    }

                }

                // Live icons are rescaled whenever an image is loaded, even when the fitted size
                // did not change.
                RescaleIcons(old_w, old_h);
            }
        }

        
        /// <summary>
        /// The scale factors are the current base size divided by the given previous size. Each
        /// live icon grid is scaled by them, bounded by ComputeViewBounds with table aspect values,
        /// and then placed by PositionIcon together with the scale factors and the computed
        /// offsets.
        /// </summary>
        private void RescaleIcons(double pre_width, double pre_height)
        {
            double widthScale = BaseWidth / pre_width;
            double heightScale = BaseHeight / pre_height;
            double icon_width, icon_height, offset_x, offset_y;


            foreach (EmapIconLiveControl camIconLiveOcxItem in liveIcons)
            {
                icon_width = camIconLiveOcxItem.IconGrid.Width * widthScale;
                icon_height = camIconLiveOcxItem.IconGrid.Height * heightScale;

                ComputeViewBounds(icon_width, icon_height, out icon_width, out icon_height, out offset_x, out offset_y,
                    ConstantTable.GetDouble(1144), ConstantTable.GetDouble(1152));
                PositionIcon(icon_width, icon_height, camIconLiveOcxItem, widthScale, heightScale, offset_x, offset_y);
            }
        }


        /// <summary>
        /// A WinForms-hosted viewer is created inside hostGrid and sized to the grid, with
        /// Convert.ToInt32 rounding to the nearest integer. Its wheel, double-click and click
        /// events are hooked, and the viewer is stored on the icon. The returned flag comes from
        /// one table value on success and from another when any exception is caught.
        /// </summary>
        private bool TryAttachViewer(Grid hostGrid, EmapIconLiveControl iconLiveControl)
        {
            try
            {
                AxWinPro viewer = this.CreateWinFormsHost<AxWinPro>(hostGrid);
                viewer.Width = Convert.ToInt32(hostGrid.Width);
                viewer.Height = Convert.ToInt32(hostGrid.Height);
                viewer.VideoMouseWheel += new _DWinProEvents_VideoMouseWheelEventHandler(OnVideoMouseWheel);
                viewer.DblClick += new EventHandler(camIconLiveOcx_DblClick);
                viewer.ClickEvent += new EventHandler(camIconLiveOcx_ClickEvent);
                iconLiveControl.Viewer = viewer;
                return ConstantTable.GetInt32(1160) != 0;
            }
            catch
            {
                return ConstantTable.GetInt32(1164) != 0;
            }
        }


        /// <summary>
        /// The search runs over a snapshot of the canvas StackPanels and returns the first panel
        /// whose name compares equal under culture-sensitive, case-sensitive comparison, or null
        /// when none matches.
        /// </summary>
        private StackPanel FindPanelByName(string name)
        {
            foreach (StackPanel panel in IconCanvas.Children.OfType<StackPanel>().ToList())
            {
                if (string.Compare(panel.Name, name) == 0)
                    return panel;
            }

            return null;
        }
        
      
        /// <summary>
        /// The panel of the icon whose viewer raised the click becomes the selected panel, and the
        /// previous selection is handed to SwapSelectedPanel.
        /// </summary>
        private void camIconLiveOcx_ClickEvent(object sender,EventArgs e)
      {
          var tmpPreSelected = this.selectedPanel;
          this.SwapSelectedPanel(tmpPreSelected,
              FindPanelByName(FindIconById((sender as AxWinPro).Id).Name));
      }

        private void camIconLiveOcx_DblClick(object sender, EventArgs e)
        {
            EmapIconLiveControl iconLiveControl = FindIconById((sender as AxWinPro).Id);
            if (iconLiveControl == null)
                return;

            var tmpPreSelected = this.selectedPanel;
            this.selectedImage = iconLiveControl.IconImage;
            this.selectedPanel = FindPanelByName(this.selectedImage.Name);
            // The selected panel is lifted to a table-supplied Z index so that it draws above the
            // other icons.
            this.selectedPanel.SetValue(Panel.ZIndexProperty, ConstantTable.GetInt32(1168));
            this.SwapSelectedPanel(tmpPreSelected, this.selectedPanel);

            this.ShowIcon(iconLiveControl);

            // A new stream window is built only when none exists or is_close matches the table
            // value. It is wired with its own viewer host, the TryShowIconDetails reopen callback
            // and viewControl, and it is owned by this window before it opens.
            if (this.LiveStream == null || this.LiveStream.is_close == ConstantTable.GetInt32(1172))
            {
                this.LiveStream = new emapLiveStream();
                this.LiveStream.wndOcx = this.CreateWinFormsHost<AxWinPro>(this.LiveStream.videoGrid);
                this.LiveStream.rois = new emapLiveStream.reopenIconStream(TryShowIconDetails);
                this.LiveStream.vOcx = viewControl;
                this.LiveStream.SetOwner(this);
                this.LiveStream.Open();
            }

            // A stream that is still playing is stopped before the new icon is played.
            if (this.LiveStream.is_playing == ConstantTable.GetInt32(1176))
            {
                this.LiveStream.Stop();
            }


            this.LiveStream.Play(iconLiveControl);
            this.LiveStream.Show();
        }


      /// <summary>
      /// A linear search over liveIcons returns the first icon with a matching Id, or null when
      /// none matches.
      /// </summary>
      private  EmapIconLiveControl FindIconById(int id)
        {
            foreach (EmapIconLiveControl camIconLiveOcxItem in liveIcons)
            {
                if (camIconLiveOcxItem.Id == id)
                    return camIconLiveOcxItem;
            }

            return null;
        }

    /// <summary>
    /// A linear search returns the first live icon whose name compares equal, or null when none
    /// matches.
    /// </summary>
    private    EmapIconLiveControl FindIconByName(string name)
        {
            foreach (EmapIconLiveControl camIconLiveOcxItem in liveIcons)
            {
                if (string.Compare(camIconLiveOcxItem.Name, name) == 0)
                    return camIconLiveOcxItem;
            }

            return null;
        }


        /// <summary>
        /// The value is expressed in whole steps, rounded with the table's digit count and midpoint
        /// mode, and then scaled back. If the table gives zero digits, a step of 16 and a value of
        /// 250 give 15.625, which rounds to 16 and returns 256.
        /// </summary>
        private double RoundToStep(double step, double value)
        {
            double steps = Math.Round(value / step, ConstantTable.GetInt32(1180),
                (MidpointRounding)ConstantTable.GetInt32(1184));
            return steps * step;
        }


        /// <summary>
        /// A size below either minimum is replaced by both minimums. A size above either maximum,
        /// which is a table fraction of LayoutGrid, is refitted to the ratio along its tighter
        /// side. For example, with maxima of 400 × 300 at 16:9, the width units are 25 and the
        /// height units are 33.3, so the result is 400 × 225. Both sides are then snapped to
        /// multiples of their ratio term, and the deltas report the original size minus the final
        /// size.
        /// </summary>
        private void ComputeViewBounds(double width, double height, out double newWidth, out double newHeight,
            out double deltaWidth, out double deltaHeight, double ratioWidth = 16d, double ratioHeight = 9d)
        {
            double minWidth = ConstantTable.GetDouble(1188);
            double minHeight = ConstantTable.GetDouble(1196);
            double maxWidth = LayoutGrid.ActualWidth / ConstantTable.GetDouble(1204);
            double maxHeight = LayoutGrid.ActualHeight / ConstantTable.GetDouble(1212);
            double originalWidth = width;
            double originalHeight = height;
            // These initial deltas are always overwritten at the end of the method.
            deltaWidth = ConstantTable.GetDouble(1220);
            deltaHeight = ConstantTable.GetDouble(1228);

            if (width < minWidth || height < minHeight)
            {
                width = minWidth;
                height = minHeight;
            }
            else if (width > maxWidth || height > maxHeight)
            {
                double widthUnits = maxWidth / ratioWidth;
                double heightUnits = maxHeight / ratioHeight;
                if (widthUnits > heightUnits)
                {
                    width = heightUnits * ratioWidth;
                    height = maxHeight;
                }
                else if (widthUnits < heightUnits)
                {
                    width = maxWidth;
                    height = widthUnits * ratioHeight;
                }
                else
                {
                    width = maxWidth;
                    height = maxHeight;
                }
            }

            width = RoundToStep(ratioWidth, width);
            height = RoundToStep(ratioHeight, height);
            newWidth = width;
            newHeight = height;
            deltaWidth = originalWidth - width;
            deltaHeight = originalHeight - height;
        }


        /// <summary>
        /// A wheel delta at or above the table threshold grows the icon by one step on each side,
        /// and a smaller delta shrinks it. The new size is bounded like any other icon size and is
        /// applied with table-supplied scale factors and offsets.
        /// </summary>
        private void OnVideoMouseWheel(object sender, _DWinProEvents_VideoMouseWheelEvent e)
        {
            double ratioWidth = ConstantTable.GetDouble(1236);
            double ratioHeight = ConstantTable.GetDouble(1244);
            double step = ConstantTable.GetDouble(1252);
            EmapIconLiveControl iconLiveControl = FindIconById((sender as AxWinPro).Id);
            double width = iconLiveControl.IconGrid.Width;
            double height = iconLiveControl.IconGrid.Height;
            double newWidth, newHeight;
            // The step is multiplied by each ratio term so that growth keeps the aspect ratio.
            // With 16:9 and a step of 2, one notch adds 32 × 18.
            double stepWidth = ratioWidth * step;
            double stepHeight = ratioHeight * step;

            if (e.nDelta >= ConstantTable.GetInt32(1260))
            {
                newWidth = width + stepWidth;
                newHeight = height + stepHeight;
            }
            else
            {
                newWidth = width - stepWidth;
                newHeight = height - stepHeight;
            }

            double deltaWidth, deltaHeight;
            ComputeViewBounds(newWidth, newHeight, out newWidth, out newHeight, out deltaWidth, out deltaHeight,
                ratioWidth, ratioHeight);
            PositionIcon(newWidth, newHeight, iconLiveControl, ConstantTable.GetDouble(1264),
                ConstantTable.GetDouble(1272), ConstantTable.GetDouble(1280), ConstantTable.GetDouble(1288));
        }

    }
}

/*
 * Places live-video icons on the e-map canvas and starts video playback for them. Selecting or
 * closing an icon finds it by name in liveIcons and sends camera icons to ShowIcon; on selection,
 * other icon types go to TryShowIconDetails. Both paths get one shared, lazily created ActiveX
 * view control from GetViewControl and open playback on the icon's channelnum. PositionIcon moves
 * an icon's label panel according to its type and scale. AllocateChannelSlot keeps a lazily built
 * table of free and used slot flags.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using AxWinProLib;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        private void PositionIcon(double canvasWidth, double canvasHeight, EmapIconLiveControl c, double sX = 1d, double sY = 1d, double offsettingX = 0d, double offsettingY = 0d)
        {
            double dx = 0, dy = 0;
            // The control's size is multiplied by the scale. dx and dy are how far the scaled icon
            // falls short of the canvas size. For example, with canvasWidth 100, ActualWidth 80,
            // sX 1 and no offset, dx is 20.
            double cW = c.ActualWidth * sX, cH = c.ActualHeight * sY;
            double W_i = GetIconEdge(c, 0), H_i = GetIconEdge(c, 1);
            dx = (canvasWidth - cW + offsettingX);
            dy = (canvasHeight - cH + offsettingY);

            Canvas.SetLeft(c, canvasWidth);
            Canvas.SetTop(c, canvasHeight);

            double finishedLeft = 0, finishedTop = 0;
            // At scale 1, finishedLeft and finishedTop stay 0. If the control also already matches
            // the canvas size exactly, the label is left untouched. A scaled icon instead gets a
            // correction equal to the scaled edge minus edge 2 (or edge 3).
            if (sX == 1d && sY == 1d)
            {
                if (cW == canvasWidth && cH == canvasHeight)
                {
                    return;
                }
            }
            else
            {
                finishedLeft = W_i * sX - GetIconEdge(c, 2);
                finishedTop = H_i * sY - GetIconEdge(c, 3);
            }

            StackPanel textblock = FindPanelByName(c.Name);
            StackPanel iconPanel = GetIconPanel(c);
            int itype = (int)EmapIconLiveControl.getIconTypeFromName(c.Name);
            // The icon type, taken from the control's name, decides which label axes move: type 2
            // moves only vertically, type 3 only horizontally, type 4 both, and any other type
            // neither.
            switch (itype)
            {
                case 2:
                    Canvas.SetTop(textblock, Canvas.GetTop(textblock) - dy + finishedTop);
                    break;
                case 3:
                    // When the icon panel is at least as wide as edge 0, dx is measured against
                    // the panel width instead of the control width. When the canvas itself is no
                    // wider than the panel, that value is replaced again using edge 2.
                    if (W_i <= iconPanel.ActualWidth)
                    {
                        dx = canvasWidth - iconPanel.ActualWidth + offsettingX;
                    }
                    if (canvasWidth <= iconPanel.ActualWidth)
                    {
                        dx = GetIconEdge(c, 2) - W_i + offsettingX;
                    }
                    Canvas.SetLeft(textblock, Canvas.GetLeft(textblock) - dx + finishedLeft);
                    break;
                case 4:
                    Canvas.SetTop(textblock, Canvas.GetTop(textblock) - dy + finishedTop);
                    if (W_i <= iconPanel.ActualWidth)
                    {
                        dx = canvasWidth - iconPanel.ActualWidth + offsettingX;
                    }
                    if (canvasWidth <= iconPanel.ActualWidth)
                    {
                        dx = GetIconEdge(c, 2) - W_i;
                    }
                    Canvas.SetLeft(textblock, Canvas.GetLeft(textblock) - dx + finishedLeft);
                    break;
                default:
                    break;
            }
            // After the label's Left/Top have been adjusted, the two-argument overload places the
            // icon relative to its label.
            PositionIcon(c, textblock);
        }

        private void HandleIconSelection(string TextName)
        {
            foreach (var item in liveIcons)
            {
                // Only the first icon whose name compares equal is handled; the loop stops there.
                if (item.Name.CompareTo(TextName) == 0)
                {
                    // An icon whose is_all_close status is 3 ignores selection.
                    if (item.is_all_close == 3)
                    {
                        return;
                    }
                    int itype = (int)EmapIconLiveControl.getIconTypeFromName(item.Name);
                    if (itype != EMAP_SHOW_ICON_TYPE.ICON_CAMERA)
                    {
                        bool ret = TryShowIconDetails(item);
                        break;
                    }
                    else
                    {
                        ShowIcon(item);
                        break;

                    }
                }
            }
        }



        private void HandleIconClose(string TextName)
        {
            foreach (var item in liveIcons)
            {
                if (item.Name.CompareTo(TextName) == 0)
                {
                    // A double-clicked icon's status is copied onto LiveStream and saved, and
                    // nothing is played.
                    if (item.is_all_close == EMAP_ICON_CONTROL_COLOR_STATUS.COLOR_DOUBLECLICKED)
                    {
                        LiveStream.is_all_close = EMAP_ICON_CONTROL_COLOR_STATUS.COLOR_DOUBLECLICKED;
                        LiveStream.saveCurrEmapControls();
                        break;
                    }
                    int itype = (int)EmapIconLiveControl.getIconTypeFromName(item.Name);
                    // Icons that are not cameras do nothing on close; camera icons reopen playback
                    // through ShowIcon.
                    if (itype != EMAP_SHOW_ICON_TYPE.ICON_CAMERA)
                    {
                        break;
                    }
                    ShowIcon(item);
                    break;
                }
            }
        }

        private int AllocateChannelSlot(int iChannelNO, int nextchannelto = -99)
        {

            // The table is built on first use with 100000 entries, where 0 means free and 1 means
            // taken.
            int maxcame = 100000;
            if (channelSlots == null)
            {
                channelSlots = new int[maxcame];
                for (int i = 0; i < maxcame; i = i + 1)
                {
                    channelSlots[i] = 0;
                }
            }
            // Mode 0 claims the lowest free slot and returns its index. For example, if slots 0
            // and 1 are taken, it returns 2. If every slot is taken, the method falls through to
            // return -3.
            if (iChannelNO == 0)
            {
                for (int j = 0; j < maxcame; j = j + 1)
                {
                    if (channelSlots[j] == 0)
                    {
                        channelSlots[j] = 1;
                        return j;
                    }
                }
            }
            else if (iChannelNO == 1)
            {
                // Mode 1 frees the given slot and returns 0. A negative index returns -1, and an
                // index of 100000 or more throws. Any other mode returns -2.
                if (nextchannelto >= 0)
                {
                    channelSlots[nextchannelto] = 0;
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            { return -2; }
            return -3;
        }


        private void ShowIcon(EmapIconLiveControl c)
        {
            AxViewOCXLib.AxViewOCX aviewocx = GetViewControl();
            c.Visibility = Visibility.Visible;
            // A Z index of 9 lifts the shown icon above other canvas children. The OpenPlay result
            // is not checked.
            Canvas.SetZIndex(c, 9);
            int ret_p = aviewocx.OpenPlay(c.channelnum);
        }

        private bool TryShowIconDetails(EmapIconLiveControl c)
        {
            AxViewOCXLib.AxViewOCX aviewocx = GetViewControl();
            try
            {
                int ret_p;
                c.Visibility = Visibility.Visible;
                c.isvisiblehavearound = true;
                Canvas.SetZIndex(c, 9);
                ret_p = aviewocx.OpenPlay(c.channelnum);
                int coord_l = 0;
                int coord_t = 0;
                int tmp1;
                int tmp2;
                int coord_r = 640;
                int coord_b = 480;
                // The out parameters overwrite the 640x480 defaults. A nonzero result from the
                // coordinate query restores those defaults before zooming from the origin.
                int k = EMAP_GET_CHANNEL_COORD.emap_getChannelCoords(aviewocx, c.channelnum, out tmp1, out tmp2, out coord_r, out coord_b);

                if (k != 0)
                {
                    coord_r = 640;
                    coord_b = 480;
                }

                int ret_zp = aviewocx.Zoom(c.channelnum, coord_l, coord_t, coord_r, coord_b);

                bool retval1;
                bool retval3;

                // The video height excludes the canvasSliderWidth resource, so the picture leaves
                // room for the slider. A missing resource throws and is caught below.
                int retin = aviewocx.SetPlayPosition(c.channelnum, 0, 0, 0, (int)c.Width, (int)(c.Height - (double)this.FindResource("canvasSliderWidth")), 2);

                retval1 = aviewocx.ActivePlay(c.channelnum);
                retval3 = aviewocx.Flush(c.channelnum); //低设备频繁与会报参数错误
                // The method returns false when every call completes, and true only when one of
                // them throws.
                return false;
            }
            catch (System.Exception)
            {
                return true;
            }
        }

        private AxViewOCXLib.AxViewOCX GetViewControl()
        {
            // The control, its grid and its event subscriptions are created only on the first
            // call. Later calls return the cached instance, so the handlers are attached once.
            if (viewControl == null)
            {
                Grid videogrid = new Grid();
                // The hosting grid is hidden and added to IconCanvas, so the ActiveX control is
                // created without showing its own surface.
                videogrid.Visibility = Visibility.Hidden;
                viewControl = CreateWinFormsHost<AxViewOCXLib.AxViewOCX>(videogrid);
                viewControl.ChannelStatus += new AxViewOCXLib._DViewOCXEvents_ChannelStatusEventHandler(OnChannelStatusChanged);
                viewControl.ViewSnapshotEvent += new AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEventHandler(OnViewSnapshotUpload);
                int flu = this.IconCanvas.Children.Add(videogrid);
                // displayMode 0 or 1 is passed to ReadOcxValue. The SetDisplayMode call is made
                // only when audioState is 4.
                if (displayMode == 0)
                {
                    int srt = ReadOcxValue(0);
                }
                else if (displayMode == 1)
                {
                    int str = ReadOcxValue(1);
                }
                if (audioState == 4)
                {
                    int g = viewControl.SetDisplayMode(audioLevel);
                }
            }
            return viewControl;
        }//获取视频控件

        private void OnChannelStatusChanged(object sender, AxViewOCXLib._DViewOCXEvents_ChannelStatusEvent e)
        {

        }

    }
}

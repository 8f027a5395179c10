/*
 * Builds tree-item headers that pair a status icon with text, hosts and wires an ActiveX video
 * viewer inside ViewerGrid, and reacts to the viewer's events by updating labels or starting
 * background FTP uploads of snapshots. InitializeViewer2 has to run before any viewer event
 * handler can fire, because it subscribes them. ResetViewerState stops playback and clears the
 * labels, and it works even when no viewer exists. Helpers read the text back out of an icon
 * header and turn a play-area size into cell indices.
 */
using AxViewOCXLib;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MahApps.Metro.Controls;
using System.Windows.Forms.Integration;
using System.Threading;
using Microsoft.Win32;
using System.IO;
using System.Windows.Threading;
using System.Windows.Forms;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        #region Tree_function
        //当Treeview中添加item含icon时就调用此方法
        public void addIconTreeview(TreeViewItem tvi, string hText, int iconType, bool isTitle = false)
        {
            //使用stackpanel组件实现icon与text灵活组合
            StackPanel stackHeaderPanel = new StackPanel();
            // Horizontal stacking puts the icon to the left of the text.
            stackHeaderPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;

            /*使用Image标签增加图片，并设置边距和图片大小*/
            System.Windows.Controls.Image aimage = new System.Windows.Controls.Image();
            aimage.VerticalAlignment = VerticalAlignment.Center;
            // The left margin of 20 indents the icon inside the item, and the 35x35 size stays
            // fixed whether or not an image loads.
            aimage.Margin = new Thickness(20, 2, 2, 2);
            aimage.Width = 35;
            aimage.Height = 35;
            try
            {
                // When GetIconImage returns null for an unknown type, the image is Hidden rather
                // than Collapsed, so it still takes up space and the text stays aligned with rows
                // that do have icons. Exceptions from loading are caught, and the image element is
                // added anyway.
                aimage.Source = GetIconImage(iconType); //GetIconImage()根据IconType获取图片资源
                aimage.Visibility = null == aimage.Source ? Visibility.Hidden : Visibility.Visible;
            }
            catch (Exception)
            {
            }
            stackHeaderPanel.Children.Add(aimage);

            /*使用textblock标签增加文字，并设置边距*/
            System.Windows.Controls.TextBlock textBlock = new System.Windows.Controls.TextBlock();
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.Text = hText;
            if (isTitle)
            {
                // Title rows get an opaque ARGB(255, 0, 172, 237) brush, and other rows use the
                // system control-text brush.
                textBlock.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 172, 237));
            }
            else
            {
                textBlock.Foreground = System.Windows.SystemColors.ControlTextBrush;
            }
            stackHeaderPanel.Children.Add(textBlock);
            // This replaces the whole header. FindFirstTextBlock reads the text back from a panel
            // built this way.
            tvi.Header = stackHeaderPanel;

        }

        /// <summary>
        /// iconType 0 maps to the online image and 1 to the offline image. Any other value gives
        /// null, which addIconTreeview treats as no icon.
        /// </summary>
        private BitmapImage GetIconImage(int iconType)
        {
            switch (iconType)
            {
                case 1:
                    return new BitmapImage(new Uri("worktable_images/device_off_line.png", UriKind.Relative));
                case 0:
                    return new BitmapImage(new Uri("worktable_images/device_on_line.png", UriKind.Relative));
                default:
                    return null;
            }
        }
        #endregion

        private void MouseClick(object sender, MouseButtonEventArgs e)
        {
            bool brelevant = this.IsActive;
        }

        private void VIDEO_AREA_DragOver(object sender, System.Windows.DragEventArgs e)
        {
        }

        private void treeView1_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            try
            {
                    System.Windows.Point p = e.GetPosition(deviceTree);
                    // The Move effect is allowed over the tree, and Handled stays false so the
                    // event keeps routing.
                    e.Effects = System.Windows.DragDropEffects.Move;
                    e.Handled = false;
            }
            catch (Exception)
            {
            }
        }

        private void Child_Window_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
        }

        #region Video_function
        private void InitializeViewer2()
        {
            // A viewer is created only when none exists or the previous one was disposed. If
            // isReady is already set, it returns without creating one.
            if (m_view_ocx == null || m_view_ocx.IsDisposed)
            {
                if (isReady)
                {
                    return;
                }
                m_view_ocx = this.CreateWinFormsHost<AxViewOCX>(ViewerGrid);
                
                // The handlers are attached before PlayVideo is called, so events raised once
                // playback starts reach them.
                m_view_ocx.ViewerStatus += new _DViewOCXEvents_ViewerStatusEventHandler(m_view_ocx_ViewerStatus);
                m_view_ocx.PlayTime += new _DViewOCXEvents_PlayTimeEventHandler(OnPlayTime);

                m_view_ocx.ViewSnapshotEvent += new _DViewOCXEvents_ViewSnapshotEventEventHandler(OnViewSnapshotUpload);
                m_view_ocx.ViewerStringStatus += new _DViewOCXEvents_ViewerStringStatusEventHandler(OnViewerStringStatus);
                int i = m_view_ocx.PlayVideo(initialPlayMode);
                // A layoutMode of 0 selects primaryChannel as the stream type, and any other value
                // selects fallbackIndex.
                if (layoutMode == 0)
                {
                    int t = m_view_ocx.SetStreamType(primaryChannel);
                }
                else
                {
                    int t = m_view_ocx.SetStreamType(fallbackIndex);
                }
                m_view_ocx.StartVPP();
            }
        }

        private void OnViewerStringStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEvent e)
        {
            // Codes 30 and 31 control titleLabel, and 32 and 33 control DetailLabel. Any other
            // nType is ignored.
            if (e.nType == 30)
            {
                titleLabel.Content = "";
            }
            else if (e.nType == 31)
            {
                string uname = System.Windows.Application.Current.Resources["Cur_language"].ToString();
                // The label text is the Cur_language resource string, a colon, and then
                // BuildDelimitedString applied to the event string's characters with argument 2;
                // code 32 passes 3.
                titleLabel.Content = uname + ":" + BuildDelimitedString(e.strData.ToCharArray(), 2);
            }
            else if (e.nType == 32)
            {
                string pwd = System.Windows.Application.Current.Resources["Cur_language"].ToString();
                DetailLabel.Content = pwd + ":" + BuildDelimitedString(e.strData.ToCharArray(), 3);
            }
            else if (e.nType == 33)//清空
            {
                DetailLabel.Content = "";
            }
        }

        private void OnViewSnapshotUpload(object sender, AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEvent e)////////SnapshotToFTP
        {
            // Each snapshot gets its own task object, filled from the device's Ftp_Param settings
            // and given this window as pa.
            snapshotToFTP snapTask = new snapshotToFTP();
            snapTask.pa = this;
            snapTask.strFTPSever = CommonData.Instance().GetDeviceCfg(deviceInfo, "Ftp_Param", "IP_Address");
            snapTask.strFTPPort = CommonData.Instance().GetDeviceCfg(deviceInfo, "Ftp_Param", "FTP_Port");
            snapTask.strFTPDIR = CommonData.Instance().GetDeviceCfg(deviceInfo, "Ftp_Param", "Directory");
            snapTask.ftpName = CommonData.Instance().GetDeviceCfg(deviceInfo, "Ftp_Param", "FTP_User");
            snapTask.ftpPWD = CommonData.Instance().GetDeviceCfg(deviceInfo, "Ftp_Param", "FTP_Password");
            snapTask.srcpath = e.filePath;
            // The upload runs on its own thread so the UI thread is not blocked. Because
            // IsBackground is true, a pending upload does not keep the process alive on exit.
            Thread uploadSnap = new Thread(new ThreadStart(snapTask.do_upload));
            uploadSnap.IsBackground = true;
            uploadSnap.Start();
        }

        private void ResetViewerState()//关闭视频
        {
            // The null and disposed checks allow this to be called before the viewer exists or
            // after it was disposed. The labels are cleared in every case.
            if (m_view_ocx != null)
            {
                if (!m_view_ocx.IsDisposed)
                {
                    int j = m_view_ocx.StopVideo();
                }
            }
            // TitleLabel and titleLabel are separate fields that differ only in case, and both are
            // cleared here.
            TitleLabel.Content = "";
            PlaceholderImage.Visibility = Visibility.Hidden;
            titleLabel.Content = "";
        }
        #region TreeView

        private string FindFirstTextBlock(StackPanel sp)
        {
            foreach (object tt in sp.Children)
            {
                // Only the first TextBlock child counts. For a header from addIconTreeview the
                // Image comes first and is skipped, so hText is returned. If the panel has no
                // TextBlock, the result is null.
                if (tt is TextBlock)
                {
                    return ((TextBlock)tt).Text;
                }
            }
            return null;
        }
        #endregion

        private int[] ComputeCellIndices(int orient, int videoPlayAreaWidth, int videoPlayAreaHeight, int offsetX, int videoWidth, int offsetY, int videoHeight)
        {
            int[] pos;
            // For orient 0 each index is the area size minus the offset, divided by the cell size
            // with integer division. Example: width 850, offsetX 50 and videoWidth 400 give
            // (850-50)/400 = 2.
            if (orient == 0)
            {
                pos = new int[2];
                pos[0] = (videoPlayAreaWidth - offsetX) / videoWidth;
                pos[1] = (videoPlayAreaHeight - offsetY) / videoHeight;
                return pos;
            }
            if (orient == 1)
            {
                pos = new int[2];
                // For orient 1 the area is first divided by ScaleX or ScaleY and truncated to int
                // before the same steps. Example: width 1600 with ScaleX 2 gives 800, so with
                // offset 0 and videoWidth 400 the index is 2.
                pos[0] = ((int)(videoPlayAreaWidth / ScaleX) - offsetX) / videoWidth;
                pos[1] = ((int)(videoPlayAreaHeight / ScaleY) - offsetY) / videoHeight;
                return pos;
            }
            // Any other orient value yields {0, 0}. A videoWidth or videoHeight of zero throws
            // DivideByZeroException in the branches above.
            int[] obj = new int[2];
            return obj;
        }




        #endregion
    }
}

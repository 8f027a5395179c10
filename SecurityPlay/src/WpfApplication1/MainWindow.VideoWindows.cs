using System.Windows.Shapes;
using System;
using System.Windows.Interop;
using System.Windows.Media;
namespace WpfApplication1 {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using AxViewOCXLib;
    using AxConfigOcxLib;
    using MahApps.Metro.Controls;
    using Singletons;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow, System.Windows.Markup.IComponentConnector {
        
        private void VIDEO_AREA_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e) {
            VideoGrid.Visibility = (Visibility)IntConstants.GetInt(3472);
            EmberBeacon.Invoke(VideoGrid, SingletonHolder1103.Invoke(hostGrid));
            double size = GridSizeReader.Invoke(hostGrid);
            SingletonHolder1133.Invoke(VideoGrid, size);
            SingletonHolder0192.Invoke(VideoGrid, size);
            double otherSize = Thicket.Invoke(hostGrid);
            SingletonHolder0502.Invoke(VideoGrid, otherSize);
            SableToken.Invoke(VideoGrid, otherSize);
            if (ChannelFlags[IntConstants.GetInt(3476)] == IntConstants.GetInt(3480)) {
                VideoGrid.Visibility = (Visibility)IntConstants.GetInt(3484);
            }
            var aabb = FindDropIndex();
        }
        
        private void VIDEO_AREA_Drop(object sender, System.Windows.DragEventArgs e) {
        }
        
        /// <summary>
        /// 双击视频窗口事件
        /// </summary>
        private void m_VideoWnd_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Window _wnd = (System.Windows.Window)sender;
            int _view_model = Convert.ToInt32(WillowToken.Invoke(SenderWindowGetter.Invoke(_wnd)));
            if (PageIndex != IntConstants.GetInt(3488) && PageIndex != IntConstants.GetInt(3492)) {
                LayoutColumns = PageIndex;
            }
            if (PageIndex == IntConstants.GetInt(3492)) {
                var aa = SingletonHolder0792.Call(this, LayoutColumns, _view_model);
            } else {
                var aabb = SingletonHolder0792.Call(this, IntConstants.GetInt(3496), _view_model);
            }
            SwitchLayout(PageIndex);
            var bb = SingletonHolder01.Call(this);
        }
        
        private void SwitchLayout(int _model) {
            if (PageIndex == _model) {
                return;
            }
            int cmd = _model;
            switch (cmd - IntConstants.GetInt(3500)) {
                case 0:
                    SingletonHolder21.Call(this, null, null);
                    break;
                case 1:
                    SingletonHolder05.Call(this, null, null);
                    break;
                case 2:
                    this.img9ch_MouseDown(null, (MouseButtonEventArgs)null);
                    break;
                case 3:
                    SingletonHolder1163.Call(this, null, null);
                    break;
                case 4:
                    Hollow.Call(this, null, null);
                    break;
                case 5:
                    QuartzBeacon.Call(this, null, null);
                    break;
                default:
                    break;
            }
        }
        
        private void ApplyViewMode(int aParam) {
            int skin_numver = IntConstants.GetInt(3504);
            this.InitializeViewer();
            switch (aParam - IntConstants.GetInt(3508)) {
                case 0:
                    skin_numver = IntConstants.GetInt(3512);
                    break;
                case 1:
                    skin_numver = IntConstants.GetInt(3516);
                    break;
                case 2:
                    skin_numver = IntConstants.GetInt(3520);
                    break;
                case 3:
                    skin_numver = IntConstants.GetInt(3524);
                    break;
                case 4:
                    skin_numver = IntConstants.GetInt(3528);
                    break;
                case 5:
                    skin_numver = IntConstants.GetInt(3532);
                    break;
                case 6:
                    skin_numver = IntConstants.GetInt(3536);
                    break;
                case 7:
                    skin_numver = IntConstants.GetInt(3540);
                    break;
                case 8:
                    skin_numver = IntConstants.GetInt(3544);
                    break;
                case 9:
                    skin_numver = IntConstants.GetInt(3548);
                    break;
                case 10:
                    skin_numver = IntConstants.GetInt(3552);
                    break;
                case 11:
                    skin_numver = IntConstants.GetInt(3556);
                    break;
                case 12:
                    skin_numver = IntConstants.GetInt(3560);
                    break;
                case 13:
                    skin_numver = IntConstants.GetInt(3564);
                    break;
                case 14:
                    skin_numver = IntConstants.GetInt(3568);
                    break;
                default:
                    skin_numver = IntConstants.GetInt(3572);
                    break;
            }
            var aa = SingletonHolder0392.Invoke(m_view_ocx, skin_numver);
        }
        
        private int CreateVideoWindows() {
            interopHelper = new WindowInteropHelper(this);
            for (int i = IntConstants.GetInt(3580); i < IntConstants.GetInt(3764); i += IntConstants.GetInt(3760)) {
                Windows[i] = new Window();
                SingletonHolder1372.Invoke(Windows[i], i.ToString());
                JuniperMarker.Invoke(Windows[i], SingletonHolder1393.Call(Color.FromRgb((byte)IntConstants.GetInt(3584), (byte)IntConstants.GetInt(3588), (byte)IntConstants.GetInt(3592))));
                Rects[i] = new Rect();
                Panels[i] = new StackPanel();
                TitleBlocks[i] = new TextBlock();
                ValueBlocks[i] = new TextBlock();
                Canvases[i] = new Canvas();
                Timber.Invoke(TitleBlocks[i], IntConstants.GetDouble(3596));
                TitleBlocks[i].HorizontalAlignment = (HorizontalAlignment)IntConstants.GetInt(3604);
                TitleBlocks[i].VerticalAlignment = (VerticalAlignment)IntConstants.GetInt(3608);
                SingletonHolder145.Invoke(TitleBlocks[i], SingletonHolder06.Call(ResourceLookup.GetString(442)));
                SingletonHolder1062.Invoke(TitleBlocks[i], SingletonHolder1082.Call());
                DuneToken.Invoke(TitleBlocks[i], SingletonHolder36.Call());
                Timber.Invoke(ValueBlocks[i], IntConstants.GetDouble(3612));
                ValueBlocks[i].HorizontalAlignment = (HorizontalAlignment)IntConstants.GetInt(3620);
                ValueBlocks[i].VerticalAlignment = (VerticalAlignment)IntConstants.GetInt(3624);
                SingletonHolder145.Invoke(ValueBlocks[i], SingletonHolder06.Call(ResourceLookup.GetString(442)));
                SingletonHolder1062.Invoke(ValueBlocks[i], SingletonHolder1082.Call());
                DuneToken.Invoke(ValueBlocks[i], SingletonHolder36.Call());
                SingletonHolder129.Call(TitleBlocks[i], IntConstants.GetDouble(3628));
                SingletonHolder09.Call(TitleBlocks[i], IntConstants.GetDouble(3636));
                SingletonHolder129.Call(ValueBlocks[i], IntConstants.GetDouble(3644));
                SingletonHolder09.Call(ValueBlocks[i], IntConstants.GetDouble(3652));
                Borders[i] = new Rectangle();
                FontSizeSetter.Invoke(Borders[i], IntConstants.GetDouble(3660));
                SingletonHolder0342.Invoke(Borders[i], IntConstants.GetDouble(3668));
                SingletonHolder057.Invoke(Borders[i], SingletonHolder0292.Call());
                SingletonHolder0442.Invoke(Borders[i], IntConstants.GetDouble(3676));
                int j = IntConstants.GetInt(3688);
                ((UIElementCollection)((Panel)Canvases[i]).Children).Insert(j, (UIElement)TitleBlocks[i]);
                j += IntConstants.GetInt(3692);
                ((UIElementCollection)((Panel)Canvases[i]).Children).Insert(j, (UIElement)ValueBlocks[i]);
                j += IntConstants.GetInt(3696);
                ((UIElementCollection)((Panel)Canvases[i]).Children).Insert(j, (UIElement)Borders[i]);
                Windows[i].ResizeMode = (ResizeMode)IntConstants.GetInt(3704);
                Windows[i].WindowStyle = (System.Windows.WindowStyle)IntConstants.GetInt(3708);
                EmberMarker.Invoke(Windows[i], this.Left + IntConstants.GetDouble(3712));
                Zephyr.Invoke(Windows[i], this.Top + IntConstants.GetDouble(3720));
                SingletonHolder0342.Invoke(Windows[i], IntConstants.GetDouble(3728));
                FontSizeSetter.Invoke(Windows[i], IntConstants.GetDouble(3736));
                Windows[i].Content = Canvases[i];
                CedarFlag.Invoke(Windows[i], IntConstants.GetInt(3744) != 0);
                SingletonHolder0492.Invoke(Windows[i], IntConstants.GetInt(3748) != 0);
                SingletonHolder035.Invoke(Windows[i], IntConstants.GetInt(3752) != 0);
                SingletonHolder62.Invoke(Windows[i], new System.Windows.Input.MouseButtonEventHandler(MouseClick));
                SingletonHolder15.Invoke(Windows[i], new System.Windows.Input.MouseButtonEventHandler(MouseRightClick));
                ((Control)Windows[i]).MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(m_VideoWnd_MouseDoubleClick);
                BirchSlot.Invoke(Windows[i], IntConstants.GetInt(3756) != 0);
                SingletonHolder1372.Invoke(Windows[i], i.ToString());
                Windows[i].Owner = this;
                InteropHelpers[i] = new WindowInteropHelper(Windows[i]);
                if (string.Compare(ServerAddress, ResourceLookup.GetString(453)) == 0) {
                    Windows[i].DragEnter += new System.Windows.DragEventHandler(Child_Window_DragEnter);
                    Windows[i].Drop += new System.Windows.DragEventHandler(Child_Window_Drop);
                }
            }
            return IntConstants.GetInt(3768);
        }
    }
}

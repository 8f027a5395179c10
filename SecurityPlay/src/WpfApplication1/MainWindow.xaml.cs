/*
 * Main window of a MahApps Metro WPF application that hosts a Windows Forms ActiveX video viewer
 * next to a device tree view and closeable tabs. Before the window is built, a named mutex decides
 * whether this process may keep running; otherwise it exits. Sizes, settings and paths are read
 * from IntConstants and ResourceLookup rather than written as literals. Tree items get a header
 * with an optional icon and a text, and drag over the tree is accepted. The viewer is created
 * lazily inside VideoGrid, and its string status events are written to the info and error labels.
 */
using Singletons;
using MimeMex;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Forms = System.Windows.Forms;
using MahApps.Metro.Controls;


namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Runs once, before the first MainWindow is built, so every instance constructor can test
        /// the same named mutex.
        /// </summary>
        static MainWindow()
        {
            // Whether the creating thread takes ownership at once depends on the looked-up flag,
            // and that decides whether the check in the instance constructor keeps the mutex held
            // afterwards.
            SingleInstanceMutex = new Mutex(IntConstants.GetInt(12772) != 0, ResourceLookup.GetString(15924));
        }

        public MainWindow()
        {
            // Array sizes and numeric defaults all come from the IntConstants table, so changing a
            // capacity means changing the table entry, not this line.
            Windows = new System.Windows.Window[IntConstants.GetInt(12560)];
            Rects = new Rect[IntConstants.GetInt(12564)];
            Panels = new System.Windows.Controls.StackPanel[IntConstants.GetInt(12568)];
            Borders = new System.Windows.Shapes.Rectangle[IntConstants.GetInt(12572)];
            TitleBlocks = new TextBlock[IntConstants.GetInt(12576)];
            ValueBlocks = new TextBlock[IntConstants.GetInt(12580)];
            Labels = new string[IntConstants.GetInt(12584)];
            pageRows = new string[IntConstants.GetInt(12588)][];
            Canvases = new Canvas[IntConstants.GetInt(12592)];
            InteropHelpers = new WindowInteropHelper[IntConstants.GetInt(12596)];
            LayoutColumns = IntConstants.GetInt(12600);
            scaleX = IntConstants.GetDouble(12604);
            scaleY = IntConstants.GetDouble(12612);
            Origin = new System.Windows.Point(IntConstants.GetDouble(12620), IntConstants.GetDouble(12628));
            GridRows = IntConstants.GetInt(12636);
            GridColumns = IntConstants.GetInt(12640);
            RatioState = IntConstants.GetInt(12644);
            RetryCount = IntConstants.GetInt(12648);
            StartupDelay = IntConstants.GetInt(12652);
            ChannelList = new List<ViewSettings>();
            ServerAddress = ResourceLookup.GetString(462);
            ServerPort = ResourceLookup.GetString(15700);
            ServerPath = ResourceLookup.GetString(15739);
            // CommonApplicationData is the machine-wide data folder shared by all user accounts,
            // not a per-user path.
            system_appdata_path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            SelectedIndex = IntConstants.GetInt(12660);
            MAX_DEVICE = IntConstants.GetInt(12664);
            DeviceChannel = IntConstants.GetInt(12668);
            deviceInfo = new Device_info(IntConstants.GetInt(12672));
            DeviceNames = new string[IntConstants.GetInt(12676)];
            ChannelFlags = new int[IntConstants.GetInt(12680)];
            hoverState = IntConstants.GetInt(12684);
            imageConverter = new ImageSourceConverter();
            IconOffsetX = IntConstants.GetInt(12688);
            selectedIndex = IntConstants.GetInt(12692);
            IconSize = IntConstants.GetInt(12696);
            LoadTimeout = IntConstants.GetInt(12700);
            LogPath = ResourceLookup.GetString(10489);
            ConfigPath = ResourceLookup.GetString(15766);
            ZoomLevel = IntConstants.GetInt(12704);
            PanOffsetX = IntConstants.GetInt(12708);
            PanOffsetY = IntConstants.GetInt(12712);
            ChannelCount = IntConstants.GetInt(12716);
            ChannelTitles = new string[IntConstants.GetInt(12720)];
            ChannelUrls = new string[IntConstants.GetInt(12724)];
            ChannelPrefix = ResourceLookup.GetString(10625);
            ChannelStates = new int[IntConstants.GetInt(12728)];
            VideoWidth = IntConstants.GetInt(12732);
            VideoHeight = IntConstants.GetInt(12736);
            FrameRate = IntConstants.GetInt(12740);
            RecordNames = new string[IntConstants.GetInt(12744)];
            RecordPath = ResourceLookup.GetString(15777);
            SnapshotPath = ResourceLookup.GetString(15792);
            LastPageId = IntConstants.GetInt(12748);
            BufferSize = IntConstants.GetInt(12752);
            PlaybackSpeed = IntConstants.GetInt(12756);
            MaxRetries = IntConstants.GetInt(12760);
            ReconnectDelay = IntConstants.GetInt(12764);

            // A zero timeout makes this a non-blocking probe: it fails at once when another
            // process owns the mutex. The second argument is the exitContext flag, not an
            // ownership flag.
            if (SingleInstanceMutex.WaitOne(TimeSpan.Zero, IntConstants.GetInt(12768) != 0))
            {
                // Releasing undoes only this wait. If the mutex was owned from creation, that
                // earlier ownership stays and later instances still fail the probe.
                SingleInstanceMutex.ReleaseMutex();
            }
            else
            {
                // The process ends with exit code 0 before InitializeComponent, so a rejected
                // instance never builds its UI.
                this.Close();
                Environment.Exit(0);
            }

            InitializeComponent();
            // The handler sits on the window, so a CloseTabEvent raised by any CloseableTabItem in
            // its tree reaches CloseTab.
            AddHandler(CloseableTabItem.CloseTabEvent, new RoutedEventHandler(CloseTab));
        }

        /// <summary>
        /// The new() constraint lets Activator build the Forms control. The host is added to the
        /// grid, and the bare control is returned so the caller can subscribe to its events.
        /// </summary>
        private T CreateHostedControl<T>(System.Windows.Controls.Grid grid) where T : Forms.Control, new()
        {
            T control = Activator.CreateInstance<T>();
            System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
            host.Child = control;
            grid.Children.Add(host);
            return control;
        }

        public void addIconTreeview(System.Windows.Controls.TreeViewItem tvi, string hText, int iconType,
                                    bool isTitle = false)
        {
            // StackPanel을 생성합니다. 
            // Orientation을 수평으로 합니다. 
            // TreeViewItem에 추가합니다.
            System.Windows.Controls.StackPanel stackPanel = new System.Windows.Controls.StackPanel();
            stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;

            System.Windows.Controls.Image image = new System.Windows.Controls.Image();
            image.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            image.Margin = new Thickness(DisplayTwelve, 20, 28, BottomIconMargin);
            image.Width = 44; image.Height = 52;
  
            try
            {
                // LoadIcon returns null for unknown icon types. A bad resource URI throws instead,
                // and the empty catch below leaves the image with no source.
                image.Source = LoadIcon(iconType);

                if (image.Source == null)
                {
                    // Hidden, unlike Collapsed, keeps the 44x52 box and its margin, so the text
                    // lines up whether or not an item has an icon.
                    image.Visibility = Visibility.Hidden;
                }
                else
                {
                    image.Visibility = Visibility.Visible;
                }
            }
            catch(Exception)
            {
            }

            stackPanel.Children.Add(image);

            System.Windows.Controls.TextBlock textBlock = new System.Windows.Controls.TextBlock();
            textBlock.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            textBlock.Text = hText;

            if (isTitle)
            {
                // Title rows use mid grey (130,130,130) and all other rows use black, which sets
                // headings apart from device entries.
                textBlock.Foreground = textBlock.Foreground =  new SolidColorBrush(Color.FromRgb(130, 130, 130));
            }
            else
            {
                textBlock.Foreground = textBlock.Foreground = new SolidColorBrush(Colors.Black);
            }

            stackPanel.Children.Add(textBlock);

            tvi.Header = stackPanel;
        }

        /// <summary>
        /// Only types 0 and 1 map to an image; any other value yields null, and the caller then
        /// hides the icon.
        /// </summary>
        private BitmapImage LoadIcon(int iconType) {
            switch (iconType) {
                case 0:
                    return new BitmapImage(new Uri(ResourceLookup.GetString(134)));
                case 1:
                    return new BitmapImage(new Uri(ResourceLookup.GetString(39)));
                default:
                    return null;
            }
        }
        // 구버전에서도 테두리색상 검은색 표출 하도록 처리
        private void SetTreeViewBorderColor(TreeView targetTreeView) {
            // The first visual child comes from the TreeView template, so the template must
            // already be applied. If that child is not a Border, the cast gives null and nothing
            // changes.
            var treeviewBorder =
                VisualTreeHelper.GetChild(targetTreeView, 0) as Border;

            if (treeviewBorder != null)
                treeviewBorder.BorderBrush = System.Windows.Media.Brushes.Black;
        }

        private void MouseClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (true == this.IsKeyboardFocusWithin)
            {
                return;
            }
        }

        public int nSwitchDisplayMode(int nMode, int nCam)
        {
            // The mode is stored before the call, so the field already holds the new value while
            // ReorderTabs runs.
            CurrentDisplayMode = nMode;

            ReorderTabs(CurrentDisplayMode, nCam, true);

            // The result is 1 whatever the mode or camera.
            return 1;
        }

        

        // Dragover 는 dragenter가 뜬 다음 drop을 할 수 있도록
        // 정의된 Dragover 함수를 만들어줌으로 인해 
        // drop이 가능한 상황이 됨으로 
        // 이부분이 없으면 사용자 입장에서
        // 계획한 대로 drag and drop이 되지 않음을 경험 - 반드시 필요한 부분임
        private void VIDEO_AREA_DragOver(object sender, DragEventArgs e)
        {
        }

        // Dragover 는 dragenter가 뜬 다음 drop을 할 수 있도록
        // 정의된 Dragover 함수를 만들어줌으로 인해 
        // drop이 가능한 상황이 됨으로 
        // 이부분이 없으면 사용자 입장에서
        // 계획한 대로 drag and drop이 되지 않음을 경험 - 반드시 필요한 부분임
        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                Point poc = e.GetPosition(this.DeviceTree);
                // Allowing every effect and marking the event handled keeps the cursor from
                // showing a no-drop sign over the tree. If GetPosition throws first, neither is
                // set and the catch swallows the error.
                e.Effects = DragDropEffects.All;
                e.Handled = true;
            }
            catch (Exception)
            {
            }
        }
        private void Child_Window_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void InitializeViewer() {
            // The viewer is created only when none exists or the old one was disposed. This stops
            // a second host from being added to VideoGrid and the handlers below from being
            // attached twice.
            if (null == m_view_ocx || m_view_ocx.IsDisposed == true)
            {
                m_view_ocx =
                    CreateHostedControl<AxViewOCXLib.AxViewOCX>(VideoGrid);
                // Four events are wired; the string status one drives the labels in
                // OnViewerStringStatus.
                this.m_view_ocx.ViewerStatus +=
                    new AxViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler(this.m_view_ocx_ViewerStatus);
                this.m_view_ocx.PlayTime +=
                    new AxViewOCXLib._DViewOCXEvents_PlayTimeEventHandler(this.m_view_ocx_PlayTime);
                this.m_view_ocx.ViewSnapshotEvent +=
                    new AxViewOCXLib._DViewOCXEvents_ViewSnapshotEventEventHandler(this.OnViewSnapshot);
                this.m_view_ocx.ViewerStringStatus +=
                new AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEventHandler(this.OnViewerStringStatus);
            }
        }

        private void OnViewerStringStatus(object sender, AxViewOCXLib._DViewOCXEvents_ViewerStringStatusEvent e) {
            // nType 0 clears the info label, 1 fills it, 2 fills the error label, 3 clears the
            // error label, and any other value is ignored.
            if (e.nType == 0) {
                this.LblInfoOne.Content =  "";
            }
            else if (e.nType == 1) {
                string text = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.GetString(227));

                // The text is the application base directory, then a looked-up folder, then the
                // formatted event data. Path.Combine keeps only the last part if that part is
                // rooted.
                this.LblInfoOne.Content =  System.IO.Path.Combine(text, BuildDelimitedText(e.strData.ToCharArray(), 5));
            }
            else if (e.nType == 2) {
                string text2 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.GetString(227));
                // Same path building as type 1, but the result goes to the error label.
                this.ErrorLabel.Content =  System.IO.Path.Combine(text2, BuildDelimitedText(e.strData.ToCharArray(), 5));
            }
            else if (e.nType == 3)
            {
                this.ErrorLabel.Content = "";
            }
        }
    }
}

/*
 * Connects each element of the loaded MainWindow markup to this window's fields and event
 * handlers. InitializeComponent loads the markup at most once. During that load WPF calls Connect
 * once for each numbered object, passing the connection id and the created object. Connect casts
 * the object to its expected type, stores it in a field when one exists and subscribes handlers
 * that live elsewhere in the partial class. Many handlers are shared by several elements, so they
 * must tell their sources apart by the sender argument. Every field below stays null until the
 * load reaches its element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Timers;
using System.Windows.Threading;
using System.Xml.XPath;
using System.Net.Sockets;

using System.Drawing;
using System.Windows.Forms;
using UsbLibrary;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : MetroWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// These fields are written only by Connect, so any code that runs before
        /// InitializeComponent, or reads a field whose element has not been loaded yet, sees null.
        /// Control types are spelled out in full because System.Drawing and System.Windows.Forms
        /// are also imported. With those imports, a bare Image, Label, ComboBox, TextBox, Button or
        /// CheckBox would be ambiguous.
        /// </summary>
        internal System.Windows.Controls.Grid ViewportGrid;
        internal System.Windows.Controls.Grid bottomPanel;
        /// <summary>
        /// Assigned under id 5, right after the unnamed StackPanel of id 4 that carries the
        /// playback mouse handlers. No handler is attached to the label itself.
        /// </summary>
        internal System.Windows.Controls.Label playbackLabel;
        /// <summary>
        /// The first of six Expanders. Each gets an Expanded and a Collapsed handler in Connect,
        /// and this one also gets a SizeChanged handler.
        /// </summary>
        internal System.Windows.Controls.Expander mainExpander;
        internal System.Windows.Controls.Grid sliderGrid;
        internal System.Windows.Controls.Image mainIconImage;
        internal System.Windows.Controls.Image arrowImage;
        internal System.Windows.Controls.Expander detailsExpander;
        internal System.Windows.Controls.Grid deviceListGrid;
        internal System.Windows.Controls.StackPanel deviceListPanel;
        /// <summary>
        /// The tree view receives mouse-down, mouse-move, drag-over and selection-changed handlers,
        /// which together cover clicking, dragging from and selecting tree items.
        /// </summary>
        internal System.Windows.Controls.TreeView deviceTree;
        /// <summary>
        /// The Rectangle and ContextMenu fields come in seven pairs. Each rectangle's connection id
        /// is one less than its menu's id: 14/15, 17/18, 21/22, 24/25, 27/28, 33/34 and 36/37.
        /// Connect only stores them; the menu items inside get their Click handlers under separate
        /// ids.
        /// </summary>
        internal System.Windows.Shapes.Rectangle treeItemMenuRect;
        internal System.Windows.Controls.ContextMenu treeItemMenu;
        internal System.Windows.Shapes.Rectangle folderMenuRect;
        internal System.Windows.Controls.ContextMenu folderContextMenu;
        internal System.Windows.Shapes.Rectangle deviceMenuRect;
        internal System.Windows.Controls.ContextMenu deviceMenu;
        internal System.Windows.Shapes.Rectangle emptyMenuRect;
        internal System.Windows.Controls.ContextMenu emptyContextMenu;
        internal System.Windows.Shapes.Rectangle pageMenuRect;
        internal System.Windows.Controls.ContextMenu pageContextMenu;
        internal System.Windows.Shapes.Rectangle rootMenuRect;
        internal System.Windows.Controls.ContextMenu rootMenu;
        internal System.Windows.Shapes.Rectangle tabMenuRect;
        internal System.Windows.Controls.ContextMenu tabContextMenu;
        /// <summary>
        /// The only MenuItem kept in a field. The other menu items only receive a Click handler and
        /// are not reachable through a field afterwards.
        /// </summary>
        internal System.Windows.Controls.MenuItem closeMenuItem;
        internal System.Windows.Controls.Expander targetExpander;
        /// <summary>
        /// The e-map configuration group uses ids 41 to 44: a grid, a combo box with a selection
        /// handler, and two buttons with click handlers.
        /// </summary>
        internal System.Windows.Controls.Grid emapConfigGrid;
        internal System.Windows.Controls.ComboBox emapConfigComboBox;
        internal System.Windows.Controls.Button emapConfigCloseButton;
        internal System.Windows.Controls.Button emapConfigClearButton;
        internal System.Windows.Controls.Expander outputExpander;
        internal System.Windows.Controls.Grid ptzGrid;
        /// <summary>
        /// hoverImage1 to hoverImage3 and img9s4 to img9s9 form a run of nine images under ids 47
        /// to 55. Eight of them send left-button press and release to the shared PTZ_LMD and
        /// PTZ_LMU. img9s5 instead sends its press to PTZ_HOME and has no left-button-up handler.
        /// </summary>
        internal System.Windows.Controls.Image hoverImage1;
        internal System.Windows.Controls.Image hoverImage2;
        internal System.Windows.Controls.Image hoverImage3;
        internal System.Windows.Controls.Image img9s4;
        internal System.Windows.Controls.Image img9s5;
        internal System.Windows.Controls.Image img9s6;
        internal System.Windows.Controls.Image img9s7;
        internal System.Windows.Controls.Image img9s8;
        internal System.Windows.Controls.Image img9s9;
        /// <summary>
        /// imgZdn, imgZup, imgFdn, FupImage, IdnImage and IupImage all share PTZ_ZFI for press and
        /// PTZ_ZFI_UP for release. Those two handlers can only learn which image was used from the
        /// sender.
        /// </summary>
        internal System.Windows.Controls.Image imgZdn;
        internal System.Windows.Controls.Image imgZup;
        internal System.Windows.Controls.Image imgFdn;
        internal System.Windows.Controls.Image FupImage;
        internal System.Windows.Controls.DockPanel onePushAfPanel;
        /// <summary>
        /// ImageBrush objects have no mouse events, so Connect only stores them. The same applies
        /// to EasyAfBrush, PresetGoBrush and PresetSetBrush, each stored under the id right after
        /// its DockPanel.
        /// </summary>
        internal System.Windows.Media.ImageBrush OnePushAfBrush;
        internal System.Windows.Controls.DockPanel easyAfPanel;
        internal System.Windows.Media.ImageBrush EasyAfBrush;
        internal System.Windows.Controls.Image IdnImage;
        internal System.Windows.Controls.Image IupImage;
        /// <summary>
        /// The two combo boxes get no handlers here; Connect only stores the references under ids
        /// 66 and 67.
        /// </summary>
        internal System.Windows.Controls.ComboBox PrimaryComboBox;
        internal System.Windows.Controls.ComboBox SecondaryComboBox;
        /// <summary>
        /// Both TextChanged and LostFocus of this box go to Preset_textbox_change. One method can
        /// serve both delegate types only if its event-args parameter is a type both share, such as
        /// RoutedEventArgs.
        /// </summary>
        internal System.Windows.Controls.TextBox InputTextBox;
        internal System.Windows.Controls.DockPanel presetGoPanel;
        internal System.Windows.Media.ImageBrush PresetGoBrush;
        internal System.Windows.Controls.DockPanel presetSetPanel;
        internal System.Windows.Media.ImageBrush PresetSetBrush;
        /// <summary>
        /// Ten DockPanel and Border pairs follow, under ids 73 to 92 with the panel on the odd id.
        /// All ten panels share the same hover handlers and the PTZ_QPST press handler. The borders
        /// are only stored.
        /// </summary>
        internal System.Windows.Controls.DockPanel quickPreset1Panel;
        internal System.Windows.Controls.Border quickPreset1Border;
        internal System.Windows.Controls.DockPanel quickPreset2Panel;
        internal System.Windows.Controls.Border quickPreset2Border;
        internal System.Windows.Controls.DockPanel quickPreset3Panel;
        internal System.Windows.Controls.Border quickPreset3Border;
        internal System.Windows.Controls.DockPanel quickPreset4Panel;
        internal System.Windows.Controls.Border quickPreset4Border;
        internal System.Windows.Controls.DockPanel quickPreset5Panel;
        internal System.Windows.Controls.Border quickPreset5Border;
        internal System.Windows.Controls.DockPanel quickPreset6Panel;
        internal System.Windows.Controls.Border quickPreset6Border;
        internal System.Windows.Controls.DockPanel quickPreset7Panel;
        internal System.Windows.Controls.Border quickPreset7Border;
        internal System.Windows.Controls.DockPanel quickPreset8Panel;
        internal System.Windows.Controls.Border quickPreset8Border;
        internal System.Windows.Controls.DockPanel quickPreset9Panel;
        internal System.Windows.Controls.Border quickPreset9Border;
        internal System.Windows.Controls.DockPanel quickPreset10Panel;
        internal System.Windows.Controls.Border quickPreset10Border;
        /// <summary>
        /// This Expander is wired to the System_item handlers, and the grid after it holds the date
        /// and time format combo boxes and the status label.
        /// </summary>
        internal System.Windows.Controls.Expander previewExpander;
        internal System.Windows.Controls.Grid systemGrid;
        /// <summary>
        /// Changing either combo box selection calls its own handler: date_Format_selectchange for
        /// this box and Time_Format_selectchange for the next.
        /// </summary>
        internal System.Windows.Controls.ComboBox dateFormatCombo;
        internal System.Windows.Controls.ComboBox secondComboBox;
        internal System.Windows.Controls.Label statusLabel;
        internal System.Windows.Controls.Expander historyExpander;
        internal System.Windows.Controls.Grid playbackGrid;
        /// <summary>
        /// The tab control's SelectionChanged goes to Tab_SelectChanged. Like any SelectionChanged,
        /// it can also bubble up from selectors nested inside the tab content.
        /// </summary>
        internal System.Windows.Controls.TabControl mainTabControl;
        internal System.Windows.Controls.Grid contentGrid;
        /// <summary>
        /// This canvas is both a resize target and a drop target. In WPF, Drop and DragOver are
        /// raised only when AllowDrop is in effect for the element.
        /// </summary>
        internal System.Windows.Controls.Canvas videoArea;
        internal System.Windows.Controls.Grid ViewerGrid;
        internal System.Windows.Controls.Grid errorGrid;
        /// <summary>
        /// titleLabel and TitleLabel are two separate fields that differ only in letter case,
        /// stored under ids 114 and 118. Because C# is case-sensitive, mixing them up compiles
        /// without error but addresses the other label.
        /// </summary>
        internal System.Windows.Controls.Label titleLabel;
        internal System.Windows.Controls.Label DetailLabel;
        internal System.Windows.Controls.Image backImage;
        /// <summary>
        /// Stored under id 117 with no handlers.
        /// </summary>
        internal System.Windows.Controls.Image PlaceholderImage;
        internal System.Windows.Controls.Label TitleLabel;
        internal System.Windows.Controls.Grid leftPane;
        internal System.Windows.Controls.Image audioImage;
        /// <summary>
        /// Despite the field name, its ValueChanged goes to slider_VoiceChange. The e-map slider
        /// under id 176 uses a separate handler.
        /// </summary>
        internal System.Windows.Controls.Slider positionSlider;
        internal System.Windows.Controls.Image TwoWayImage;
        internal System.Windows.Controls.Image statusImage;
        internal System.Windows.Controls.Image osdImage;
        /// <summary>
        /// posdImage and emapOsdImage (id 177) attach the same three img_emaposd handlers, so those
        /// handlers run for either image.
        /// </summary>
        internal System.Windows.Controls.Image posdImage;
        internal System.Windows.Controls.Image SnapshotImage;
        internal System.Windows.Controls.Image outputIcon;
        internal System.Windows.Controls.Image previewIcon;
        /// <summary>
        /// The four bar icons, ids 129 to 132, share the same BarICO move, leave and down handlers.
        /// </summary>
        internal System.Windows.Controls.Image barIcoSource;
        internal System.Windows.Controls.Image barIcon2;
        internal System.Windows.Controls.Image barIcon3;
        internal System.Windows.Controls.Image barIcon4;
        internal System.Windows.Controls.Image logoutImage;
        internal System.Windows.Controls.Grid CenterPane;
        /// <summary>
        /// Names of the following Ch images do not line up with the handlers they get.
        /// Ch9P0Indicator, Ch9P1Indicator and Ch9P2Indicator all use the img1ch handlers. Ch9Cell5
        /// to Ch9Cell16 use the 16, 25, 36-channel and zoom handlers. Go by Connect, not by the
        /// field name.
        /// </summary>
        internal System.Windows.Controls.Image Ch9P0Indicator;
        internal System.Windows.Controls.Image Ch4Image1;
        internal System.Windows.Controls.Image Ch9Cell1;
        internal System.Windows.Controls.Image Ch9Cell5;
        internal System.Windows.Controls.Image Ch9Cell8;
        internal System.Windows.Controls.Image Ch9Cell11;
        internal System.Windows.Controls.Image Ch9Cell14;
        internal System.Windows.Controls.Grid RightPane;
        internal System.Windows.Controls.Image Ch9P1Indicator;
        /// <summary>
        /// Ch4Image2 and Ch4Image4 both use the img4ch_p1 handlers. Ch4Image3 and Ch4Image5 both
        /// use the img4ch_p2 handlers.
        /// </summary>
        internal System.Windows.Controls.Image Ch4Image2;
        internal System.Windows.Controls.Image Ch4Image3;
        internal System.Windows.Controls.Image Ch9Cell2;
        internal System.Windows.Controls.Image Ch9Cell6;
        internal System.Windows.Controls.Image Ch9Cell9;
        internal System.Windows.Controls.Image Ch9Cell12;
        internal System.Windows.Controls.Image Ch9Cell15;
        internal System.Windows.Controls.Grid bottomPane;
        internal System.Windows.Controls.Image Ch9P2Indicator;
        internal System.Windows.Controls.Image Ch4Image4;
        internal System.Windows.Controls.Image Ch4Image5;
        internal System.Windows.Controls.Image Ch4Image6;
        internal System.Windows.Controls.Image Ch4Image7;
        internal System.Windows.Controls.Image Ch9Cell3;
        internal System.Windows.Controls.Image Ch9Cell4;
        internal System.Windows.Controls.Image Ch9Cell7;
        internal System.Windows.Controls.Image Ch9Cell10;
        internal System.Windows.Controls.Image Ch9Cell13;
        internal System.Windows.Controls.Image Ch9Cell16;
        /// <summary>
        /// This grid is stored under id 163 and directly precedes the five toolbar images, ids 164
        /// to 168, each of which gets down, up, leave and move handlers.
        /// </summary>
        internal System.Windows.Controls.Grid idleStatusGrid;
        internal System.Windows.Controls.Image folderImage;
        internal System.Windows.Controls.Image deleteOneImage;
        internal System.Windows.Controls.Image deleteAllImage;
        internal System.Windows.Controls.Image openAllImage;
        internal System.Windows.Controls.Image closeAllImage;
        /// <summary>
        /// The check box shows or hides camera names through its Checked and Unchecked handlers.
        /// </summary>
        internal System.Windows.Controls.CheckBox camNameCheckBox;
        internal System.Windows.Controls.Grid LayoutGrid;
        internal System.Windows.Controls.ScrollViewer IconScrollViewer;
        /// <summary>
        /// IconCanvas, MapImage and the e-map footer controls follow LayoutGrid under ids 171 to
        /// 178.
        /// </summary>
        internal System.Windows.Controls.Canvas IconCanvas;
        internal System.Windows.Controls.Image MapImage;
        internal System.Windows.Controls.Grid footerGrid;
        internal System.Windows.Controls.Image audioImage2;
        /// <summary>
        /// The e-map volume slider and its neighbours duplicate the live-view audio, OSD and
        /// snapshot controls under separate ids. All of them have their own handlers except the OSD
        /// image, which shares with posdImage.
        /// </summary>
        internal System.Windows.Controls.Slider audioSlider;
        internal System.Windows.Controls.Image emapOsdImage;
        internal System.Windows.Controls.Image snapshotImage;
        /// <summary>
        /// The last element with an id below the default branch. LoadingPanel is only stored.
        /// </summary>
        internal System.Windows.Controls.StackPanel lockPanel;
        internal System.Windows.Controls.StackPanel LoadingPanel;

        /// <summary>
        /// Set before LoadComponent runs, so a second call to InitializeComponent returns at once.
        /// A repeated load would run Connect again and add every handler a second time.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Loads the compiled MainWindow.xaml; its loader calls Connect below for each element.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/SecurityProgram;component/src/wpfapplication1/mainwindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Implemented explicitly, so it can only be called through an IComponentConnector
        /// reference, which is how WPF reaches it while loading the markup. Each id must name an
        /// object of the type its case casts to; a mismatch makes the cast throw
        /// InvalidCastException. If elements in the markup are added, removed or reordered, the ids
        /// here have to change in step. Otherwise references and handlers land on the wrong
        /// objects.
        /// </summary>
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Every case ends in return, so no id reaches another case's code. The one shared body
            // is the stacked labels for ids 93 to 96.
            switch (connectionId)
            {
                // Id 1 is the window itself, passed back as target, so these subscriptions are on
                // this instance's own lifetime events.
                case 1:
                    {
                        var window = (MainWindow)target;
                        window.Loaded += Window_Loaded;
                        window.LocationChanged += Window_LocationChanged;
                        window.Unloaded += Window_Unloaded;
                        window.StateChanged += Window_StateChanged;
                        // WPF raises Closing before Closed, and only Closing can cancel the close
                        // by setting Cancel on its event args. Closed runs after the window is
                        // already closing.
                        window.Closed += Window_closed;
                        window.Closing += MetroWindow_Closing;
                    }
                    return;
                case 2:
                    // Plain stores: ids 2 and 3 only keep the grid references.
                    ViewportGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 3:
                    bottomPanel = (System.Windows.Controls.Grid)target;
                    return;
                case 4:
                    {
                        // This StackPanel is not kept in a field. Once Connect returns, the panel
                        // is reachable only through the sender of its three handlers.
                        var playbackPanel = (System.Windows.Controls.StackPanel)target;
                        playbackPanel.MouseDown += SP_MouseDown_Playback;
                        playbackPanel.MouseMove += SP_MouseMove_Playback;
                        playbackPanel.MouseLeave += SP_MouseLeave_Playback;
                    }
                    return;
                case 5:
                    playbackLabel = (System.Windows.Controls.Label)target;
                    return;
                case 6:
                    mainExpander = (System.Windows.Controls.Expander)target;
                    // Besides expanding and collapsing, size changes of this expander also reach
                    // Main_expander_SizeChanged.
                    mainExpander.Expanded += Main_Expanded;
                    mainExpander.Collapsed += Main_Collapsed;
                    mainExpander.SizeChanged += Main_expander_SizeChanged;
                    return;
                case 7:
                    sliderGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 8:
                    mainIconImage = (System.Windows.Controls.Image)target;
                    return;
                case 9:
                    arrowImage = (System.Windows.Controls.Image)target;
                    // The arrow image reacts to press, move and leave. It has no MouseUp handler,
                    // so a release is not observed here.
                    arrowImage.MouseDown += imgArrow_MouseDown;
                    arrowImage.MouseMove += imgArrow_MouseMove;
                    arrowImage.MouseLeave += imgArrow_MouseLeave;
                    return;
                case 10:
                    detailsExpander = (System.Windows.Controls.Expander)target;
                    // The details expander uses the DVR_List handlers for both of its states.
                    detailsExpander.Expanded += DVR_List_Expanded;
                    detailsExpander.Collapsed += DVR_List_Collapsed;
                    return;
                case 11:
                    deviceListGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 12:
                    deviceListPanel = (System.Windows.Controls.StackPanel)target;
                    return;
                case 13:
                    deviceTree = (System.Windows.Controls.TreeView)target;
                    // MouseDown, MouseMove and DragOver on the tree are raised for any item inside
                    // it. The handlers have to locate the item under the pointer themselves.
                    deviceTree.MouseDown += treeView1_MouseDown;
                    deviceTree.MouseMove += treeView1_MouseMove;
                    deviceTree.DragOver += treeView1_DragOver;
                    deviceTree.SelectedItemChanged += treeView1_SelectedItemChanged;
                    return;
                case 14:
                    treeItemMenuRect = (System.Windows.Shapes.Rectangle)target;
                    return;
                case 15:
                    treeItemMenu = (System.Windows.Controls.ContextMenu)target;
                    return;
                // The add-device handler is attached to two menu items, ids 16 and 26, in
                // different context menus.
                case 16:
                    ((System.Windows.Controls.MenuItem)target).Click += Menu_AddDevice_Click;
                    return;
                case 17:
                    folderMenuRect = (System.Windows.Shapes.Rectangle)target;
                    return;
                case 18:
                    folderContextMenu = (System.Windows.Controls.ContextMenu)target;
                    return;
                // Menu_SettingDevice_Click is shared by ids 19 and 29.
                case 19:
                    ((System.Windows.Controls.MenuItem)target).Click += Menu_SettingDevice_Click;
                    return;
                // MenuDeleteDeviceClick is attached to three menu items, ids 20, 23 and 32, each
                // in a different context menu.
                case 20:
                    ((System.Windows.Controls.MenuItem)target).Click += MenuDeleteDeviceClick;
                    return;
                case 21:
                    deviceMenuRect = (System.Windows.Shapes.Rectangle)target;
                    return;
                case 22:
                    deviceMenu = (System.Windows.Controls.ContextMenu)target;
                    return;
                case 23:
                    ((System.Windows.Controls.MenuItem)target).Click += MenuDeleteDeviceClick;
                    return;
                case 24:
                    emptyMenuRect = (System.Windows.Shapes.Rectangle)target;
                    return;
                case 25:
                    emptyContextMenu = (System.Windows.Controls.ContextMenu)target;
                    return;
                case 26:
                    ((System.Windows.Controls.MenuItem)target).Click += Menu_AddDevice_Click;
                    return;
                case 27:
                    pageMenuRect = (System.Windows.Shapes.Rectangle)target;
                    return;
                case 28:
                    pageContextMenu = (System.Windows.Controls.ContextMenu)target;
                    return;
                // Opening a group stream and editing a device name appear only in the menu of ids
                // 27 and 28, together with the shared setting and delete items.
                case 29:
                    ((System.Windows.Controls.MenuItem)target).Click += Menu_SettingDevice_Click;
                    return;
                case 30:
                    ((System.Windows.Controls.MenuItem)target).Click += MenuOpenGroupStream_rClick;
                    return;
                case 31:
                    ((System.Windows.Controls.MenuItem)target).Click += Menu_EditDeviceName_Click;
                    return;
                case 32:
                    ((System.Windows.Controls.MenuItem)target).Click += MenuDeleteDeviceClick;
                    return;
                case 33:
                    rootMenuRect = (System.Windows.Shapes.Rectangle)target;
                    return;
                case 34:
                    rootMenu = (System.Windows.Controls.ContextMenu)target;
                    return;
                // video_right_menu_remove_ch is attached to both this unnamed item and
                // closeMenuItem under id 39.
                case 35:
                    ((System.Windows.Controls.MenuItem)target).Click += video_right_menu_remove_ch;
                    return;
                case 36:
                    tabMenuRect = (System.Windows.Shapes.Rectangle)target;
                    return;
                case 37:
                    tabContextMenu = (System.Windows.Controls.ContextMenu)target;
                    return;
                // The instant-playback item of the tab context menu has only a Click handler.
                case 38:
                    ((System.Windows.Controls.MenuItem)target).Click += video_right_menu_instant_playback;
                    return;
                case 39:
                    closeMenuItem = (System.Windows.Controls.MenuItem)target;
                    closeMenuItem.Click += video_right_menu_remove_ch;
                    return;
                case 40:
                    // The Expan_Emap handlers are attached to this Expander.
                    targetExpander = (System.Windows.Controls.Expander)target;
                    targetExpander.Expanded += Expan_Emap_Expanded;
                    targetExpander.Collapsed += Expan_Emap_Collapsed;
                    return;
                case 41:
                    emapConfigGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 42:
                    // Selection changes in the configuration combo box go to
                    // emap_expan_cBox_configs_selectChanged.
                    emapConfigComboBox = (System.Windows.Controls.ComboBox)target;
                    emapConfigComboBox.SelectionChanged += emap_expan_cBox_configs_selectChanged;
                    return;
                case 43:
                    // The close and clear buttons get one Click handler each and are both kept in
                    // fields.
                    emapConfigCloseButton = (System.Windows.Controls.Button)target;
                    emapConfigCloseButton.Click += Expan_Emap_config_Close_click;
                    return;
                case 44:
                    emapConfigClearButton = (System.Windows.Controls.Button)target;
                    emapConfigClearButton.Click += Expan_Emap_config_clear_click;
                    return;
                case 45:
                    // This expander is wired to the PTZ_Control handlers, and the PTZ grid and
                    // buttons under ids 46 to 98 follow it.
                    outputExpander = (System.Windows.Controls.Expander)target;
                    outputExpander.Expanded += PTZ_Control_Expanded;
                    outputExpander.Collapsed += PTZ_Control_Collapsed;
                    return;
                case 46:
                    ptzGrid = (System.Windows.Controls.Grid)target;
                    return;
                // Ids 47 to 55 each attach leave, up and move handlers that are specific to the
                // image, plus a shared press handler. Every id except 51 also attaches a shared
                // release handler.
                case 47:
                    hoverImage1 = (System.Windows.Controls.Image)target;
                    hoverImage1.MouseLeave += img9s_1_MouseLeave;
                    hoverImage1.MouseUp += img9s_1_MouseUp;
                    hoverImage1.MouseMove += img9s_1_MouseMove;
                    // A single left-button release raises both MouseUp and MouseLeftButtonUp, so
                    // img9s_1_MouseUp and PTZ_LMU both run. WPF raises MouseLeftButtonUp on this
                    // image only if the release happens over it or the image holds mouse capture.
                    hoverImage1.MouseLeftButtonDown += PTZ_LMD;
                    hoverImage1.MouseLeftButtonUp += PTZ_LMU;
                    return;
                case 48:
                    hoverImage2 = (System.Windows.Controls.Image)target;
                    hoverImage2.MouseLeave += img9s_2_MouseLeave;
                    hoverImage2.MouseUp += img9s_2_MouseUp;
                    hoverImage2.MouseMove += img9s_2_MouseMove;
                    hoverImage2.MouseLeftButtonDown += PTZ_LMD;
                    hoverImage2.MouseLeftButtonUp += PTZ_LMU;
                    return;
                case 49:
                    hoverImage3 = (System.Windows.Controls.Image)target;
                    hoverImage3.MouseLeave += img9s_3_MouseLeave;
                    hoverImage3.MouseUp += img9s_3_MouseUp;
                    hoverImage3.MouseMove += img9s_3_MouseMove;
                    hoverImage3.MouseLeftButtonDown += PTZ_LMD;
                    hoverImage3.MouseLeftButtonUp += PTZ_LMU;
                    return;
                case 50:
                    img9s4 = (System.Windows.Controls.Image)target;
                    img9s4.MouseLeave += img9s_4_MouseLeave;
                    img9s4.MouseUp += img9s_4_MouseUp;
                    img9s4.MouseMove += img9s_4_MouseMove;
                    img9s4.MouseLeftButtonDown += PTZ_LMD;
                    img9s4.MouseLeftButtonUp += PTZ_LMU;
                    return;
                // Id 51 differs from its eight neighbours: its press goes to PTZ_HOME and no
                // MouseLeftButtonUp handler is attached.
                case 51:
                    img9s5 = (System.Windows.Controls.Image)target;
                    img9s5.MouseLeave += img9s_5_MouseLeave;
                    img9s5.MouseUp += img9s_5_MouseUp;
                    img9s5.MouseMove += img9s_5_MouseMove;
                    img9s5.MouseLeftButtonDown += PTZ_HOME;
                    return;
                case 52:
                    img9s6 = (System.Windows.Controls.Image)target;
                    img9s6.MouseLeave += img9s_6_MouseLeave;
                    img9s6.MouseUp += img9s_6_MouseUp;
                    img9s6.MouseMove += img9s_6_MouseMove;
                    img9s6.MouseLeftButtonDown += PTZ_LMD;
                    img9s6.MouseLeftButtonUp += PTZ_LMU;
                    return;
                case 53:
                    img9s7 = (System.Windows.Controls.Image)target;
                    img9s7.MouseLeave += img9s_7_MouseLeave;
                    img9s7.MouseUp += img9s_7_MouseUp;
                    img9s7.MouseMove += img9s_7_MouseMove;
                    img9s7.MouseLeftButtonDown += PTZ_LMD;
                    img9s7.MouseLeftButtonUp += PTZ_LMU;
                    return;
                case 54:
                    img9s8 = (System.Windows.Controls.Image)target;
                    img9s8.MouseLeave += img9s_8_MouseLeave;
                    img9s8.MouseUp += img9s_8_MouseUp;
                    img9s8.MouseMove += img9s_8_MouseMove;
                    img9s8.MouseLeftButtonDown += PTZ_LMD;
                    img9s8.MouseLeftButtonUp += PTZ_LMU;
                    return;
                case 55:
                    img9s9 = (System.Windows.Controls.Image)target;
                    img9s9.MouseLeave += img9s_9_MouseLeave;
                    img9s9.MouseUp += img9s_9_MouseUp;
                    img9s9.MouseMove += img9s_9_MouseMove;
                    img9s9.MouseLeftButtonDown += PTZ_LMD;
                    img9s9.MouseLeftButtonUp += PTZ_LMU;
                    return;
                // Ids 56 to 59, 64 and 65 share PTZ_ZFI and PTZ_ZFI_UP, so those handlers identify
                // the image from the sender. Each image keeps its own leave, up and move handlers.
                case 56:
                    imgZdn = (System.Windows.Controls.Image)target;
                    imgZdn.MouseLeave += imgZdn_MouseLeave;
                    imgZdn.MouseUp += imgZdn_MouseUp;
                    imgZdn.MouseMove += imgZdn_MouseMove;
                    imgZdn.MouseLeftButtonDown += PTZ_ZFI;
                    imgZdn.MouseLeftButtonUp += PTZ_ZFI_UP;
                    return;
                case 57:
                    imgZup = (System.Windows.Controls.Image)target;
                    imgZup.MouseLeave += imgZup_MouseLeave;
                    imgZup.MouseUp += imgZup_MouseUp;
                    imgZup.MouseMove += imgZup_MouseMove;
                    imgZup.MouseLeftButtonDown += PTZ_ZFI;
                    imgZup.MouseLeftButtonUp += PTZ_ZFI_UP;
                    return;
                case 58:
                    imgFdn = (System.Windows.Controls.Image)target;
                    imgFdn.MouseLeave += imgFdn_MouseLeave;
                    imgFdn.MouseUp += imgFdn_MouseUp;
                    imgFdn.MouseMove += imgFdn_MouseMove;
                    imgFdn.MouseLeftButtonDown += PTZ_ZFI;
                    imgFdn.MouseLeftButtonUp += PTZ_ZFI_UP;
                    return;
                case 59:
                    FupImage = (System.Windows.Controls.Image)target;
                    FupImage.MouseLeave += imgFup_MouseLeave;
                    FupImage.MouseUp += imgFup_MouseUp;
                    FupImage.MouseMove += imgFup_MouseMove;
                    FupImage.MouseLeftButtonDown += PTZ_ZFI;
                    FupImage.MouseLeftButtonUp += PTZ_ZFI_UP;
                    return;
                // The two autofocus panels, ids 60 and 62, share PTZ_AF on press and have no
                // release handler. Each panel's ImageBrush is stored under the next id.
                case 60:
                    onePushAfPanel = (System.Windows.Controls.DockPanel)target;
                    onePushAfPanel.MouseLeave += one_push_AF_MouseLeave;
                    onePushAfPanel.MouseUp += one_push_AF_MouseUp;
                    onePushAfPanel.MouseMove += one_push_AF_MouseMove;
                    onePushAfPanel.MouseLeftButtonDown += PTZ_AF;
                    return;
                case 61:
                    OnePushAfBrush = (System.Windows.Media.ImageBrush)target;
                    return;
                case 62:
                    easyAfPanel = (System.Windows.Controls.DockPanel)target;
                    easyAfPanel.MouseLeave += easy_AF_MouseLeave;
                    easyAfPanel.MouseUp += easy_AF_MouseUp;
                    easyAfPanel.MouseMove += easy_AF_MouseMove;
                    easyAfPanel.MouseLeftButtonDown += PTZ_AF;
                    return;
                case 63:
                    EasyAfBrush = (System.Windows.Media.ImageBrush)target;
                    return;
                case 64:
                    IdnImage = (System.Windows.Controls.Image)target;
                    IdnImage.MouseLeave += imgIdn_MouseLeave;
                    IdnImage.MouseUp += imgIdn_MouseUp;
                    IdnImage.MouseMove += imgIdn_MouseMove;
                    IdnImage.MouseLeftButtonDown += PTZ_ZFI;
                    IdnImage.MouseLeftButtonUp += PTZ_ZFI_UP;
                    return;
                case 65:
                    IupImage = (System.Windows.Controls.Image)target;
                    IupImage.MouseLeave += imgIup_MouseLeave;
                    IupImage.MouseUp += imgIup_MouseUp;
                    IupImage.MouseMove += imgIup_MouseMove;
                    IupImage.MouseLeftButtonDown += PTZ_ZFI;
                    IupImage.MouseLeftButtonUp += PTZ_ZFI_UP;
                    return;
                case 66:
                    PrimaryComboBox = (System.Windows.Controls.ComboBox)target;
                    return;
                case 67:
                    SecondaryComboBox = (System.Windows.Controls.ComboBox)target;
                    return;
                // TextChanged fires on each edit and LostFocus when focus leaves the box, so
                // Preset_textbox_change can run several times for one entry.
                case 68:
                    InputTextBox = (System.Windows.Controls.TextBox)target;
                    InputTextBox.TextChanged += Preset_textbox_change;
                    InputTextBox.LostFocus += Preset_textbox_change;
                    return;
                // The go and set panels, ids 69 and 71, both press into PTZ_PST. That handler must
                // use the sender to tell going to a preset from storing one.
                case 69:
                    presetGoPanel = (System.Windows.Controls.DockPanel)target;
                    presetGoPanel.MouseLeave += Preset_go_MouseLeave;
                    presetGoPanel.MouseUp += Preset_go_MouseUp;
                    presetGoPanel.MouseMove += Preset_go_MouseMove;
                    presetGoPanel.MouseLeftButtonDown += PTZ_PST;
                    return;
                case 70:
                    PresetGoBrush = (System.Windows.Media.ImageBrush)target;
                    return;
                case 71:
                    presetSetPanel = (System.Windows.Controls.DockPanel)target;
                    presetSetPanel.MouseLeave += Preset_set_MouseLeave;
                    presetSetPanel.MouseUp += Preset_set_MouseUp;
                    presetSetPanel.MouseMove += Preset_set_MouseMove;
                    presetSetPanel.MouseLeftButtonDown += PTZ_PST;
                    return;
                case 72:
                    PresetSetBrush = (System.Windows.Media.ImageBrush)target;
                    return;
                // Each of the ten quick-preset panels attaches the same move, leave and PTZ_QPST
                // handlers. The handlers have only the sender to tell the ten apart.
                case 73:
                    quickPreset1Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset1Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset1Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset1Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 74:
                    quickPreset1Border = (System.Windows.Controls.Border)target;
                    return;
                case 75:
                    quickPreset2Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset2Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset2Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset2Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 76:
                    quickPreset2Border = (System.Windows.Controls.Border)target;
                    return;
                case 77:
                    quickPreset3Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset3Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset3Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset3Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 78:
                    quickPreset3Border = (System.Windows.Controls.Border)target;
                    return;
                case 79:
                    quickPreset4Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset4Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset4Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset4Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 80:
                    quickPreset4Border = (System.Windows.Controls.Border)target;
                    return;
                case 81:
                    quickPreset5Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset5Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset5Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset5Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 82:
                    quickPreset5Border = (System.Windows.Controls.Border)target;
                    return;
                case 83:
                    quickPreset6Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset6Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset6Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset6Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 84:
                    quickPreset6Border = (System.Windows.Controls.Border)target;
                    return;
                case 85:
                    quickPreset7Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset7Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset7Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset7Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 86:
                    quickPreset7Border = (System.Windows.Controls.Border)target;
                    return;
                case 87:
                    quickPreset8Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset8Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset8Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset8Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 88:
                    quickPreset8Border = (System.Windows.Controls.Border)target;
                    return;
                case 89:
                    quickPreset9Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset9Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset9Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset9Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 90:
                    quickPreset9Border = (System.Windows.Controls.Border)target;
                    return;
                case 91:
                    quickPreset10Panel = (System.Windows.Controls.DockPanel)target;
                    quickPreset10Panel.MouseMove += TopView_QuickPreset_MouseMove;
                    quickPreset10Panel.MouseLeave += TopView_QuickPreset_MouseLeave;
                    quickPreset10Panel.MouseLeftButtonDown += PTZ_QPST;
                    return;
                case 92:
                    quickPreset10Border = (System.Windows.Controls.Border)target;
                    return;
                // Ids 93 to 96 share one body. Four StackPanels get identical patrol-icon handlers
                // and none of them is stored in a field.
                case 93:
                case 94:
                case 95:
                case 96:
                    {
                        var patrolPanel = (System.Windows.Controls.StackPanel)target;
                        patrolPanel.MouseMove += TopView_PTZ_PatroIcon_MouseMove;
                        patrolPanel.MouseLeave += TopView_PTZ_PatroIcon_MouseLeave;
                        patrolPanel.MouseDown += TopView_PTZ_PatroIcon_MouseDown;
                    }
                    return;
                // Ids 97 and 98 attach only hover handlers, move and leave, with no press handler.
                // Both panels are kept only as locals.
                case 97:
                    {
                        var zoomDownPanel = (System.Windows.Controls.DockPanel)target;
                        zoomDownPanel.MouseMove += TopView_ZoomBtn_Down_MouseMove;
                        zoomDownPanel.MouseLeave += TopView_ZoomBtn_Down_MouseLeave;
                    }
                    return;
                case 98:
                    {
                        var zoomUpPanel = (System.Windows.Controls.DockPanel)target;
                        zoomUpPanel.MouseMove += TopView_ZoomBtn_Up_MouseMove;
                        zoomUpPanel.MouseLeave += TopView_ZoomBtn_Up_MouseLeave;
                    }
                    return;
                case 99:
                    // The System_item expand and collapse handlers are attached to this Expander.
                    previewExpander = (System.Windows.Controls.Expander)target;
                    previewExpander.Expanded += System_item_Expanded;
                    previewExpander.Collapsed += System_item_Collapsed;
                    return;
                case 100:
                    systemGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 101:
                    dateFormatCombo = (System.Windows.Controls.ComboBox)target;
                    dateFormatCombo.SelectionChanged += date_Format_selectchange;
                    return;
                case 102:
                    secondComboBox = (System.Windows.Controls.ComboBox)target;
                    secondComboBox.SelectionChanged += Time_Format_selectchange;
                    return;
                // The three buttons under ids 103 to 105 only get Click handlers and are not
                // stored in fields.
                case 103:
                    ((System.Windows.Controls.Button)target).Click += taldarenLoginAuthModify;
                    return;
                case 104:
                    ((System.Windows.Controls.Button)target).Click += taldarenSnapShotFTP_setting;
                    return;
                case 105:
                    ((System.Windows.Controls.Button)target).Click += JS_Setting_Btn;
                    return;
                case 106:
                    statusLabel = (System.Windows.Controls.Label)target;
                    return;
                case 107:
                    // The Call_Playback handlers are attached to this Expander.
                    historyExpander = (System.Windows.Controls.Expander)target;
                    historyExpander.Expanded += Call_Playback_Expanded;
                    historyExpander.Collapsed += Call_Playback_Collapsed;
                    return;
                case 108:
                    playbackGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 109:
                    // SelectionChanged is a bubbling routed event, so Tab_SelectChanged can also
                    // receive changes from selectors such as combo boxes inside the tabs. It can
                    // tell them apart through the event's source.
                    mainTabControl = (System.Windows.Controls.TabControl)target;
                    mainTabControl.SelectionChanged += Tab_SelectChanged;
                    return;
                case 110:
                    // contentGrid and videoArea under id 111 each have their own SizeChanged
                    // handler, so one window resize can trigger both.
                    contentGrid = (System.Windows.Controls.Grid)target;
                    contentGrid.SizeChanged += Video_grid_SizeChanged;
                    return;
                case 111:
                    // Drops onto the canvas reach VIDEO_AREA_Drop and drags over it reach
                    // VIDEO_AREA_DragOver, in addition to its resize handler.
                    videoArea = (System.Windows.Controls.Canvas)target;
                    videoArea.SizeChanged += VIDEO_AREA_SizeChanged;
                    videoArea.Drop += VIDEO_AREA_Drop;
                    videoArea.DragOver += VIDEO_AREA_DragOver;
                    return;
                case 112:
                    ViewerGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 113:
                    errorGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 114:
                    titleLabel = (System.Windows.Controls.Label)target;
                    return;
                case 115:
                    DetailLabel = (System.Windows.Controls.Label)target;
                    return;
                // backImage attaches down, leave, move and up handlers.
                case 116:
                    backImage = (System.Windows.Controls.Image)target;
                    backImage.MouseDown += img_back_MouseDown;
                    backImage.MouseLeave += img_back_MouseLeave;
                    backImage.MouseMove += img_back_MouseMove;
                    backImage.MouseUp += img_back_MouseUp;
                    return;
                case 117:
                    PlaceholderImage = (System.Windows.Controls.Image)target;
                    return;
                case 118:
                    TitleLabel = (System.Windows.Controls.Label)target;
                    return;
                case 119:
                    leftPane = (System.Windows.Controls.Grid)target;
                    return;
                // Ids 120 to 128 attach down, leave and move handlers for each image;
                // SnapshotImage also gets an up handler.
                case 120:
                    audioImage = (System.Windows.Controls.Image)target;
                    audioImage.MouseDown += img_audio_MouseDown;
                    audioImage.MouseLeave += img_audio_MouseLeave;
                    audioImage.MouseMove += img_audio_MouseMove;
                    return;
                // Value changes of this slider reach slider_VoiceChange.
                case 121:
                    positionSlider = (System.Windows.Controls.Slider)target;
                    positionSlider.ValueChanged += slider_VoiceChange;
                    return;
                case 122:
                    TwoWayImage = (System.Windows.Controls.Image)target;
                    TwoWayImage.MouseDown += img_2way_MouseDown;
                    TwoWayImage.MouseLeave += img_2way_MouseLeave;
                    TwoWayImage.MouseMove += img_2way_MouseMove;
                    return;
                // statusImage uses the img_emap2way handlers, not the img_2way handlers of
                // TwoWayImage under id 122.
                case 123:
                    statusImage = (System.Windows.Controls.Image)target;
                    statusImage.MouseDown += img_emap2way_MouseDown;
                    statusImage.MouseLeave += img_emap2way_MouseLeave;
                    statusImage.MouseMove += img_emap2way_MouseMove;
                    return;
                case 124:
                    osdImage = (System.Windows.Controls.Image)target;
                    osdImage.MouseDown += img_osd_MouseDown;
                    osdImage.MouseLeave += img_osd_MouseLeave;
                    osdImage.MouseMove += img_osd_MouseMove;
                    return;
                // Ids 125 and 177 bind the same three handlers, so an OSD toggle from either image
                // runs the same code.
                case 125:
                    posdImage = (System.Windows.Controls.Image)target;
                    posdImage.MouseDown += img_emaposd_MouseDown;
                    posdImage.MouseLeave += img_emaposd_MouseLeave;
                    posdImage.MouseMove += img_emaposd_MouseMove;
                    return;
                case 126:
                    SnapshotImage = (System.Windows.Controls.Image)target;
                    SnapshotImage.MouseDown += img_snapshot_MouseDown;
                    SnapshotImage.MouseLeave += img_snapshot_MouseLeave;
                    SnapshotImage.MouseMove += img_snapshot_MouseMove;
                    SnapshotImage.MouseUp += img_snapshot_MouseUp;
                    return;
                case 127:
                    outputIcon = (System.Windows.Controls.Image)target;
                    outputIcon.MouseDown += img_ratio_MouseDown;
                    outputIcon.MouseLeave += img_ratio_MouseLeave;
                    outputIcon.MouseMove += img_ratio_MouseMove;
                    return;
                case 128:
                    previewIcon = (System.Windows.Controls.Image)target;
                    previewIcon.MouseDown += img_emap_ratio_MouseDown;
                    previewIcon.MouseLeave += img_emap_ratio_MouseLeave;
                    previewIcon.MouseMove += img_emap_ratio_MouseMove;
                    return;
                // All four bar icons use one handler set; BarICO_MouseDown has to decide from the
                // sender which icon was pressed.
                case 129:
                    barIcoSource = (System.Windows.Controls.Image)target;
                    barIcoSource.MouseMove += BarICO_MouseMove;
                    barIcoSource.MouseLeave += BarICO_MouseLeave;
                    barIcoSource.MouseDown += BarICO_MouseDown;
                    return;
                case 130:
                    barIcon2 = (System.Windows.Controls.Image)target;
                    barIcon2.MouseMove += BarICO_MouseMove;
                    barIcon2.MouseLeave += BarICO_MouseLeave;
                    barIcon2.MouseDown += BarICO_MouseDown;
                    return;
                case 131:
                    barIcon3 = (System.Windows.Controls.Image)target;
                    barIcon3.MouseMove += BarICO_MouseMove;
                    barIcon3.MouseLeave += BarICO_MouseLeave;
                    barIcon3.MouseDown += BarICO_MouseDown;
                    return;
                case 132:
                    barIcon4 = (System.Windows.Controls.Image)target;
                    barIcon4.MouseMove += BarICO_MouseMove;
                    barIcon4.MouseLeave += BarICO_MouseLeave;
                    barIcon4.MouseDown += BarICO_MouseDown;
                    return;
                // logoutImage gets down, leave, move and up handlers.
                case 133:
                    logoutImage = (System.Windows.Controls.Image)target;
                    logoutImage.MouseDown += imglogout_MouseDown;
                    logoutImage.MouseLeave += imglogout_MouseLeave;
                    logoutImage.MouseMove += imglogout_MouseMove;
                    logoutImage.MouseUp += imglogout_MouseUp;
                    return;
                case 134:
                    CenterPane = (System.Windows.Controls.Grid)target;
                    return;
                // Ids 135, 143 and 152 are three images that all attach the img1ch handlers.
                case 135:
                    Ch9P0Indicator = (System.Windows.Controls.Image)target;
                    Ch9P0Indicator.MouseDown += img1ch_MouseDown;
                    Ch9P0Indicator.MouseLeave += img1ch_MouseLeave;
                    Ch9P0Indicator.MouseMove += img1ch_MouseMove;
                    return;
                // Ch4Image1 uses the p0 handlers. The p1 to p4 handlers follow for Ch4Image2 to
                // Ch4Image7, with p1 and p2 each used twice.
                case 136:
                    Ch4Image1 = (System.Windows.Controls.Image)target;
                    Ch4Image1.MouseDown += img4ch_p0_MouseDown;
                    Ch4Image1.MouseLeave += img4ch_p0_MouseLeave;
                    Ch4Image1.MouseMove += img4ch_MouseMove;
                    return;
                case 137:
                    Ch9Cell1 = (System.Windows.Controls.Image)target;
                    Ch9Cell1.MouseDown += img9ch_p0_MouseDown;
                    Ch9Cell1.MouseLeave += img9ch_p0_MouseLeave;
                    Ch9Cell1.MouseMove += img9ch_MouseMove;
                    return;
                // Ch9Cell5, Ch9Cell6 and Ch9Cell7 use the img16ch handlers; Ch9Cell8 to Ch9Cell10
                // use img25ch; Ch9Cell11 to Ch9Cell13 use img36ch; Ch9Cell14 to Ch9Cell16 use
                // img_zoom.
                case 138:
                    Ch9Cell5 = (System.Windows.Controls.Image)target;
                    Ch9Cell5.MouseDown += img16ch_MouseDown;
                    Ch9Cell5.MouseLeave += img16ch_MouseLeave;
                    Ch9Cell5.MouseMove += img16ch_MouseMove;
                    return;
                case 139:
                    Ch9Cell8 = (System.Windows.Controls.Image)target;
                    Ch9Cell8.MouseDown += img25ch_MouseDown;
                    Ch9Cell8.MouseLeave += img25ch_MouseLeave;
                    Ch9Cell8.MouseMove += img25ch_MouseMove;
                    return;
                case 140:
                    Ch9Cell11 = (System.Windows.Controls.Image)target;
                    Ch9Cell11.MouseDown += img36ch_MouseDown;
                    Ch9Cell11.MouseLeave += img36ch_MouseLeave;
                    Ch9Cell11.MouseMove += img36ch_MouseMove;
                    return;
                case 141:
                    Ch9Cell14 = (System.Windows.Controls.Image)target;
                    Ch9Cell14.MouseDown += img_zoom_MouseDown;
                    Ch9Cell14.MouseLeave += img_zoom_MouseLeave;
                    Ch9Cell14.MouseMove += img_zoom_MouseMove;
                    return;
                case 142:
                    RightPane = (System.Windows.Controls.Grid)target;
                    return;
                case 143:
                    Ch9P1Indicator = (System.Windows.Controls.Image)target;
                    Ch9P1Indicator.MouseDown += img1ch_MouseDown;
                    Ch9P1Indicator.MouseLeave += img1ch_MouseLeave;
                    Ch9P1Indicator.MouseMove += img1ch_MouseMove;
                    return;
                // Shares img4ch_p1 with Ch4Image4 under id 153.
                case 144:
                    Ch4Image2 = (System.Windows.Controls.Image)target;
                    Ch4Image2.MouseDown += img4ch_p1_MouseDown;
                    Ch4Image2.MouseLeave += img4ch_p1_MouseLeave;
                    Ch4Image2.MouseMove += img4ch_MouseMove;
                    return;
                // Shares img4ch_p2 with Ch4Image5 under id 154.
                case 145:
                    Ch4Image3 = (System.Windows.Controls.Image)target;
                    Ch4Image3.MouseDown += img4ch_p2_MouseDown;
                    Ch4Image3.MouseLeave += img4ch_p2_MouseLeave;
                    Ch4Image3.MouseMove += img4ch_MouseMove;
                    return;
                case 146:
                    Ch9Cell2 = (System.Windows.Controls.Image)target;
                    Ch9Cell2.MouseDown += img9ch_p1_MouseDown;
                    Ch9Cell2.MouseLeave += img9ch_p1_MouseLeave;
                    Ch9Cell2.MouseMove += img9ch_MouseMove;
                    return;
                case 147:
                    Ch9Cell6 = (System.Windows.Controls.Image)target;
                    Ch9Cell6.MouseDown += img16ch_MouseDown;
                    Ch9Cell6.MouseLeave += img16ch_MouseLeave;
                    Ch9Cell6.MouseMove += img16ch_MouseMove;
                    return;
                case 148:
                    Ch9Cell9 = (System.Windows.Controls.Image)target;
                    Ch9Cell9.MouseDown += img25ch_MouseDown;
                    Ch9Cell9.MouseLeave += img25ch_MouseLeave;
                    Ch9Cell9.MouseMove += img25ch_MouseMove;
                    return;
                case 149:
                    Ch9Cell12 = (System.Windows.Controls.Image)target;
                    Ch9Cell12.MouseDown += img36ch_MouseDown;
                    Ch9Cell12.MouseLeave += img36ch_MouseLeave;
                    Ch9Cell12.MouseMove += img36ch_MouseMove;
                    return;
                case 150:
                    Ch9Cell15 = (System.Windows.Controls.Image)target;
                    Ch9Cell15.MouseDown += img_zoom_MouseDown;
                    Ch9Cell15.MouseLeave += img_zoom_MouseLeave;
                    Ch9Cell15.MouseMove += img_zoom_MouseMove;
                    return;
                case 151:
                    bottomPane = (System.Windows.Controls.Grid)target;
                    return;
                case 152:
                    Ch9P2Indicator = (System.Windows.Controls.Image)target;
                    Ch9P2Indicator.MouseDown += img1ch_MouseDown;
                    Ch9P2Indicator.MouseLeave += img1ch_MouseLeave;
                    Ch9P2Indicator.MouseMove += img1ch_MouseMove;
                    return;
                case 153:
                    Ch4Image4 = (System.Windows.Controls.Image)target;
                    Ch4Image4.MouseDown += img4ch_p1_MouseDown;
                    Ch4Image4.MouseLeave += img4ch_p1_MouseLeave;
                    Ch4Image4.MouseMove += img4ch_MouseMove;
                    return;
                case 154:
                    Ch4Image5 = (System.Windows.Controls.Image)target;
                    Ch4Image5.MouseDown += img4ch_p2_MouseDown;
                    Ch4Image5.MouseLeave += img4ch_p2_MouseLeave;
                    Ch4Image5.MouseMove += img4ch_MouseMove;
                    return;
                case 155:
                    Ch4Image6 = (System.Windows.Controls.Image)target;
                    Ch4Image6.MouseDown += img4ch_p3_MouseDown;
                    Ch4Image6.MouseLeave += img4ch_p3_MouseLeave;
                    Ch4Image6.MouseMove += img4ch_MouseMove;
                    return;
                case 156:
                    Ch4Image7 = (System.Windows.Controls.Image)target;
                    Ch4Image7.MouseDown += img4ch_p4_MouseDown;
                    Ch4Image7.MouseLeave += img4ch_p4_MouseLeave;
                    Ch4Image7.MouseMove += img4ch_MouseMove;
                    return;
                case 157:
                    Ch9Cell3 = (System.Windows.Controls.Image)target;
                    Ch9Cell3.MouseDown += img9ch_p1_MouseDown;
                    Ch9Cell3.MouseLeave += img9ch_p1_MouseLeave;
                    Ch9Cell3.MouseMove += img9ch_MouseMove;
                    return;
                // Ch9Cell1 uses the img9ch p0 handlers, Ch9Cell2 and Ch9Cell3 both use p1, and
                // Ch9Cell4 uses p2, while all four share img9ch_MouseMove.
                case 158:
                    Ch9Cell4 = (System.Windows.Controls.Image)target;
                    Ch9Cell4.MouseDown += img9ch_p2_MouseDown;
                    Ch9Cell4.MouseLeave += img9ch_p2_MouseLeave;
                    Ch9Cell4.MouseMove += img9ch_MouseMove;
                    return;
                case 159:
                    Ch9Cell7 = (System.Windows.Controls.Image)target;
                    Ch9Cell7.MouseDown += img16ch_MouseDown;
                    Ch9Cell7.MouseLeave += img16ch_MouseLeave;
                    Ch9Cell7.MouseMove += img16ch_MouseMove;
                    return;
                case 160:
                    Ch9Cell10 = (System.Windows.Controls.Image)target;
                    Ch9Cell10.MouseDown += img25ch_MouseDown;
                    Ch9Cell10.MouseLeave += img25ch_MouseLeave;
                    Ch9Cell10.MouseMove += img25ch_MouseMove;
                    return;
                case 161:
                    Ch9Cell13 = (System.Windows.Controls.Image)target;
                    Ch9Cell13.MouseDown += img36ch_MouseDown;
                    Ch9Cell13.MouseLeave += img36ch_MouseLeave;
                    Ch9Cell13.MouseMove += img36ch_MouseMove;
                    return;
                case 162:
                    Ch9Cell16 = (System.Windows.Controls.Image)target;
                    Ch9Cell16.MouseDown += img_zoom_MouseDown;
                    Ch9Cell16.MouseLeave += img_zoom_MouseLeave;
                    Ch9Cell16.MouseMove += img_zoom_MouseMove;
                    return;
                // idleStatusGrid is stored under id 163 with no handlers attached.
                case 163:
                    idleStatusGrid = (System.Windows.Controls.Grid)target;
                    return;
                // Ids 164 to 168 wire four handlers each, down, up, leave and move, to the folder,
                // delete-one, delete-all, open-all and close-all images.
                case 164:
                    folderImage = (System.Windows.Controls.Image)target;
                    folderImage.MouseDown += imgFolder_MouseDown;
                    folderImage.MouseUp += imgFolder_MouseUp;
                    folderImage.MouseLeave += imgFolder_MouseLeave;
                    folderImage.MouseMove += imgFolder_MouseMove;
                    return;
                case 165:
                    deleteOneImage = (System.Windows.Controls.Image)target;
                    deleteOneImage.MouseDown += imgDelete_one_MouseDown;
                    deleteOneImage.MouseUp += imgDelete_one_MouseUp;
                    deleteOneImage.MouseLeave += imgDelete_one_MouseLeave;
                    deleteOneImage.MouseMove += imgDelete_one_MouseMove;
                    return;
                case 166:
                    deleteAllImage = (System.Windows.Controls.Image)target;
                    deleteAllImage.MouseDown += imgDelete_all_MouseDown;
                    deleteAllImage.MouseUp += imgDelete_all_MouseUp;
                    deleteAllImage.MouseLeave += imgDelete_all_MouseLeave;
                    deleteAllImage.MouseMove += imgDelete_all_MouseMove;
                    return;
                case 167:
                    openAllImage = (System.Windows.Controls.Image)target;
                    openAllImage.MouseDown += imgVopen_all_MouseDown;
                    openAllImage.MouseUp += imgVopen_all_MouseUp;
                    openAllImage.MouseLeave += imgVopen_all_MouseLeave;
                    openAllImage.MouseMove += imgVopen_all_MouseMove;
                    return;
                case 168:
                    closeAllImage = (System.Windows.Controls.Image)target;
                    closeAllImage.MouseDown += imgVclose_all_MouseDown;
                    closeAllImage.MouseUp += imgVclose_all_MouseUp;
                    closeAllImage.MouseLeave += imgVclose_all_MouseLeave;
                    closeAllImage.MouseMove += imgVclose_all_MouseMove;
                    return;
                // Checked and Unchecked cover only the two-state toggle. If the box is
                // three-state, moving to the indeterminate state raises Indeterminate, which has
                // no handler here.
                case 169:
                    camNameCheckBox = (System.Windows.Controls.CheckBox)target;
                    camNameCheckBox.Checked += CamNameshow;
                    camNameCheckBox.Unchecked += CamNamehide;
                    return;
                // Resizing this grid reaches eMap_grid_SizeChanged.
                case 170:
                    LayoutGrid = (System.Windows.Controls.Grid)target;
                    LayoutGrid.SizeChanged += eMap_grid_SizeChanged;
                    return;
                case 171:
                    IconScrollViewer = (System.Windows.Controls.ScrollViewer)target;
                    return;
                // Only mouse movement over the icon canvas is handled, through CamIcon_MouseMove.
                case 172:
                    IconCanvas = (System.Windows.Controls.Canvas)target;
                    IconCanvas.MouseMove += CamIcon_MouseMove;
                    return;
                // The map image takes drops and drag-overs, and its left-button press goes to
                // Image_MouseLeftButtonDown. As with the video canvas, Drop and DragOver are
                // raised only when AllowDrop is in effect.
                case 173:
                    MapImage = (System.Windows.Controls.Image)target;
                    MapImage.Drop += imgMap_Drop;
                    MapImage.DragOver += imgMap_DragOver;
                    MapImage.MouseLeftButtonDown += Image_MouseLeftButtonDown;
                    return;
                case 174:
                    footerGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 175:
                    audioImage2 = (System.Windows.Controls.Image)target;
                    audioImage2.MouseDown += img_emapaudio_MouseDown;
                    audioImage2.MouseLeave += img_emapaudio_MouseLeave;
                    audioImage2.MouseMove += img_emapaudio_MouseMove;
                    return;
                // Value changes of the e-map slider go to slider_emapVoiceChange, separate from
                // the handler of positionSlider.
                case 176:
                    audioSlider = (System.Windows.Controls.Slider)target;
                    audioSlider.ValueChanged += slider_emapVoiceChange;
                    return;
                case 177:
                    emapOsdImage = (System.Windows.Controls.Image)target;
                    emapOsdImage.MouseDown += img_emaposd_MouseDown;
                    emapOsdImage.MouseLeave += img_emaposd_MouseLeave;
                    emapOsdImage.MouseMove += img_emaposd_MouseMove;
                    return;
                // snapshotImage is the e-map snapshot image. Its four img_emapsnapshot handlers
                // are separate from the handlers of SnapshotImage under id 126, a field whose name
                // differs only in case.
                case 178:
                    snapshotImage = (System.Windows.Controls.Image)target;
                    snapshotImage.MouseDown += img_emapsnapshot_MouseDown;
                    snapshotImage.MouseUp += img_emapsnapshot_MouseUp;
                    snapshotImage.MouseLeave += img_emapsnapshot_MouseLeave;
                    snapshotImage.MouseMove += img_emapsnapshot_MouseMove;
                    return;
                // The handler named lockPanelLeftMouseDown is attached to MouseLeftButtonUp, so it
                // runs when the left button is released over the panel, not when it is pressed.
                case 179:
                    lockPanel = (System.Windows.Controls.StackPanel)target;
                    lockPanel.MouseLeftButtonUp += lockPanelLeftMouseDown;
                    return;
                case 180:
                    LoadingPanel = (System.Windows.Controls.StackPanel)target;
                    return;
                // Any id not matched by the cases above sets isLoaded to true. None of the ids 1
                // to 180 touches it.
                default:
                    isLoaded = true;
                    return;
            }
        }
    }
}

/*
 * Holds the constants and fields for one part of the partial MainWindow class, a MahApps
 * MetroWindow, plus three user32 functions that act on native window handles. The integer
 * constants are grouped by value range. The fields hold view, device, thread and USB state, and
 * the internal fields hold references to WPF elements. Most fields have no initializer, so each
 * starts at its type default (null, zero or false) until the class assigns it. MAX_DEVICE is the
 * only instance field given a start value, 256. The mutex and the clock callback are static, so
 * every MainWindow object in the process shares one copy of each.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Shapes;
using System.Windows.Controls.Primitives;
using System.Xml.XPath;
using System.Diagnostics;

using MahApps.Metro.Controls;
 
using System.Runtime.InteropServices;// <-- Namespace for DllImport
using System.ComponentModel;


using UsbLibrary;

using App.Holders;
using MimeMex;

namespace WpfApplication1
    {
    public partial class MainWindow : MetroWindow
    {
        const int MM_CAM = 36;

        // 카메라 위치 테스트
        const int CAM_INFO_TEST = 1;
        /// <summary>
        /// This shares the value 1 with CAM_INFO_TEST, so a comparison cannot tell the two apart,
        /// and one switch cannot use both as case labels without a duplicate-label compile error.
        /// </summary>
        const int CAM_TO_SMALL_MAP_TEST = 1;
        const int CAM_TO_BIG_MAP_TEST = 2;
        const int MAP_TO_SMALL_MAP_TEST = 3;
        const int MAP_TO_BIG_MAP_TEST = 4;

        /// <summary>
        /// The offset codes 5 to 8 follow the test codes 1 to 4, and the toggle codes 9 to 15
        /// follow them, so every code from 1 to 15 appears once, apart from the shared 1.
        /// </summary>
        const int CAM_TO_SMALL_MAP_OFFSET = 5;
        const int CAM_TO_BIG_MAP_OFFSET = 6;
        const int MAP_TO_SMALL_MAP_OFFSET = 7;
        const int MAP_TO_BIG_MAP_OFFSET = 8;

        // Toggle 버튼
        const int TOGGLE_BUTTON_SMALL_MAP = 9;
        const int TOGGLE_BUTTON_BIG_MAP = 10;
        const int TOGGLE_BUTTON_MAP_ROTATE = 11;
        /// <summary>
        /// Codes 12 to 15 are named only by their number and carry no other label.
        /// </summary>
        const int TOGGLE_BUTTON_12 = 12;
        const int TOGGLE_BUTTON_13 = 13;
        const int TOGGLE_BUTTON_14 = 14;
        const int TOGGLE_BUTTON_15 = 15;
   
        const int TEST_MODE_SYNC_Cnt = 2;
        const int ActiveStateValue = 300;
        const int ValueIndex = 900;
        const int LIVE_LIMIT_TIME = 3600;

        /// <summary>
        /// An int field holds 0 until something assigns it, so a fresh field already compares equal
        /// to PLAY.
        /// </summary>
        const int PLAY = 0;
        const int PAUSE = 1;

        const int MAX_PAGE_PER_SEARCH = 10000;

        /// <summary>
        /// SCREEN_MODE_0 is also 0, so an int mode field that has not been assigned reads as mode
        /// 0.
        /// </summary>
        const int SCREEN_MODE_0 = 0;
        const int SCREEN_MODE_1 = 1;
        const int SCREEN_MODE_2 = 2;
        const int SCREEN_MODE_3 = 3;
        const int SCREEN_MODE_4 = 4;
        const int SCREEN_MODE_5 = 5;

        /// <summary>
        /// BasePath and basePath are separate fields because C# names are case-sensitive. The same
        /// holds for PageIndex and pageIndex, PreviousMode and previousMode, and CurrentMode and
        /// currentMode. Writing to one never changes its twin.
        /// </summary>
        private string BasePath;
        private string HisDb_Path;
        private string DefaultIconPath;
        private string ItemName;
        private bool isAutoRefresh;
        private int pollIntervalMs;
        /// <summary>
        /// These fields hold only Thread references. They stay null until a thread is created and
        /// assigned, so any code that uses them before then meets null.
        /// </summary>
        private System.Threading.Thread pollingThread;
        private System.Threading.Thread secondaryThread;
        private double zoomFactor;

        /// <summary>
        /// viewControl and m_view_ocx have the same ActiveX wrapper type but are separate
        /// references, so setting one does not set the other.
        /// </summary>
        private AxViewOCXLib.AxViewOCX viewControl;

        private int PageIndex;
        private int[] channelSlots;
        private emapLiveStream LiveStream;
        private int mapZoomLevel;
        private bool isClosing;
        private bool isInitialized2;
        private int iconCount;
        private double BaseWidth;
        private double BaseHeight;
        private int ratioState;
        private System.Collections.Generic.List<EmapIconLiveControl> liveIcons;
        private System.Collections.Generic.List<eMap_statIcon_Control> statIconControls;
        private System.Collections.Generic.List<eMap_deviceStatus> deviceStatuses;
        private int displayMode;
        private int selectionMode;
        private int audioState;
        private int audioLevel;
        private string cachedIcon;
        private double DesignWidth;
        private double DesignHeight;

        /// <summary>
        /// These three public string fields can be read and written by any code that holds the
        /// window.
        /// </summary>
        public string CamIconIP;
        public string CamIconCh;
        public string CamIconName;

        /// <summary>
        /// This is a jagged array, so the outer array and each inner row are allocated separately,
        /// and a row may be null even after the outer array exists.
        /// </summary>
        private string[][] iconTable;
        private int currentIndex;
        private System.Windows.Point dragOrigin;
        private Image selectedImage;
        private StackPanel selectedPanel;
        private bool isDragging;
        private System.Collections.Generic.List<FilterItem> filterItems;
        private string primaryTag;
        private string secondaryTag;
        private bool isFilterChanged;
        private bool isFilterActive;
        private StackPanel searchResultsPanel;
        private int refreshInterval;
        private AxViewOCXLib._DViewOCXEvents_PlayTimeEvent player;
        public AxViewOCXLib.AxViewOCX m_view_ocx;
        private string[] channelNames;
        private string[][] pageRows;
        private Canvas[] channelCanvases;
        private TreeViewItem selectedTreeItem;
        private WindowInteropHelper[] interopHelpers;
        private WindowInteropHelper mainInteropHelper;
        private int pageIndex;
        private int previousMode;
        private int CurrentMode;
        private int PreviousMode;
        private double ScaleX;
        private double ScaleY;
        private System.Windows.Point gridOffset;
        private int pageCount;
        private Image currentBarImage;
        private string selectedBarSource;
        private int rtspPort;
        private PortScanner scanner;
        private System.Threading.Thread scanThread;
        private ImageSource barIcon1;
        private ImageSource barIcon5;
        private ImageSource barIcon6;
        private ImageSource barIcon7;
        private ImageSource barIcon8;
        private bool firstOptionEnabled;
        private bool fdnEnabled;
        private bool panTiltEnabled;
        private bool focusEnabled;
        private bool fifthOptionEnabled;
        private bool sixthOptionEnabled;

        /// <summary>
        /// DeviceChannelInfo is public and null until a list is assigned, so callers outside the
        /// class must check it before they enumerate it.
        /// </summary>
        public System.Collections.Generic.List<ChannelInfoContainer> DeviceChannelInfo;
        private int initialPlayMode;
        private int loadState;
        private int lastResult;
        private int audioState2;
        private int lastItemIndex;
        private double savedVolume;
        private int layoutMode;
        private int fallbackIndex;
        private int primaryChannel;
        private System.Collections.Generic.List<DeviceSnapshot> pages;

        string tenantID;
        private string selectedKey;

        /// <summary>
        /// Unlike the const values above, MAX_DEVICE is a mutable public instance field. Each
        /// window has its own copy, and outside code can change it at run time.
        /// </summary>
        public int MAX_DEVICE = 256;
   
        /// <summary>
        /// Because this field is static, one Mutex reference is shared by all MainWindow instances
        /// rather than held per window.
        /// </summary>
        private static System.Threading.Mutex m_objPrevInstMutex;

        private Device_info deviceInfo;

        /// <summary>
        /// The three levels of this array are each allocated separately, so every level can hold
        /// null entries.
        /// </summary>
        string[][][] deviceRows;
        private string[] dragData;

        private int activePage;

        private string COMPath;

        private Thread workerThread;
        private bool isReady;
        int[] pageIndexes;
        int[] deviceCounts;

        private string basePath;
        public int selectedLangID;

        public TreeViewItem tRoot;

        private System.Diagnostics.Process appProcess;

        private int lastCommand;
        private int hoverState;
        private int clickStep;
        private int leaveIndex;
        private int previousTab;
        private int initialPage;
        private bool isBusy;
        private int dateFormat;
        private int defaultMode;

        private System.Windows.Media.ImageSourceConverter imageConverter;

        public System.Windows.WindowState mLastState;

        private CameraScanner layoutState;
        private int currentMode;
        private bool suppressTabChange;
        private string[] newTabData;
        private string[] lookupKeys;
        private PageDownloader cameraController;
        public AxConfigOcxLib.AxConfigOcx mConfigOcx;
        private int configIndex;
        private int activeState;
        private int lastDeviceKey;
        private TreeViewItem rootItem;
        private int currentLayout;
        private int viewMode;
        private int lastValue;
        private IContainer components;
        /// <summary>
        /// usbPort is typed as the UsbHidPort class from UsbLibrary. The components container is
        /// declared beside it and is also null until assigned.
        /// </summary>
        private UsbLibrary.UsbHidPort usbPort;
        private bool isInitialized;
        private DeviceSettingsWriter deviceWriter;
        private DeviceHelper deviceHelper;
        private bool isJoyStickMode;
        private JoySticks_Adjust joyStickAdjuster;
        private bool isJoyStickFound;
        private int lastTimeSlot;
        private bool isJoyStickActive;

        /// <summary>
        /// These element fields are internal, so any code in the same assembly can read or replace
        /// them, not just this class.
        /// </summary>
        internal Label headerLabel;
        internal Expander sliderExpander;
        internal Image sliderImage1;
        internal Image sliderImage2;
        internal Grid detailsGrid;
        internal StackPanel treePanel;
        internal Rectangle treeItemMenuHost;
        internal Rectangle folderMenuHost;
        internal Rectangle deviceMenuHost;
        internal Rectangle emptyMenuHost;
        internal Rectangle pageMenuHost;
        internal Rectangle rootMenuHost;
        internal Rectangle tabMenuHost;
        internal Grid targetGrid;
        internal ComboBox targetComboBox;
        internal Button targetButton1;
        internal Button targetButton2;
        internal Grid outputGrid;
        internal DockPanel presetPanel1;
        internal Border presetBorder1;
        internal DockPanel presetPanel2;
        internal Border presetBorder2;
        internal DockPanel presetPanel3;
        internal Border presetBorder3;
        internal DockPanel presetPanel4;
        internal Border presetBorder4;
        internal DockPanel presetPanel5;
        internal Border presetBorder5;
        internal DockPanel presetPanel6;
        internal Border presetBorder6;
        internal DockPanel presetPanel7;
        internal Border presetBorder7;
        internal DockPanel presetPanel8;
        internal Border presetBorder8;
        internal DockPanel presetPanel9;
        internal Border presetBorder9;
        internal DockPanel presetPanel10;
        internal Border presetBorder10;
        internal Grid previewGrid;
        internal Grid historyGrid;
        internal Canvas overlayCanvas;
        internal Image toolbarImage1;
        internal Image toolbarImage2;
        internal Image toolbarImage3;
        internal Image RightPaneExtraImage;
        internal Image BottomPaneExtraImage;
        internal Image idleImage1;
        internal Image idleImage2;
        internal Image idleImage3;
        internal Image idleImage4;
        internal CheckBox optionCheckBox;
        internal Image snapshotButtonImage;

        private bool isLoaded;
        /// <summary>
        /// This static delegate field is shared across instances, so assigning it from one window
        /// replaces the callback for all of them.
        /// </summary>
        private static DispatchCallback clockCallback;

        /// <summary>
        /// This is the Win32 SetWindowPos function. It moves, sizes and reorders a window by
        /// handle, taking an insert-after handle for z-order and SWP flag bits in uFlags. It
        /// returns false on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        /// <summary>
        /// This returns whether Windows actually brought the window to the foreground. Windows can
        /// refuse the request, so a false result is an expected outcome.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// nCmdShow takes an SW_ show command. The Win32 return value tells whether the window was
        /// visible before the call, not whether the call succeeded.
        /// </summary>
        [DllImport("User32", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(int hwnd, int nCmdShow);

    }
}

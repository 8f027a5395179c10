/*
 * Holds the state of the main MetroWindow as a partial class: named integer and string constants,
 * fields for devices, channels, layout, playback and interface text, and three user32 imports for
 * native window placement, focus and visibility. Fields without initializers start at their type
 * defaults: 0 for numbers, false for bools, and null for arrays, strings and object references.
 * Any array left null must be allocated before an element is read or written. Otherwise the
 * indexing throws NullReferenceException.
 */
using System;
using MimeMex;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using Singletons;
using MahApps.Metro.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        const int BottomIconMargin = 36;
        const int DisplayOne = 1;
        const int DisplayOneAlt = 1;
        const int DisplayTwo = 2;
        const int DisplayThree = 3;
        const int DisplayFour = 4;
        const int DisplayFive = 5;
        const int DisplaySix = 6;
        const int DisplaySeven = 7;
        const int DisplayEight = 8;
        const int DisplayNine = 9;
        const int DisplayTen = 10;
        const int DisplayEleven = 11;
        const int DisplayTwelve = 12;
        const int DisplayThirteen = 13;
        const int DisplayFourteen = 14;
        const int DisplayFifteen = 15;
        const int PaneModeTwo = 2;
        /// <summary>
        /// Time spans in seconds: 300 is 5 × 60 (five minutes), 900 is 15 × 60 (a quarter hour),
        /// and 3600 is 60 × 60 (one hour).
        /// </summary>
        const int ReconnectIntervalSeconds = 300;
        const int QuarterHourSeconds = 900;
        const int HourSeconds = 3600;
        /// <summary>
        /// Status codes. StatusOffline is 0, so an int status still at its default matches
        /// StatusOffline rather than StatusOnline.
        /// </summary>
        const int StatusOffline = 0;
        const int StatusOnline = 1;
        const int MaxRecordCount = 10000;
        const int LevelNone = 0;
        const int LevelOne = 1;
        const int LevelTwo = 2;
        const int LevelThree = 3;
        const int LevelFour = 4;
        const int LevelFive = 5;
        /// <summary>
        /// LevelEight is declared before LevelSix and LevelSeven, but the order of const
        /// declarations has no effect: each name keeps its own literal value.
        /// </summary>
        const int LevelEight = 8;
        const int LevelSix = 6;
        const int LevelSeven = 7;
        /// <summary>
        /// These are strings, so they do not equal the ints 0, 1 or 2 unless one side is converted
        /// first.
        /// </summary>
        const string ZeroText = "0";
        const string OneText = "1";
        const string TwoText = "2";
        const int NegativeFour = -4;
        const int NegativeTwo = -2;
        /// <summary>
        /// Distinct powers of two, so they can be combined with bitwise OR and tested with AND
        /// without overlap. For example, FlagOne | FlagFour is 5, and 5 &amp; FlagTwo is 0.
        /// </summary>
        const int FlagOne = 1;
        const int FlagTwo = 2;
        const int FlagFour = 4;
        const int FlagEight = 8;

        /// <summary>
        /// Public and null until assigned, so it has to be set before any member is called on it.
        /// </summary>
        public AxViewOCXLib.AxViewOCX m_view_ocx = null;
        int pendingRequestCount = 0;
        int activeChannelIndex = 0;

        /// <summary>
        /// These interface arrays all start null. Each must be allocated before any of its elements
        /// is read or written.
        /// </summary>
        System.Windows.Window[] Windows = null;
        System.Windows.Rect[] Rects = null;
        System.Windows.Controls.StackPanel[] Panels = null;
        System.Windows.Shapes.Rectangle[] Borders = null;
        System.Windows.Controls.TextBlock[] TitleBlocks = null;
        System.Windows.Controls.TextBlock[] ValueBlocks = null;
        string[] Labels = null;
        string[][] pageRows = null;
        System.Windows.Controls.Canvas[] Canvases = null;
        System.Windows.Interop.WindowInteropHelper[] InteropHelpers = null;
        System.Windows.Interop.WindowInteropHelper interopHelper;
        int PageIndex;
        int LayoutColumns;
        int currentScreenIndex;
        int pendingIndex;
        int CurrentDisplayMode;
        double scaleX;
        double scaleY;

        System.Windows.Point Origin = new System.Windows.Point(0, 0);
        int dragIndex;
        System.Windows.Controls.Image lastHoveredImage;
        int GridRows;

        PlayerController playerController;
        System.Threading.Thread refreshThread;
        /// <summary>
        /// Both lists start empty rather than null, so Count is 0 and enumeration works before any
        /// entries are added.
        /// </summary>
        public System.Collections.Generic.List<DeviceStatus> DeviceStat = new System.Collections.Generic.List<DeviceStatus>();
        public System.Collections.Generic.List<ChannelInfoContainer> DeviceChannelInfo = new System.Collections.Generic.List<ChannelInfoContainer>();

        int GridColumns;
        int ProgressLevel;
        int channelOffset;
        int dragState;
        int columnSpan;
        int RatioState;
        double savedVolume;
        int RetryCount;
        int StartupDelay;
        System.Collections.Generic.List<ViewSettings> ChannelList;
        bool isRecording;
        int RowStride;
        int hoveredPart;
        int volumeLevel;
        string ServerAddress;
        string ServerPort;
        string ServerPath;
        bool IsClosing;
        public string system_appdata_path;

        System.Diagnostics.Process archivePlayerProcess;
        int SelectedIndex;
        System.Threading.Thread loaderThread;
        public int MAX_DEVICE;
        int DeviceChannel;
        /// <summary>
        /// Static, so one mutex reference is shared by all MainWindow instances in the process
        /// rather than held per window.
        /// </summary>
        static System.Threading.Mutex SingleInstanceMutex;

        public AxConfigOcxLib.AxConfigOcx mConfigOcx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so deviceInfo and the fixed-size
        /// arrays below already exist when any constructor code runs.
        /// </summary>
        Device_info deviceInfo = new Device_info(1);
        /// <summary>
        /// Only the outer level has 5 slots. Each inner string[][] is null until assigned, so
        /// deviceSettingsTree[i][j] needs both levels allocated.
        /// </summary>
        string[][][] deviceSettingsTree = new string[5][][];
        string[] DeviceNames = new string[5];
        public System.Windows.Controls.TreeViewItem tRoot;

        /// <summary>
        /// Six fixed entries: the first two are 0, and the rest rise by 8 from 8 to 32. Valid
        /// indexes are 0 through 5.
        /// </summary>
        int[] ChannelFlags = new int[6] { 0, 0, 8, 16, 24, 32 };
        /// <summary>
        /// deviceStat, deviceIpStat and deviceNameStat each hold 16 entries, so indexes 0 through
        /// 15 are valid. The ints start at 0 and the strings start at null.
        /// </summary>
        public int[] deviceStat = new int[16];
        public string[] deviceIpStat = new string[16];
        public string[] deviceNameStat = new string[16];
        public string lastSelectedItemUid;

        /// <summary>
        /// The button arrays here and archiveToggles below have 5, 8 and 5 slots. Every slot starts
        /// null, so a control must be stored in a slot before that slot is used.
        /// </summary>
        System.Windows.Controls.Primitives.ToggleButton[] CheckButtons = new System.Windows.Controls.Primitives.ToggleButton[5];
        System.Windows.Controls.Primitives.ToggleButton[] RadioButtons = new System.Windows.Controls.Primitives.ToggleButton[8];
        int hoverState;
        int ModeIndex;

        string statusText;
        System.Windows.Media.ImageSourceConverter imageConverter = new ImageSourceConverter();
        /// <summary>
        /// Defaults to WindowState.Normal, the enum's zero value, until assigned.
        /// </summary>
        public System.Windows.WindowState mLastState;
        System.Windows.Controls.Primitives.ToggleButton[] archiveToggles = new System.Windows.Controls.Primitives.ToggleButton[5];

        int IconOffsetX;
        int selectedIndex;
        int IconSize;
        int searchButtonCreated;
        string[][] archiveRows;
        object configRecords;
        object cachedPresetData;
        int LoadTimeout;
        System.Collections.Generic.List<ExpanderItem> recordEntries;
        string LogPath;
        string ConfigPath;
        bool isConnected;
        bool isLoggedIn;
        int Offset;
        int Limit;
        object BoxedPage;
        object BoxedRange;
        System.Windows.Controls.Calendar startDateCalendar;
        int ZoomLevel;
        int PanOffsetX;
        int PanOffsetY;
        int ChannelCount;
        string[][] gridRows;
        string[] ChannelTitles;
        string[] ChannelUrls;
        string ChannelPrefix;
        int PreviousMode;
        string[] PageNames;
        string[] ButtonTags;
        string CurrentPageText;
        string playbackUrl;
        int[] ChannelStates;
        int calendarOffset;
        int VideoWidth;
        int VideoHeight;
        int ModeCode;
        bool isAutoScroll;
        int FrameRate;
        int DisplayStyle;
        int PhaseCode;
        public int AutoPlayNext_parameter;
        string[] RecordNames;
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned. The long fields below start at 0.
        /// </summary>
        DateTime LastUpdated;
        string SourceUrl;
        string RecordPath;
        string SnapshotPath;
        int LastPageId;
        string AltSuffix;
        string ColumnTwo;
        string ColumnThree;
        string ColumnFour;
        string ColumnFive;
        bool isBusy;
        int BufferSize;
        int PlaybackSpeed;
        int MaxRetries;
        int ReconnectDelay;
        long LastOffset;
        long lastPlayTicks;

        /// <summary>
        /// Text fields for headers, dialogs, menus and column headers. All start null, so string
        /// concatenation treats them as empty, while calling a method on one throws.
        /// </summary>
        string HeaderText;
        string FooterText;
        string SubtitleText;
        string TitleText;
        string StatusText2;
        string ErrorText;
        string WarningText;
        string InfoText;
        string ButtonOkText;
        string ButtonCancelText;
        string EmptyText;
        string DefaultValueText;
        string ButtonApplyText;
        string ButtonCloseText;
        string LabelNameText;
        string LabelValueText;
        string LabelDescriptionText;
        string PlaceholderText;
        string FirstButtonLabel;
        string SecondButtonLabel;
        string SearchButtonLabel;
        string FirstLabel;
        string MessageBodyText;
        string MessageDetailText;
        string DialogTitleText;
        string DialogBodyText;
        string DialogOkText;
        string DialogCancelText;
        string DialogYesText;
        string DialogNoText;
        string MenuFileText;
        string MenuEditText;
        string MenuViewText;
        string MenuHelpText;
        string MenuSettingsText;
        string MenuExitText;
        string ColumnHeaderOneText;
        string ColumnHeaderTwoText;
        string ColumnHeaderThreeText;
        string ColumnHeaderFourText;

        /// <summary>
        /// Win32 call that moves and resizes a window and sets its z-order through hWndInsertAfter.
        /// The flags argument is a bit mask of SWP_ options, and the call returns false on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int width, int height, uint flags);

        /// <summary>
        /// Asks Windows to bring the window to the foreground. It returns false if the system
        /// refuses the request.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// The loader appends the .dll suffix to User32. The nCmdShow argument takes an SW_
        /// command, and the return value is nonzero if the window was visible before the call.
        /// </summary>
        [DllImport("User32", EntryPoint = "ShowWindow")]
        static extern int ShowWindow(int hWnd, int nCmdShow);
    }
}

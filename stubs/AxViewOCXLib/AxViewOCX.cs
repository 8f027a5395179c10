// Stand-in for AxViewOCXLib, the ActiveX wrapper of the ViewOCX video control (not to be had here).
// The control is a device/renderer and is not rebuilt: it shows nothing, raises no event, and every
// method does nothing and returns 0 (false for the bool ones). Only the members the suite calls.
namespace AxViewOCXLib
{
    using System.Windows.Forms;

    public enum Descriptions { AXMODE_DECODE, AXMODE_DECODE_WIRE }

    public enum SLI_SLAYER_WIN_EX_MODE { SLAYER_WIN_MODE_1X1 }

    public delegate void _DViewOCXEvents_ChannelStatusEventHandler(object sender, _DViewOCXEvents_ChannelStatusEvent e);
    public delegate void _DViewOCXEvents_PlayTimeEventHandler(object sender, _DViewOCXEvents_PlayTimeEvent e);
    public delegate void _DViewOCXEvents_ViewerStatusEventHandler(object sender, _DViewOCXEvents_ViewerStatusEvent e);
    public delegate void _DViewOCXEvents_ViewSnapshotEventEventHandler(object sender, _DViewOCXEvents_ViewSnapshotEventEvent e);
    public delegate void _DViewOCXEvents_ViewerStringStatusEventHandler(object sender, _DViewOCXEvents_ViewerStringStatusEvent e);

    public class _DViewOCXEvents_ChannelStatusEvent { }
    public class _DViewOCXEvents_PlayTimeEvent { public int localTime; }
    public class _DViewOCXEvents_ViewerStatusEvent { public int nType; public int nData; }
    public class _DViewOCXEvents_ViewSnapshotEventEvent { public string filePath; }
    public class _DViewOCXEvents_ViewerStringStatusEvent { public int nType; public string strData; }

    public class AxViewOCX : Control
    {
        public event _DViewOCXEvents_ChannelStatusEventHandler ChannelStatus;
        public event _DViewOCXEvents_PlayTimeEventHandler PlayTime;
        public event _DViewOCXEvents_ViewerStatusEventHandler ViewerStatus;
        public event _DViewOCXEvents_ViewSnapshotEventEventHandler ViewSnapshotEvent;
        public event _DViewOCXEvents_ViewerStringStatusEventHandler ViewerStringStatus;

        public int ImageWidth => 0;

        public bool ActivePlay(int ch) => false;
        public bool Flush(int ch) => false;
        public bool IsStarted() => false;
        public int DisplayMode(int mode) => 0;
        public int GetDeviceType(int type, int id) => 0;
        public int InitCamInfo(int ch, int cam) => 0;
        public int JoyPad2WayMode(int a, int b, int c, int d) => 0;
        public int KeepScreenRatio(int keep) => 0;
        public int OnXmax(int x) => 0;
        public int OnYmax(int y) => 0;
        public int OpenPlay(int ch) => 0;
        public int PlayChannel(int a, int b, int c, int d) => 0;
        public int PlayLive(int ch) => 0;
        public int PlayVideo(int ch) => 0;
        public int ProcessIntegerCommand(int cmd) => 0;
        public int RevocationSubWindow(int a, int b, int c, int d) => 0;
        public int SetAudioVolume(int volume) => 0;
        public int SetChannel(int a, int b) => 0;
        public int SetDisplayMode(int mode) => 0;
        public int SetLayoutMode(SLI_SLAYER_WIN_EX_MODE mode) => 0;
        public int SetPlayPosition(int ch, int a, int b, int c, int width, int height, int mode) => 0;
        public int SetStreamType(int type) => 0;
        public int SetVO(int vo) => 0;
        public int SetVideoWindow(int window) => 0;
        public int SetViewMode(int mode) => 0;
        public int SetZoomBoxInfo(int info) => 0;
        public int SnapShot(int ch) => 0;
        public int StartVPP() => 0;
        public int StopVideo() => 0;
        public int ViewOCXControlMouseEvent(int e) => 0;
        public int Zoom(int ch, int left, int top, int right, int bottom) => 0;
        public int arURLSet(int a, int b, int c, int d) => 0;
        public int emap_volumn_set(int volume) => 0;
        public int getCamIP(int ch) => 0;
        public int m_RTSP_P2P_SetVolume(int volume) => 0;
        public int m_SetDisplayView(int view) => 0;
        public int m_SetFocusView(int view) => 0;
        public int m_SetViewChannel(int view, int ch) => 0;
        public int m_ocx_start_one_preview_rtp(int a, int b, string url, string url1, int port, string user, string password) => 0;
    }
}

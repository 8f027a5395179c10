namespace ViewOCXLib {
	using System.Runtime.InteropServices;

	/// <summary>
	/// Dispatch interface of the ViewOCX control, with the methods and DispIds of ViewOCXClass.
	/// The type library's IID of this interface is not in the tree, so it carries no Guid and no
	/// ComImport; the runtime would make up an IID for it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DViewOCX {
		
		[DispId(1)]
		int OpenStream(int CH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password);

		[DispId(2)]
		int GetBufStatus(int dataType);

		[DispId(3)]
		int TimeSearch(int time, long channelMask);

		[DispId(4)]
		int SetDisplayLayout(int Mode);

		[DispId(5)]
		int SetLayoutInfo(int LayoutIndex, int CH);

		[DispId(6)]
		int PlayStream(int nPlayType);

		[DispId(7)]
		int StopStream();

		[DispId(8)]
		int SetTwoWayAudio(int nStatus, int nAudioType);

		[DispId(9)]
		int SetAudioCH(int nAudioCH);

		[DispId(10)]
		int SetExtendData(int CH, int dataType, [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);

		[DispId(11)]
		int GetExtendData(int CH, int dataType, [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);

		[DispId(12)]
		int SetGridOverlay(int nType, int nStatus, int nBlockX, int nBlockY);

		[DispId(13)]
		int SetOsdOverlay(int nStatus);

		[DispId(14)]
		int SetDateTimeFormat(int DateFormat, int TimeFormat);

		[DispId(15)]
		int ViewSnapshot(int nExtType);

		[DispId(16)]
		int SetDigitalZoomIn(int CH, int nZoomIn);

		[DispId(17)]
		int StopStreamByCH(int CH);

		[DispId(18)]
		int SetTwoWayAudioByCH(int CH, int nStatus, int nAudioType, int nHttpPort);

		[DispId(19)]
		int SetAudioVolume(int nVolume);

		[DispId(20)]
		int SetTwoWayAudioEx(int nStatus, int nAudioType, int nHttpPort);

		[DispId(21)]
		int OpenStreamEx(int CH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password, int WindowHandle);

		[DispId(22)]
		int ChangeWindowHandle(int CH, int WindowHandle);

		[DispId(23)]
		int SetActiveCH(int CH);

		[DispId(24)]
		int SetVaParameter(int nType, int nWidth, int nScale, int nMinNeighbor);

		[DispId(25)]
		int GetActiveCH();

		[DispId(26)]
		int GetPlayTime(int nType);

		[DispId(27)]
		int SetViewFullScreen(int nStatus);

		[DispId(28)]
		int SetDisplayControl(int nType);

		[DispId(29)]
		int ViewRecord(int nStatus, int nExtType, int nCH);

		[DispId(30)]
		int CheckAuthority(int nType, [MarshalAs(UnmanagedType.Struct)] object strKey1, [MarshalAs(UnmanagedType.Struct)] object strKey2, [MarshalAs(UnmanagedType.Struct)] object strKey3);

		[DispId(31)]
		int OpenDeviceStream(int ViewCH, int DeviceCH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password);

		[DispId(32)]
		int OpenPlayStream(int ViewCH, int DeviceCH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int UtcTime, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password);

		[DispId(33)]
		int SetBufferLength(int BufferLength);

		[DispId(34)]
		int SetPlayBarLength(int PlayBarLength);

		[DispId(35)]
		int SetViewFullScreenPos(int nStatus, int nLeft, int nTop, int nRight, int nBottom);

		[DispId(36)]
		int SetOsdOverlayEx(int nStatus, int nType, int nX, int nY);

		[DispId(37)]
		int SetDisplayControlEx(int nType, int nData1, int nData2);

		[DispId(38)]
		int SetShowScreenTips(int ViewCH, int nStatus, int nX, int nY, int nSecond, int nFontSize, int nFontColor, [MarshalAs(UnmanagedType.Struct)] object TipsText);
	}
	
	/// <summary>
	/// Coclass interface of the control, standing for ViewOCXClass.
	/// </summary>
	[CoClass(typeof(ViewOCXClass))]
	public interface ViewOCX : _DViewOCX {
	}
	
	public delegate void _DViewOCXEvents_ChannelStatusEventHandler(int a, int b);
	
	public delegate void _DViewOCXEvents_PlayTimeEventHandler(int a, int b);
	
	public delegate void _DViewOCXEvents_ViewerStatusEventHandler(int a, int b);
	
	public delegate void _DViewOCXEvents_ViewSnapshotEventEventHandler(string a);
	
	public delegate void _DViewOCXEvents_ViewerStringStatusEventHandler(int a, string b);
	
	/// <summary>
	/// The control's event dispinterface; its IID is the one the event provider looks up. The
	/// DispIds are taken in the order of the sink helper, as the methods' DispIds follow their order.
	/// </summary>
	[Guid("4E91AFDA-9A65-4ABB-85AC-E93302484BA4")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DViewOCXEvents {
		
		[DispId(1)]
		void ChannelStatus(int a, int b);
		
		[DispId(2)]
		void PlayTime(int a, int b);
		
		[DispId(3)]
		void ViewerStatus(int a, int b);
		
		[DispId(4)]
		void ViewSnapshotEvent(string a);
		
		[DispId(5)]
		void ViewerStringStatus(int a, string b);
	}
	
	/// <summary>
	/// Managed event interface of _DViewOCXEvents, served by _DViewOCXEvents_EventProvider.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComEventInterface(typeof(_DViewOCXEvents), typeof(_DViewOCXEvents_EventProvider))]
	public interface _DViewOCXEvents_Event {
		
		event _DViewOCXEvents_ChannelStatusEventHandler ChannelStatus;
		
		event _DViewOCXEvents_PlayTimeEventHandler PlayTime;
		
		event _DViewOCXEvents_ViewerStatusEventHandler ViewerStatus;
		
		event _DViewOCXEvents_ViewSnapshotEventEventHandler ViewSnapshotEvent;
		
		event _DViewOCXEvents_ViewerStringStatusEventHandler ViewerStringStatus;
	}
	
	// ViewOCXClass's events, which the runtime routes through _DViewOCXEvents_Event to the provider.
	public partial class ViewOCXClass {
		public virtual extern event _DViewOCXEvents_ChannelStatusEventHandler ChannelStatus;
		public virtual extern event _DViewOCXEvents_PlayTimeEventHandler PlayTime;
		public virtual extern event _DViewOCXEvents_ViewerStatusEventHandler ViewerStatus;
		public virtual extern event _DViewOCXEvents_ViewSnapshotEventEventHandler ViewSnapshotEvent;
		public virtual extern event _DViewOCXEvents_ViewerStringStatusEventHandler ViewerStringStatus;
	}
	
	// The provider's add_/remove_ methods serve the interface's events.
	internal sealed partial class _DViewOCXEvents_EventProvider {
		event _DViewOCXEvents_ChannelStatusEventHandler _DViewOCXEvents_Event.ChannelStatus { add { add_ChannelStatus(value); } remove { remove_ChannelStatus(value); } }
		event _DViewOCXEvents_PlayTimeEventHandler _DViewOCXEvents_Event.PlayTime { add { add_PlayTime(value); } remove { remove_PlayTime(value); } }
		event _DViewOCXEvents_ViewerStatusEventHandler _DViewOCXEvents_Event.ViewerStatus { add { add_ViewerStatus(value); } remove { remove_ViewerStatus(value); } }
		event _DViewOCXEvents_ViewSnapshotEventEventHandler _DViewOCXEvents_Event.ViewSnapshotEvent { add { add_ViewSnapshotEvent(value); } remove { remove_ViewSnapshotEvent(value); } }
		event _DViewOCXEvents_ViewerStringStatusEventHandler _DViewOCXEvents_Event.ViewerStringStatus { add { add_ViewerStringStatus(value); } remove { remove_ViewerStringStatus(value); } }
	}
}

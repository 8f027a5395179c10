/*
 * Wraps an ActiveX video viewer control for .NET through COM interop. ViewOCXClass binds each
 * managed method to a dispatch ID on the control; PreserveSig hands the control's int result
 * straight back instead of turning it into an exception. Events travel the other way:
 * _DViewOCXEvents_EventProvider is built on the control's connection point container and finds the
 * event connection point lazily on the first handler added. Every added handler gets its own
 * _DViewOCXEvents_SinkHelper, advised on that shared connection point. Removing the last sink of
 * any event type releases the connection point, and the next add looks it up again.
 */
namespace ViewOCXLib {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;

	[ClassInterface(((short)(0)))]
	[ComImport()]
	[Guid("21725714-40A3-442E-863D-C485D1C58B29")]
	[TypeLibType(((short)(2)))]
	[ComSourceInterfaces("ViewOCXLib._DViewOCXEvents\0\0")]
	public partial class ViewOCXClass : _DViewOCX, ViewOCX, _DViewOCXEvents_Event {
		
		// OpenStream 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern int OpenStream(int CH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password);
		
		// GetBufStatus 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int GetBufStatus(int dataType);
		
		// TimeSearch 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern int TimeSearch(int time, long channelMask);
		
		// SetDisplayLayout 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern int SetDisplayLayout(int Mode);
		
		// SetLayoutInfo 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern int SetLayoutInfo(int LayoutIndex, int CH);
		
		// PlayStream 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern int PlayStream(int nPlayType);
		
		// StopStream 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int StopStream();
		
		// SetTwoWayAudio 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern int SetTwoWayAudio(int nStatus, int nAudioType);
		
		// SetAudioCH 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern int SetAudioCH(int nAudioCH);
		
		// SetExtendData 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern int SetExtendData(int CH, int dataType, [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
		
		// GetExtendData 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int GetExtendData(int CH, int dataType, [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
		
		// SetGridOverlay 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int SetGridOverlay(int nType, int nStatus, int nBlockX, int nBlockY);
		
		// SetOsdOverlay 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int SetOsdOverlay(int nStatus);
		
		// SetDateTimeFormat 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int SetDateTimeFormat(int DateFormat, int TimeFormat);
		
		// ViewSnapshot 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern int ViewSnapshot(int nExtType);
		
		// SetDigitalZoomIn 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern int SetDigitalZoomIn(int CH, int nZoomIn);
		
		// StopStreamByCH 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern int StopStreamByCH(int CH);
		
		// SetTwoWayAudioByCH 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern int SetTwoWayAudioByCH(int CH, int nStatus, int nAudioType, int nHttpPort);
		
		// SetAudioVolume 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern int SetAudioVolume(int nVolume);
		
		// SetTwoWayAudioEx 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern int SetTwoWayAudioEx(int nStatus, int nAudioType, int nHttpPort);
		
		// OpenStreamEx 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern int OpenStreamEx(int CH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password, int WindowHandle);
		
		// ChangeWindowHandle 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern int ChangeWindowHandle(int CH, int WindowHandle);
		
		// SetActiveCH 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern int SetActiveCH(int CH);
		
		// SetVaParameter 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern int SetVaParameter(int nType, int nWidth, int nScale, int nMinNeighbor);
		
		// GetActiveCH 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern int GetActiveCH();
		
		// GetPlayTime 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern int GetPlayTime(int nType);
		
		// SetViewFullScreen 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern int SetViewFullScreen(int nStatus);
		
		// SetDisplayControl 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern int SetDisplayControl(int nType);
		
		// ViewRecord 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern int ViewRecord(int nStatus, int nExtType, int nCH);
		
		// CheckAuthority 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern int CheckAuthority(int nType, [MarshalAs(UnmanagedType.Struct)] object strKey1, [MarshalAs(UnmanagedType.Struct)] object strKey2, [MarshalAs(UnmanagedType.Struct)] object strKey3);
		
		// OpenDeviceStream 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern int OpenDeviceStream(int ViewCH, int DeviceCH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password);
		
		// OpenPlayStream 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern int OpenPlayStream(int ViewCH, int DeviceCH, [MarshalAs(UnmanagedType.Struct)] object IP, [MarshalAs(UnmanagedType.Struct)] object StreamURL, int UtcTime, int Port, [MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password);
		
		// SetBufferLength 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern int SetBufferLength(int BufferLength);
		
		// SetPlayBarLength 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern int SetPlayBarLength(int PlayBarLength);
		
		// SetViewFullScreenPos 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern int SetViewFullScreenPos(int nStatus, int nLeft, int nTop, int nRight, int nBottom);
		
		// SetOsdOverlayEx 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern int SetOsdOverlayEx(int nStatus, int nType, int nX, int nY);
		
		// SetDisplayControlEx 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern int SetDisplayControlEx(int nType, int nData1, int nData2);
		
		// SetShowScreenTips 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern int SetShowScreenTips(int ViewCH, int nStatus, int nX, int nY, int nSecond, int nFontSize, int nFontColor, [MarshalAs(UnmanagedType.Struct)] object TipsText);
	}
	
	// _DViewOCXEvents_SinkHelper class 
	[ClassInterface(((short)(0)))]
	[TypeLibType(((short)(16)))]
	public sealed class _DViewOCXEvents_SinkHelper : _DViewOCXEvents {
		
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink. It is the only key the
		/// provider can pass to Unadvise to detach exactly this helper. It stays 0 until Advise
		/// succeeds.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Each helper is advised for the whole event interface, but the provider fills in exactly
		/// one of these five delegate fields. Events of the other four kinds reach this helper and
		/// are ignored.
		/// </summary>
		public _DViewOCXEvents_ChannelStatusEventHandler m_ChannelStatusDelegate;
		
		public _DViewOCXEvents_PlayTimeEventHandler m_PlayTimeDelegate;
		
		public _DViewOCXEvents_ViewerStatusEventHandler m_ViewerStatusDelegate;
		
		public _DViewOCXEvents_ViewSnapshotEventEventHandler m_ViewSnapshotEventDelegate;
		
		public _DViewOCXEvents_ViewerStringStatusEventHandler m_ViewerStringStatusDelegate;
		
		/// <summary>
		/// Called by the control through the sink interface. The null check drops events for kinds
		/// this helper was not created for. It also drops anything arriving between Advise and the
		/// delegate being assigned in the provider's add method.
		/// </summary>
		public void ChannelStatus(int a, int b) {
			if ((this.m_ChannelStatusDelegate != null)) {
				this.m_ChannelStatusDelegate(a, b);
				return;
			}
		}
		
		public void PlayTime(int a, int b) {
			if ((this.m_PlayTimeDelegate != null)) {
				this.m_PlayTimeDelegate(a, b);
				return;
			}
		}
		
		public void ViewerStatus(int a, int b) {
			if ((this.m_ViewerStatusDelegate != null)) {
				this.m_ViewerStatusDelegate(a, b);
				return;
			}
		}
		
		/// <summary>
		/// Same forwarding rule as the integer events, but the single argument is the string the
		/// control passes. A null string is forwarded unchanged.
		/// </summary>
		public void ViewSnapshotEvent(string a) {
			if ((this.m_ViewSnapshotEventDelegate != null)) {
				this.m_ViewSnapshotEventDelegate(a);
				return;
			}
		}
		
		/// <summary>
		/// Forwards the integer code and accompanying string as one call. The return after invoking
		/// has no further effect because nothing follows it in the method.
		/// </summary>
		public void ViewerStringStatus(int a, string b) {
			if ((this.m_ViewerStringStatusDelegate != null)) {
				this.m_ViewerStringStatusDelegate(a, b);
				return;
			}
		}
		
		/// <summary>
		/// Internal, so only code in this assembly, such as the provider, creates sinks. Every
		/// field starts cleared, and the provider sets the cookie and one delegate afterwards.
		/// </summary>
		internal _DViewOCXEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_ChannelStatusDelegate = null;
			this.m_PlayTimeDelegate = null;
			this.m_ViewerStatusDelegate = null;
			this.m_ViewSnapshotEventDelegate = null;
			this.m_ViewerStringStatusDelegate = null;
		}
	}
	
	// _DViewOCXEvents_EventProvider class 
	internal sealed partial class _DViewOCXEvents_EventProvider : _DViewOCXEvents_Event, System.IDisposable {
		
		/// <summary>
		/// The control object cast to IConnectionPointContainer in the constructor. If the control
		/// does not implement that interface, the cast throws there, before any handler is added.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Holds every advised sink helper for all five event kinds. It is null both before the
		/// first Init and after the last sink is removed, and the remove methods test for that.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Shared connection point for the event interface. Null means "not initialised", which
		/// makes every add method call Init first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Looks up the event connection point and creates an empty sink list. It runs again after
		/// the last sink is removed because both fields were cleared. If FindConnectionPoint fails,
		/// the exception leaves m_ConnectionPoint null, so the next add retries.
		/// </summary>
		private void Init() {
			IConnectionPoint tmpConnectionPoint;
			tmpConnectionPoint = null;
			System.Guid tmpIID;
			// IID of the outgoing event interface whose connection point is requested. The
			// Guid(byte[]) constructor requires exactly 16 bytes.
			tmpIID = new System.Guid(new byte[] {
						218,
						175,
						145,
						78,
						101,
						154,
						187,
						74,
						133,
						172,
						233,
						51,
						2,
						72,
						75,
						164});
			// The IID is passed by ref because the interop signature declares it so. The result
			// comes back through the out parameter.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			// A fresh list means any helpers from a previous connection point are no longer
			// tracked. Removal only ever searches sinks advised on the current connection point.
			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Adding the same handler twice creates two helpers with two cookies, so the control calls
		/// it twice per event. Each remove detaches only one of them.
		/// </summary>
		public void add_ChannelStatus(_DViewOCXEvents_ChannelStatusEventHandler NewDelegate) {
			// Locking the provider instance serializes every add and remove with Init and release.
			// A concurrent remove therefore cannot null the list or connection point midway
			// through an add.
			lock(this) {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_DViewOCXEvents_SinkHelper tmpSinkHelper;
				tmpSinkHelper = new _DViewOCXEvents_SinkHelper();
				int tmpCookie = 0;
				// Advise registers the sink with the control before the delegate is set. An event
				// fired in that window reaches the sink's null check and is lost.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				// Delegate.Combine with a null first argument returns NewDelegate itself. The
				// field therefore ends up holding exactly the caller's handler, which lets the
				// Equals check in remove match it.
				tmpSinkHelper.m_ChannelStatusDelegate = ((_DViewOCXEvents_ChannelStatusEventHandler)(Delegate.Combine(tmpSinkHelper.m_ChannelStatusDelegate, NewDelegate)));
				// Added only after Advise succeeds. If Advise throws, no cookie exists and the
				// list stays unchanged.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Finds the first helper whose ChannelStatus delegate equals the given handler, unadvises
		/// it and forgets it. An unknown handler, or a list that is already null, changes nothing.
		/// </summary>
		public void remove_ChannelStatus(_DViewOCXEvents_ChannelStatusEventHandler RemoveDelegate) {
			lock(this) {
				if ((this.m_aEventSinkHelpers != null)) {
					// aCnt counts helpers of every event kind, not just ChannelStatus. It is taken
					// before removal, so a value of 1 means the list becomes empty.
					int aCnt = m_aEventSinkHelpers.Count;
					int aIdx;
					for (aIdx = 0; (aIdx < aCnt); aIdx = (aIdx + 1)) {
						_DViewOCXEvents_SinkHelper tmpSinkHelper;
						tmpSinkHelper = ((_DViewOCXEvents_SinkHelper)(m_aEventSinkHelpers[aIdx]));
						// Delegate equality compares target and method. A new delegate built from
						// the same instance method matches the stored one, even though it is not
						// the same object.
						if (((tmpSinkHelper.m_ChannelStatusDelegate != null) 
									&& tmpSinkHelper.m_ChannelStatusDelegate.Equals(RemoveDelegate))) {
							// Removing by index is safe here only because the loop breaks right
							// after. Continuing would skip the shifted element and run past the
							// shrunken list.
							m_aEventSinkHelpers.RemoveAt(aIdx);
							// Unadvise uses the cookie stored at add time, so the control stops
							// calling this particular helper.
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// Worked example: with three helpers, aCnt is 3 and the connection
							// point is kept. When the last helper of any kind is removed, aCnt is
							// 1, so the connection point is released and both fields are cleared
							// for a later Init.
							if ((aCnt <= 1)) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Only one matching helper is removed per call, matching one add per
							// call.
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same add sequence as ChannelStatus, with the helper's PlayTime delegate set instead. The
		/// helper shares the same connection point and list.
		/// </summary>
		public void add_PlayTime(_DViewOCXEvents_PlayTimeEventHandler NewDelegate) {
			lock(this) {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_DViewOCXEvents_SinkHelper tmpSinkHelper;
				tmpSinkHelper = new _DViewOCXEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_PlayTimeDelegate = ((_DViewOCXEvents_PlayTimeEventHandler)(Delegate.Combine(tmpSinkHelper.m_PlayTimeDelegate, NewDelegate)));
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Same removal rules as ChannelStatus, matched on the PlayTime delegate. The connection
		/// point is still released only when no helper of any kind remains.
		/// </summary>
		public void remove_PlayTime(_DViewOCXEvents_PlayTimeEventHandler RemoveDelegate) {
			lock(this) {
				if ((this.m_aEventSinkHelpers != null)) {
					int aCnt = m_aEventSinkHelpers.Count;
					int aIdx;
					for (aIdx = 0; (aIdx < aCnt); aIdx = (aIdx + 1)) {
						_DViewOCXEvents_SinkHelper tmpSinkHelper;
						tmpSinkHelper = ((_DViewOCXEvents_SinkHelper)(m_aEventSinkHelpers[aIdx]));
						if (((tmpSinkHelper.m_PlayTimeDelegate != null) 
									&& tmpSinkHelper.m_PlayTimeDelegate.Equals(RemoveDelegate))) {
							m_aEventSinkHelpers.RemoveAt(aIdx);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if ((aCnt <= 1)) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Advises a new sink whose only set delegate is the ViewerStatus handler. It initialises
		/// the connection point first if no sinks exist.
		/// </summary>
		public void add_ViewerStatus(_DViewOCXEvents_ViewerStatusEventHandler NewDelegate) {
			lock(this) {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_DViewOCXEvents_SinkHelper tmpSinkHelper;
				tmpSinkHelper = new _DViewOCXEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ViewerStatusDelegate = ((_DViewOCXEvents_ViewerStatusEventHandler)(Delegate.Combine(tmpSinkHelper.m_ViewerStatusDelegate, NewDelegate)));
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes one sink whose ViewerStatus delegate equals the handler. Sinks for other events
		/// are checked but never match, because their ViewerStatus field is null.
		/// </summary>
		public void remove_ViewerStatus(_DViewOCXEvents_ViewerStatusEventHandler RemoveDelegate) {
			lock(this) {
				if ((this.m_aEventSinkHelpers != null)) {
					int aCnt = m_aEventSinkHelpers.Count;
					int aIdx;
					for (aIdx = 0; (aIdx < aCnt); aIdx = (aIdx + 1)) {
						_DViewOCXEvents_SinkHelper tmpSinkHelper;
						tmpSinkHelper = ((_DViewOCXEvents_SinkHelper)(m_aEventSinkHelpers[aIdx]));
						if (((tmpSinkHelper.m_ViewerStatusDelegate != null) 
									&& tmpSinkHelper.m_ViewerStatusDelegate.Equals(RemoveDelegate))) {
							m_aEventSinkHelpers.RemoveAt(aIdx);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if ((aCnt <= 1)) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Subscribes the string-argument snapshot event through its own sink, following the same
		/// lock, Init, Advise, assign and store order as the other add methods.
		/// </summary>
		public void add_ViewSnapshotEvent(_DViewOCXEvents_ViewSnapshotEventEventHandler NewDelegate) {
			lock(this) {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_DViewOCXEvents_SinkHelper tmpSinkHelper;
				tmpSinkHelper = new _DViewOCXEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ViewSnapshotEventDelegate = ((_DViewOCXEvents_ViewSnapshotEventEventHandler)(Delegate.Combine(tmpSinkHelper.m_ViewSnapshotEventDelegate, NewDelegate)));
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Detaches one sink holding this snapshot handler. Removing it releases the connection
		/// point if it was the last sink of any kind.
		/// </summary>
		public void remove_ViewSnapshotEvent(_DViewOCXEvents_ViewSnapshotEventEventHandler RemoveDelegate) {
			lock(this) {
				if ((this.m_aEventSinkHelpers != null)) {
					int aCnt = m_aEventSinkHelpers.Count;
					int aIdx;
					for (aIdx = 0; (aIdx < aCnt); aIdx = (aIdx + 1)) {
						_DViewOCXEvents_SinkHelper tmpSinkHelper;
						tmpSinkHelper = ((_DViewOCXEvents_SinkHelper)(m_aEventSinkHelpers[aIdx]));
						if (((tmpSinkHelper.m_ViewSnapshotEventDelegate != null) 
									&& tmpSinkHelper.m_ViewSnapshotEventDelegate.Equals(RemoveDelegate))) {
							m_aEventSinkHelpers.RemoveAt(aIdx);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if ((aCnt <= 1)) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Each subscription adds one more advised sink. With n handlers across all events, the
		/// control holds n sinks, and each event is delivered to all of them but acted on only by
		/// matching ones.
		/// </summary>
		public void add_ViewerStringStatus(_DViewOCXEvents_ViewerStringStatusEventHandler NewDelegate) {
			lock(this) {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_DViewOCXEvents_SinkHelper tmpSinkHelper;
				tmpSinkHelper = new _DViewOCXEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ViewerStringStatusDelegate = ((_DViewOCXEvents_ViewerStringStatusEventHandler)(Delegate.Combine(tmpSinkHelper.m_ViewerStringStatusDelegate, NewDelegate)));
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		/// <summary>
		/// Mirrors the other remove methods for the ViewerStringStatus delegate, including the
		/// release of the shared connection point once the list would become empty.
		/// </summary>
		public void remove_ViewerStringStatus(_DViewOCXEvents_ViewerStringStatusEventHandler RemoveDelegate) {
			lock(this) {
				if ((this.m_aEventSinkHelpers != null)) {
					int aCnt = m_aEventSinkHelpers.Count;
					int aIdx;
					for (aIdx = 0; (aIdx < aCnt); aIdx = (aIdx + 1)) {
						_DViewOCXEvents_SinkHelper tmpSinkHelper;
						tmpSinkHelper = ((_DViewOCXEvents_SinkHelper)(m_aEventSinkHelpers[aIdx]));
						if (((tmpSinkHelper.m_ViewerStringStatusDelegate != null) 
									&& tmpSinkHelper.m_ViewerStringStatusDelegate.Equals(RemoveDelegate))) {
							m_aEventSinkHelpers.RemoveAt(aIdx);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if ((aCnt <= 1)) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Only stores the container; no COM call happens until a handler is added. With no
		/// handlers ever added, no connection point is ever looked up.
		/// </summary>
		public _DViewOCXEvents_EventProvider(object Container) {
			m_ConnectionPointContainer = ((IConnectionPointContainer)(Container));
		}
		
		/// <summary>
		/// Only suppresses finalization; sinks stay advised until their handlers are removed.
		/// </summary>
		public void Dispose() {
			// No sinks are unadvised and the connection point is not released here. Callers must
			// remove each handler to detach from the control.
			System.GC.SuppressFinalize(this);
		}
	}
}

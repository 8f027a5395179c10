/*
 * Declares the dispatch interface for the COM control's configuration, record search, hash key and
 * authority calls. It is IDispatch-only, so each call is resolved at run time by its DispId rather
 * than by its place in a vtable. The order of members here therefore does not matter, but the
 * numbers do. ConfigOcxClass implements this interface with identical signatures and DispIds,
 * which lets a cast of the created object to this interface reach the same COM methods.
 */
namespace ConfigOcxLib
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport()]
    [Guid("EB65F5C7-0E5C-4F27-B596-344760869061")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DConfigOcx
    {

        /// <summary>
        /// vlElementSize and vpElementAry are in/out VARIANTs, and values the control places there
        /// are visible to the caller once the call returns.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetConfigData([MarshalAs(UnmanagedType.I4)] [In()] int lCmdType, [MarshalAs(UnmanagedType.I4)] [In()] int lCamType, [MarshalAs(UnmanagedType.I4)] [In()] int lChannel, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vpElementAry);


        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetConfigData([MarshalAs(UnmanagedType.I4)] [In()] int lCmdType, [MarshalAs(UnmanagedType.I4)] [In()] int lCamType, [MarshalAs(UnmanagedType.I4)] [In()] int lChannel, [MarshalAs(UnmanagedType.I2)] [In()] short sElementSize, [MarshalAs(UnmanagedType.Struct)] [In()] object vElementAry);


        /// <summary>
        /// The address, user name and password go in as BSTRs and the port as a 32-bit int.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetParameter([MarshalAs(UnmanagedType.BStr)] [In()] string pIP, [MarshalAs(UnmanagedType.I4)] [In()] int nPort, [MarshalAs(UnmanagedType.BStr)] [In()] string pUsername, [MarshalAs(UnmanagedType.BStr)] [In()] string pPassword);


        /// <summary>
        /// lSearchType goes in as a 32-bit int, while the size and element VARIANTs are passed by
        /// reference so the control can fill them.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SearchRecordData([MarshalAs(UnmanagedType.I4)] [In()] int lSearchType, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vpElementAry);


        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHashKey([MarshalAs(UnmanagedType.Struct)] [In()] object Username, [MarshalAs(UnmanagedType.Struct)] [In()] object Password, [MarshalAs(UnmanagedType.Struct)] [In()] object Command);


        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int CheckAuthority([MarshalAs(UnmanagedType.I4)] [In()] int nType, [MarshalAs(UnmanagedType.Struct)] [In()] object strKey1, [MarshalAs(UnmanagedType.Struct)] [In()] object strKey2, [MarshalAs(UnmanagedType.Struct)] [In()] object strKey3);
    }
}

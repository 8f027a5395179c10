/*
 * Gives managed code a creatable wrapper for a COM control. Constructing ConfigOcxClass makes the
 * runtime create the COM object named by the class Guid, and each extern method forwards its call
 * to that object without any managed body. The six methods match _DConfigOcx member for member,
 * with the same DispIds and marshaling. The source-interface attribute names _DConfigOcxEvents for
 * events. Values cross as 32-bit ints, 16-bit shorts, BSTR strings and VARIANTs, and the in/out
 * VARIANT parameters are how the control hands data back.
 */
namespace ConfigOcxLib
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("6788E7EA-65F2-4A2C-A326-F0ABB6ACA9A6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ConfigOcxLib._DConfigOcxEvents\0\0")]
    [ComImport()]
    public class ConfigOcxClass : _DConfigOcx, ConfigOcx, _DConfigOcxEvents_Event
    {

        #region Methods

        /// <summary>
        /// Each DispId must stay equal to the one on the matching _DConfigOcx member, because calls
        /// on the IDispatch interface are routed by this number.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int GetConfigData([MarshalAs(UnmanagedType.I4)] [In()] int lCmdType, [MarshalAs(UnmanagedType.I4)] [In()] int lCamType, [MarshalAs(UnmanagedType.I4)] [In()] int lChannel, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vpElementAry);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetConfigData([MarshalAs(UnmanagedType.I4)] [In()] int lCmdType, [MarshalAs(UnmanagedType.I4)] [In()] int lCamType, [MarshalAs(UnmanagedType.I4)] [In()] int lChannel, [MarshalAs(UnmanagedType.I2)] [In()] short sElementSize, [MarshalAs(UnmanagedType.Struct)] [In()] object vElementAry);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetParameter([MarshalAs(UnmanagedType.BStr)] [In()] string pIP, [MarshalAs(UnmanagedType.I4)] [In()] int nPort, [MarshalAs(UnmanagedType.BStr)] [In()] string pUsername, [MarshalAs(UnmanagedType.BStr)] [In()] string pPassword);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SearchRecordData([MarshalAs(UnmanagedType.I4)] [In()] int lSearchType, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object vpElementAry);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHashKey([MarshalAs(UnmanagedType.Struct)] [In()] object Username, [MarshalAs(UnmanagedType.Struct)] [In()] object Password, [MarshalAs(UnmanagedType.Struct)] [In()] object Command);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CheckAuthority([MarshalAs(UnmanagedType.I4)] [In()] int nType, [MarshalAs(UnmanagedType.Struct)] [In()] object strKey1, [MarshalAs(UnmanagedType.Struct)] [In()] object strKey2, [MarshalAs(UnmanagedType.Struct)] [In()] object strKey3);

        #endregion
    }

}

namespace ConfigOcxLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control: new ConfigOcx() creates a ConfigOcxClass.
    /// </summary>
    [ComImport]
    [Guid("EB65F5C7-0E5C-4F27-B596-344760869061")]
    [CoClass(typeof(ConfigOcxClass))]
    public interface ConfigOcx : _DConfigOcx
    {
    }

    /// <summary>
    /// The control's event dispinterface. The type library declares no events on it.
    /// </summary>
    [Guid("026936ED-A833-482C-94DE-FE4AA6FC8746")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DConfigOcxEvents
    {
    }

    /// <summary>
    /// Managed event interface of _DConfigOcxEvents; with no events it has no members.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_DConfigOcxEvents), typeof(_DConfigOcxEvents_EventProvider))]
    public interface _DConfigOcxEvents_Event
    {
    }
}

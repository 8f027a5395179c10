/*
 * Connects managed handlers to the COM control's outgoing events through its connection point
 * container. The constructor keeps the object cast to IConnectionPointContainer. Init then asks
 * that container for the event interface's connection point and creates a list for sink helpers.
 * Init must therefore run after construction and before m_ConnectionPoint or the list is used.
 */
namespace ConfigOcxLib
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    /// <summary>
    /// Event binding mechanism for COM objects that expose connectable events.
    /// </summary>
    internal sealed partial class _DConfigOcxEvents_EventProvider : _DConfigOcxEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmpIConnectionPoint =  null;
            // The event interface IID is built from its int, short and byte parts, and unchecked
            // lets values above the signed range be cast without failing.
            Guid tmpIID = new
Guid(
unchecked((int)0x026936ED),
unchecked((short)0xA833), 
unchecked((short)0x482C), 
unchecked((byte)0x94),
unchecked((byte)0xDE),
unchecked((byte)0xFE), 
unchecked((byte)0x4A), 
unchecked((byte)0xA6), 
unchecked((byte)0xFC), 
unchecked((byte)0x87), 
unchecked((byte)0x46));
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID,
out tmpIConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) tmpIConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DConfigOcxEvents_EventProvider(object pdispatch)
        {
            // The cast throws InvalidCastException if the passed object does not support
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer) pdispatch;
        }

        public void Dispose()
        {
            // Prevent object from being added to finalize queue
            // when Dispose is called
            GC.SuppressFinalize(this);
        }
    }

}

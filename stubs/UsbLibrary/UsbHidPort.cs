// Stand-in for UsbLibrary, the USB HID library the joystick code uses (no registry here serves it).
// A USB device is not rebuilt: no device is ever found, so SpecifiedDevice stays null and no event is raised.
// Only the members that 005 reaches, directly or through its proxies (MainWindow.Joystick.cs).
namespace UsbLibrary
{
    using System;
    using System.ComponentModel;

    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;
    }

    /// <summary>The device the port is looking for, once found; this stand-in never finds one.</summary>
    public class SpecifiedDevice
    {
    }

    public class UsbHidPort : Component
    {
        public UsbHidPort(IContainer container) { container?.Add(this); }

        public int VendorId { get; set; }
        public int ProductId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event EventHandler OnDataSend;
        public event DataRecievedEventHandler OnDataRecieved;

        /// <summary>Would register the window for device notices; there are none here.</summary>
        public void RegisterHandle(IntPtr handle) { }

        /// <summary>Would look at device arrival/removal messages; there are none here.</summary>
        public void ParseMessages(int msg, IntPtr wParam) { }

        /// <summary>Looks for the device with VendorId/ProductId: none is ever present.</summary>
        public void CheckDevicePresent() { SpecifiedDevice = null; }
    }
}

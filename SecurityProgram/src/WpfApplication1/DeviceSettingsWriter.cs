using System;
using AxConfigOcxLib;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Writes the USB joystick's PTZ moves to the selected device through the configuration
    /// control. The members' targets can't be read from the code (Send is named by its use; the
    /// other keeps its hashed name), so each is a stand-in that throws NotSupportedException naming
    /// the member.
    /// </summary>
    public class DeviceSettingsWriter
    {
        private readonly Device_info deviceInfo;
        private readonly AxConfigOcx configOcx;

        public DeviceSettingsWriter(Device_info deviceInfo, AxConfigOcx configOcx)
        {
            this.deviceInfo = deviceInfo;
            this.configOcx = configOcx;
        }

        // Called with two fields of the selected view row before each write.
        public void c316d59be9ddd14e240ec891a77b06311(string first, string second)
        {
            throw new NotSupportedException("DeviceSettingsWriter.c316d59be9ddd14e240ec891a77b06311: target not readable");
        }

        // Called with the joystick's report and a view index; tells whether it was sent.
        public bool Send(byte[] data, int index)
        {
            throw new NotSupportedException("DeviceSettingsWriter.Send: target not readable");
        }
    }
}

using System;
using AxConfigOcxLib;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Writes the USB joystick's PTZ moves to the selected device through the configuration
    /// control. Both members are called only under hashed names whose targets can't be read from
    /// the code, so each is a stand-in that throws NotSupportedException naming the member.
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
        public bool c1ae391bb0a42d8947475c38f032439c8(byte[] data, int index)
        {
            throw new NotSupportedException("DeviceSettingsWriter.c1ae391bb0a42d8947475c38f032439c8: target not readable");
        }
    }
}

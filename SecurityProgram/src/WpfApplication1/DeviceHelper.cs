using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// The USB joystick's device helper, bound to the device store. Its members' targets can't be
    /// read from the code (GetDeviceId is named by its use; the rest keep their hashed names), so
    /// each is a stand-in that throws NotSupportedException naming the member.
    /// </summary>
    public class DeviceHelper
    {
        private readonly Device_info deviceInfo;

        public DeviceHelper(Device_info deviceInfo)
        {
            this.deviceInfo = deviceInfo;
        }

        private static NotSupportedException Hidden(string member)
        {
            return new NotSupportedException("DeviceHelper." + member + ": target not readable");
        }

        // Handed to the USB port before it opens (the port's vendor and product ids, by position).
        public int c360e1f2858946cf6a237c6b03db3e8fe() { throw Hidden("c360e1f2858946cf6a237c6b03db3e8fe"); }
        public int c3a007258b761d3cfbeffdde01003f442() { throw Hidden("c3a007258b761d3cfbeffdde01003f442"); }
        public int GetDeviceId(string deviceName) { throw Hidden("GetDeviceId"); }
        public object cd9f291835847822bf1540d8304fccced(byte[] data, int device) { throw Hidden("cd9f291835847822bf1540d8304fccced"); }
        public bool c4b46b71eda0d4151e74122ec542bb415(string deviceName) { throw Hidden("c4b46b71eda0d4151e74122ec542bb415"); }
        public bool c56f3a7137621ca3dd0d43572d18cead7(object adjustResult) { throw Hidden("c56f3a7137621ca3dd0d43572d18cead7"); }
        public string c95da42050649279291cfd8a0b20a80da(string deviceName, bool flag) { throw Hidden("c95da42050649279291cfd8a0b20a80da"); }
        public bool ca52c52345580429dd6613a489856d11c() { throw Hidden("ca52c52345580429dd6613a489856d11c"); }
    }
}

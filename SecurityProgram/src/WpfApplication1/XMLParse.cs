using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store calls in proxy form whose targets can't be read: no store member takes
    /// (int, string, bool), and (int) -> string[][] fits three. Both are stand-ins that throw.
    /// </summary>
    public static class XMLParse
    {
        public static string[] parseXmlString(Device_info deviceInfo, int id, string tag, bool forceRenew)
        {
            throw new NotSupportedException("XMLParse.parseXmlString: target not readable");
        }

        public static string[][] parseStreamInfo(Device_info deviceInfo, int id)
        {
            throw new NotSupportedException("XMLParse.parseStreamInfo: target not readable");
        }
    }
}

using System;
using MimeMex;

namespace WpfApplication1
{
    /// <summary>
    /// Device-store lookups the live view makes in the proxy form (store, id, ...). Which store
    /// member each reaches can't be read from the code, so each is a stand-in that throws.
    /// </summary>
    public static class DB_MGR
    {
        public static string[] GetDvRecord(Device_info deviceInfo, int id, int mode, bool forceRenew)
        {
            throw new NotSupportedException("DB_MGR.GetDvRecord: target not readable");
        }

        public static string[][] GetDvTotCh(Device_info deviceInfo, int id)
        {
            throw new NotSupportedException("DB_MGR.GetDvTotCh: target not readable");
        }
    }
}

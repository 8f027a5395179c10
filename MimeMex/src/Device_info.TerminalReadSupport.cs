using Microsoft.Win32;
using System;

namespace MimeMex
{
    public partial class Device_info
    {
        /// <summary>
        /// First terminal index of the AgentRegKey subkeys. The start value is not stored
        /// anywhere, so terminal ids map onto the subkey numbers unshifted.
        /// </summary>
        private const int AID_START = 0;

        /// <summary>
        /// Reads one value written by set_DvSettings. A missing subkey or value gives null.
        /// </summary>
        public string getDvSettings(int dvID, string regKey, bool encrypt = false)
        {
            RegistryKey regKey2 = softwareKey.OpenSubKey(AgentRegKey + (dvID + AID_START));
            if (regKey2 == null) return null;
            string value = (string)regKey2.GetValue(regKey);
            if (value != null && encrypt)
            {
                value = encryptor.decode(value);
            }
            return value;
        }
    }

    /// <summary>
    /// Debug helpers of the store: the text of an exception for the log.
    /// </summary>
    internal static class General_Programe
    {
        internal static class Dgb
        {
            internal static string errorN(Exception e)
            {
                return e.Message;
            }
        }
    }

    /// <summary>
    /// Names the log messages of the running program take.
    /// </summary>
    internal static class TALDAREN_messages
    {
        internal static readonly string application_name = AppDomain.CurrentDomain.FriendlyName;
    }
}

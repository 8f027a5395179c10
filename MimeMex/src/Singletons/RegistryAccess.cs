using MimeMex;
using System.Security.Cryptography;
using System.Text;
using System.Windows;

namespace Singletons
{
    /// <summary>
    /// Reads and writes an INI file through the kernel32 profile API, not the registry.
    /// </summary>
    class RegistryAccess
    {
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder retVal, int size, string filePath);

        private string filePath;

        public RegistryAccess(string filePath)
        {
            this.filePath = filePath;
        }

        public void WriteValue(string section, string key, string value)
        {
            // The API's result is discarded, so a failed write goes unreported.
            long ret = WritePrivateProfileString(section, key, value, filePath);


        }
        public string ReadValue(string section, string key)
        {
            // The 20-character buffer holds at most 19 characters plus the terminator, so longer
            // values come back cut short. A missing key gives an empty string.
            StringBuilder temp = new StringBuilder(20);
            int i = GetPrivateProfileString(section, key, "", temp, 20, filePath);
            return temp.ToString();
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
    }
}

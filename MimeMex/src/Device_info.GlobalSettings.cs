/*
 * Reads and writes group settings, device addresses, counters and login data under the registry
 * key held in softwareKey, with most subkey and value names taken from ResourceNames.GetKey. Each
 * method picks its action from a mode argument and reports the outcome as a status code (1, 2, 3)
 * or a string ("ok", "NO", "none"). Registry writes that throw are caught, logged through
 * StoreValue and turned into a failure result. Zero-based group and device ids are shifted by one
 * before they form subkey names. The stored password is held encoded by the encrypt class and
 * decoded before comparison.
 */
using System;
using Microsoft.Win32;
using System.Windows;
using Singletons;

namespace MimeMex
{
    /// <summary>
    /// 設備全域設定
    /// </summary>
    public partial class Device_info
    {
        /// <summary>
        /// In mode 0, builds comma-terminated Opentime and Closetime lists with one entry per
        /// device up to deviceCount and writes both to group gpID+1. Returns 1 on success, 2 when
        /// the write throws and 3 for any other mode. Example: with deviceCount 2 and gInfo
        /// {{5,7}}, Opentime is "15,15:30," and Closetime is "17,15:30,".
        /// </summary>
        public int directDoGpOp(int gpID, int[][] gInfo,int mode) {

            if (mode == 0)
            {
                string Opentime = "";
                string Closetime="";
                for (int i = 0; i < this.deviceCount; i = i + 1) {
                    // Devices past the end of gInfo get the fixed "15:30," entry, so a short array
                    // still yields deviceCount entries.
                    if (gInfo.Length > i)
                    {
                        Opentime = Opentime + (gInfo[i][0] + 10).ToString() + ",";
                        Closetime = Closetime + (gInfo[i][1] + 10).ToString() + ",";
                    }
                    else
                    {
                        Opentime = Opentime +  "15:30,";
                        Closetime = Closetime +  "15:30,";
                    }
                }
                try
                {
                    // The key is opened writable because SetValue fails on a read-only key.
                    RegistryKey rk = softwareKey.OpenSubKey(ResourceNames.GetKey(32354) + ResourceNames.GetKey(30735) + (gpID + 1), true);
                    rk.SetValue("Closetime", Closetime, RegistryValueKind.String);
                    rk.SetValue("Opentime", Opentime, RegistryValueKind.String);
                    return 1;
                }
                catch (Exception ex)
                {
                    this.StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33470) + General_Programe.Dgb.errorN(ex));
                    return 2;
                }
            }
            else
            {
                
                return 3;
            }
        }

        /// <summary>
        /// Mode chooses the subkey prefix and value name: mode 0 uses "GI", mode 1 uses a looked-up
        /// name, and any other mode returns "none" before the registry is opened. With rwMode 0 the
        /// method returns the stored text. With rwMode 1 it writes content and returns "NO" on
        /// success. Every failure, and any other rwMode, returns "none".
        /// </summary>
        private string ReadRegistryValue(int gpID, int rwMode, string content, int mode)
        {
            string srest = "";
            string dkey = "";
            if (mode == 0)
            {
                srest = ResourceNames.GetKey(32354);
                dkey = "GI";
            }
            else if (mode == 1)
            {
                srest = ResourceNames.GetKey(30976);
                dkey = ResourceNames.GetKey(31465);
            }
            else
            {
                return "none";
            }
            // Group or device 0 is stored under suffix 1.
            gpID = gpID + 1;
            RegistryKey rk1 = softwareKey.OpenSubKey(srest + ResourceNames.GetKey(30735) + gpID, true);
            if (rwMode == 0)
            {
                try
                {
                    return rk1.GetValue(dkey).ToString();
                }
                catch (Exception e)
                {
                    this.StoreValue(ResourceNames.GetKey(30912), "apiGpInfoError:" + General_Programe.Dgb.errorN(e));
                    return "none";
                }
            }
            else if (rwMode == 1)
            {
                try
                {
                    // Blank content is rejected, so an existing value is never overwritten with
                    // empty text.
                    if (content == "" || content == null)
                    {
                        return "none";
                    }
                    rk1.SetValue(dkey, content, RegistryValueKind.String);
                    return "NO";
                }
                catch (Exception e)
                {
                    this.StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33638) + General_Programe.Dgb.errorN(e));
                    return "none";
                }
            }
            else
            {
                return "none";
            }
        }

        /// <summary>
        /// Returns "ok" only when acc matches the stored account value and passwd matches the
        /// decoded stored password. string.Compare is case-sensitive and culture-aware.
        /// </summary>
        private string VerifyCredentials(string acc, string passwd)
        {
            encrypt key = new encrypt();
            RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(33745));
            if (string.Compare(acc, rk1.GetValue(ResourceNames.GetKey(33760)).ToString()) == 0)
            {
                if (string.Compare(passwd, key.decode(rk1.GetValue(ResourceNames.GetKey(31254)).ToString())) == 0)
                {
                    return "ok";
                }
            }
            return "NO";
        }

        /// <summary>
        /// Decodes acc itself and compares the result with the decoded value that taldarenLoginOP
        /// writes from an encoded password. A null decode result yields "NO".
        /// </summary>
        private string VerifyLoginName(string acc)
        {
            encrypt key = new encrypt();
            RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(33745));
            string plain = key.decode(acc);
            if (plain != null && string.Compare(plain, key.decode(rk1.GetValue(ResourceNames.GetKey(31254)).ToString())) == 0)
            {
                return "ok";
            }
            return "NO";
        }

        /// <summary>
        /// Mode 0 parses InsertCount as an int; parse and read errors are not caught there. Mode 1
        /// writes SRUTIN and returns 1, or 2 after logging a failure. Any other mode returns 3.
        /// </summary>
        private int AccessDeviceId(int mode, int SRUTIN)
        {
            RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(33745), true);
            if (mode == 0)
            {
                return Int32.Parse(rk1.GetValue("InsertCount").ToString());
            }
            else if (mode == 1)
            {
                try
                {
                    rk1.SetValue("InsertCount", SRUTIN.ToString(), RegistryValueKind.DWord);
                    return 1;
                }
                catch (Exception e)
                {
                    this.StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33782) + General_Programe.Dgb.errorN(e));
                    return 2;
                }
            }
            else
            {
                return 3;
            }
        }

        /// <summary>
        /// Modes come in pairs: 0 and 1 use one value name, 2 and 3 another. Even modes read and
        /// parse the value, and odd modes write the argument. Example: mode 3 stores value under
        /// the second name and returns 1. Any mode outside 0–3 returns 3 before anything is read.
        /// </summary>
        private int SetModeValue(int mode, int value)
        {
            string valueName = "";
            RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(33745), true);
            if (mode == 0 || mode == 1)
            {
                valueName = ResourceNames.GetKey(33865);
            }
            else if (mode == 2 || mode == 3)
            {
                valueName = ResourceNames.GetKey(33886);
            }
            else
            {
                return 3;
            }
            if (mode % 2 == 0)
            {
                return Int32.Parse(rk1.GetValue(valueName).ToString());
            }
            else if (mode % 2 == 1)
            {
                try
                {
                    rk1.SetValue(valueName, value.ToString(), RegistryValueKind.DWord);
                    return 1;
                }
                catch (Exception e)
                {
                    this.StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33907) + General_Programe.Dgb.errorN(e));
                    return 2;
                }
            }
            else
            {
                return 3;
            }
        }

        /// <summary>
        /// Reads the looked-up address value for device d_id+1 and returns "none" when the value is
        /// an empty string.
        /// </summary>
        public string getDvIPFromReg(int d_id)
        {
            d_id = d_id+1;
            RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(30976) + ResourceNames.GetKey(30735) + d_id);
            if ((rk1.GetValue(ResourceNames.GetKey(31465)).ToString()) == "")
            {
                return "none";
            }
            return rk1.GetValue(ResourceNames.GetKey(31465)).ToString();
        }

        
		/// <summary>
		/// Mode 0 returns the "IP" value, and any other mode returns "port". Both use the same
		/// device subkey and the same "none" result for empty text.
		/// </summary>
		public string getDvIPFromReg(int d_id, int mode)
        {
            d_id += 1;
            if (mode == 0)
            {
                RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(30976) + ResourceNames.GetKey(30735) + d_id);
                if ((rk1.GetValue("IP").ToString()) == "")
                {
                    return "none";
                }
                return rk1.GetValue("IP").ToString();
            }
            else
            {
                RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(30976) + ResourceNames.GetKey(30735) + d_id);
                if ((rk1.GetValue("port").ToString()) == "")
                {
                    return "none";
                }
                return rk1.GetValue("port").ToString();
            }
        }

        /// <summary>
        /// Mode 0 checks passwd against the decoded stored password; acc is not read in any mode.
        /// Mode 1 stores the encoded passwd. Any other mode returns "none".
        /// </summary>
        public string taldarenLoginOP(int mode,string acc,string passwd) {
            encrypt key = new encrypt();
            RegistryKey rk1 = softwareKey.OpenSubKey(ResourceNames.GetKey(33745), true);
            if (mode == 0)
            {
                if (string.Compare(passwd, key.decode(rk1.GetValue(ResourceNames.GetKey(31254)).ToString())) == 0)
                {
                    return "ok";
                }
                else
                {
                    return "NO";
                }
            }
            else if(mode == 1) {
                try
                {
                    rk1.SetValue(ResourceNames.GetKey(31254), key.encode(passwd), RegistryValueKind.String);
                    // appkey is updated only after SetValue returns, so a failed write leaves the
                    // in-memory key unchanged.
                    this.appkey = key.encode(passwd);
                    return "ok";
                }
                catch (Exception e)
                {
                    this.StoreValue(ResourceNames.GetKey(30912), ResourceNames.GetKey(33984) + General_Programe.Dgb.errorN(e) + ResourceNames.GetKey(34099));
                    return "NO";
                }
            }
            else
            {
                return "none";
            }
        }

    }


}

using Microsoft.Win32;
using Singletons;
using System;
using System.Security.Cryptography;
using System.Text;

namespace MimeMex
{
    public partial class Device_info
    {
        private const string AgentRegKey = "VX6dgh6eR9tg";
        private const string GroupRegKey = "g43grt6ghgt";

        /// <summary>
        /// 保存终端会话信息到HKLM下
        /// </summary>
        /// <param name="dvID"></param>
        /// <param name="regKey"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool set_DvSettings(int dvID, string regKey, string value, bool encrypt = false)
        {
            // The subkey name is AgentRegKey followed by the decimal sum of dvID and AID_START. A
            // missing subkey returns false without creating it.
            RegistryKey regKey2 = softwareKey.OpenSubKey(AgentRegKey + (dvID + AID_START), true);
            if (regKey2 == null) return false;

            // Encryption runs outside the try, so only a failed registry write is turned into
            // false.
            if (encrypt)
            {
                value = encryptor.encode(value);
            }
            try
            {
                regKey2.SetValue(regKey, value, RegistryValueKind.String);
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        } //set_DvSettings

        /// <summary>
        /// 操作终端状态
        /// </summary>
        /// <param name="type">0=get;1=set</param>
        /// <param name="dvId"></param>
        /// <param name="stat">set状态</param>
        /// <returns>状态:1正在注销/2断网/3正在更新/4重新安装代理/5运行脚本/6下载文件/7正在进行系统优化/8已禁用客户端/
        /// 9安全登录验证失败/10 正在远程接入,110220 特殊同步客户端/88客户端强制下线/999 终端在线</returns>
        public int deviceStatOp(int dvId, int type, int stat = 0)
        {
            // A missing terminal subkey, or a type other than 0 or 1, returns 0.
            int result = 0;

            RegistryKey regKey = softwareKey.OpenSubKey(AgentRegKey + (dvId + AID_START), true);
            if (regKey == null)
            {
                return result;
            }
            if (type == 0)
            { //Get value
                try
                {
                    string stat2 = Convert.ToString(regKey.GetValue("2d37cd3d2c7bb0934bcbe0a389dd798e"));

                    // The status reads as 888 when either the "jgcfdfg56fh5" value or the status
                    // value is empty, or when the stored text does not parse as an int.
                    if (String.Equals(Convert.ToString(regKey.GetValue("jgcfdfg56fh5")), "") ||
                        String.Equals(stat2, "") || String.Equals(stat2, null))
                    {
                        return 888;
                    }

                    else return Convert.ToInt32(stat2);
                }
                catch (Exception ex)
                {
                    return 888; //异常注册表RES_OFLINE
                }
            }//Get Value

            if (type == 1)
            {
                try
                {
                    // The status is written as a DWord. The get branch reads it back through its
                    // string form.
                    regKey.SetValue("2d37cd3d2c7bb0934bcbe0a389dd798e", stat, RegistryValueKind.DWord);
                    return 1;

                }
                catch (Exception ex)
                {
                    return 888;
                }

            }//set value

            return result;
        }

        /// <summary>
        /// 从HKLM获取DVuid
        /// </summary>
        /// <param name="did"></param>
        /// <returns></returns>
        public string getDvUidByDid(int did)
        {
            RegistryKey regKey = softwareKey.OpenSubKey(AgentRegKey + (did + AID_START), true);
            if (regKey == null)
                return null;
            // A terminal with an empty "jgcfdfg56fh5" value gets no identifier, not even a new
            // one.
            if (String.IsNullOrEmpty(Convert.ToString(regKey.GetValue("jgcfdfg56fh5"))))
                return null;
            int s = 1;
            string dvstat;
            string[] sl = regKey.GetValueNames();
            foreach (string sn in sl)
            {
                if (String.Equals(sn, "3c672e14bc2a5c64efbfa80b31c732578"))
                {
                    s = 0;
                    break;
                }
            }
            // An identifier is generated only when none is stored, so later calls return the same
            // value.
            if (s == 0)
            {
            }
            else
            {

                regKey.SetValue("3c672e14bc2a5c64efbfa80b31c732578", ComputeMachineKey(),
                    RegistryValueKind.String);
            }

            dvstat = Convert.ToString(regKey.GetValue("3c672e14bc2a5c64efbfa80b31c732578"));
            return dvstat;

        }

        /// <summary>
        /// 从HKLM获得DvINfo
        /// </summary>
        /// <param name="dvuid"></param>
        /// <returns></returns>
        public string[] getDvInfo_ByDvUid(string dvuid)
        {
            int i = AID_START;
            RegistryKey regKey = null;
            string[] retArr = null;

            // Terminal subkeys are scanned in consecutive order from AID_START. The first missing
            // index ends the search, so no terminal after a gap is found. If nothing matches, the
            // result is null.
            while (true)
            {
                regKey = softwareKey.OpenSubKey(AgentRegKey + i);
                if (regKey == null)
                {
                    break;
                }
                if (string.Equals(Convert.ToString(regKey.GetValue("3c672e14bc2a5c64efbfa80b31c732578")), dvuid))
                {
                    retArr = ReadRegistryValues(i - AID_START, 0, true);
                    Array.Resize(ref retArr, retArr.Length);
                    // The last slot holds the terminal index relative to AID_START.
                    retArr[retArr.Length - 1] = (i - AID_START).ToString();
                    break;

                }
                i++;
            }
            return retArr;
        }

        /// <summary>
        /// 根据当前UTC时间生成MD5标识
        /// </summary>
        /// <returns></returns>
        private String ComputeMachineKey()
        {
            //Get by MD5CryptoServiceProvider
            MD5 md5 = MD5.Create();
            Encoding utf8 = Encoding.UTF8;
            // The input is the UTC time as a file-time count, hashed from its decimal text. The
            // result is 16 MD5 bytes as dash-separated hex pairs, 47 characters in all.
            DateTime time = DateTime.UtcNow;
            long retVal = time.ToFileTime();
            string t = BitConverter.ToString(md5.ComputeHash(utf8.GetBytes(retVal.ToString())));

            return t;
        }

        public string get_RegSettings(string regKey, int encrypt = 0)
        {
            // A missing GroupRegKey subkey throws inside the try and yields null.
            RegistryKey EnRegKey = softwareKey.OpenSubKey(GroupRegKey, true);

            try
            {
                string tmpA = Convert.ToString(EnRegKey.GetValue(regKey));
                if (String.Equals(tmpA, null))
                {
                    return null;
                }
                // Only 1 decrypts. Any other value returns the stored text as is.
                if (encrypt == 1)
                {
                    return encryptor.decode(tmpA);
                }
                return tmpA;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public bool set_RegSettings(string regKey, string value, int encrypt = 0)
        {
            RegistryKey EnRegKey = softwareKey.OpenSubKey(GroupRegKey, true);

            // Only 1 encrypts. Encryption runs before the try, so only write failures become
            // false.
            string setVal;
            if (encrypt == 1)
            {
                setVal = encryptor.encode(value);
            }
            else
            {
                setVal = value;
            }

            try
            {
                EnRegKey.SetValue(regKey, setVal, RegistryValueKind.String);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>
        /// Returns true when the name is already used. Mode 0 scans groups from index 0, mode 1
        /// scans terminals from AID_START. Each scan stops at the first index whose setting is
        /// null. Any other mode returns false.
        /// </summary>
        public bool check_dv_gp_name(int mode, string name)
        {
            bool PassCheck = false;
            //check group name
            if (mode == 0)
            {
                int i = 0;
                while (true)
                {

                    string gpname = getDvSettings(i, "ad399c1be5c533d62586902c9162bdb4", true);
                    if (String.Equals(gpname, null))
                    {
                        break;
                    }
                    else
                        if (String.Equals(gpname, name))
                        {
                            // The loop keeps scanning after a match. The result only records that
                            // at least one match was found.
                            PassCheck = true;
                        }
                    i = i + 1;
                }
                return PassCheck;
            }
            //check dv name
            if (mode == 1)
            {
                int i = AID_START;
                while (true)
                {
                    string dvname = getDvSettings(i, "6008692621c396167c1c2e86ab0dbd706");
                    if (String.Equals(dvname, null))
                    {
                        break;
                    }
                    else
                        if (String.Equals(dvname, name))
                        {
                            PassCheck = true;
                        }
                    i = i + 1;
                }
                return PassCheck;
            }
            return false;

        }

        private void StoreValue(string source, string message)
        {
            App.Holders.FileLogger errorLog = new App.Holders.FileLogger();
            errorLog.LogEvent(source, message);
            errorLog = null;
        }

    }//package
}

/*
 * Keeps one device's connection details and channels: server address and ports, credentials,
 * model, the per-channel stream paths in ChPath, and ChannelMap, which maps a device channel
 * position to a display position. Init_ChannelMap can fill the map with identity pairs, and
 * SetMapPos adds single pairs. GetMapPos and GetMapDvPos look the map up in each direction.
 * GetRtspPath picks a channel's main or sub stream path from ChPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WpfApplication1
{
    public class ChannelInfoContainer
    {
        public ChannelInfoContainer()
        {
            ChannelMap = new Dictionary<int, int>();
            ChPath =new List<ChannelPathInfo>();
        }

        public List<ChannelPathInfo> ChPath;
        /// <summary>
        /// Keys are device positions and values are display positions; keys are unique, but nothing
        /// keeps values unique.
        /// </summary>
        public Dictionary<int, int> ChannelMap;

        private string _duid;
        public string DUID
        {
            get { return _duid; }
            set { _duid = value; }
        }

        private int _dvID;
        public int DvID
        {
            get { return _dvID; }
            set { _dvID = value; }
        }

        private string _serverIP;
        public string ServerIP
        {
            get { return _serverIP; }
            set { _serverIP = value; }
        }

        private string _serverWebPort;
        public string ServerWebPort
        {
            get { return _serverWebPort; }
            set { _serverWebPort = value; }
        }

        private string _serverRtspPort;
        public string ServerRtspPort
        {
            get { return _serverRtspPort; }
            set { _serverRtspPort = value; }
        }

        private string _user;
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }

        private string _passwd;
        public string Passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }

        private string _model;
        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        private string _custName;
        public string CustName
        {
            get { return _custName; }
            set { _custName = value; }
        }

        /// <summary>
        /// Set by Init_ChannelMap; SetMapPos does not change it.
        /// </summary>
        public int totalCh;

        // Read by the playback client (006 RefreshDevice); no other name holds them.
        public string ch_cs2, Channel_Status, CH_strategy, CH_profile, CH_ptzrights, URL;
        public int DevIndex, ch_recordingsource;

        /// <summary>
        /// Sets totalCh and, when mapping is null, adds pairs 0→0 up to (totalch-1)→(totalch-1);
        /// for example, totalch 4 gives 0→0, 1→1, 2→2, 3→3. With a non-null mapping, only totalCh
        /// is set. Calling it twice with null throws, because Dictionary.Add rejects the repeated
        /// keys.
        /// </summary>
        public void Init_ChannelMap(int totalch, string mapping = null)
        {
            this.totalCh = totalch;
            if (mapping == null)
            {
                for (int i = 0; i < totalch; i += 1)
                {
                    this.ChannelMap.Add(i, i);
                }
            }
            
        }
        /// <summary>
        /// Stops at the first entry whose ChID matches, so later entries with the same ChID are
        /// ignored; mode 0 returns MainPath and any other mode returns SubPath.
        /// </summary>
        public string GetRtspPath(int ChID ,int mode) {
            string path = null;
            foreach (var item in ChPath)
	        {
                if (item.ChID == ChID)
                {
                    if (mode == 0)
                    {
                        path = item.MainPath;
                        break;
                    }
                    else {
                        path = item.SubPath;
                        break;
                    }
                }
	        }
            // A ChID with no entry and a found entry whose chosen path is null or empty both end
            // here and throw.
            if (String.IsNullOrEmpty(path)) {
                Object[] loa = new Object[] { "GetRtspPath: The specify ChID ", ChID, " not exist" ,mode,"" };
                throw new Exception(String.Concat(loa));
            }
            return path;
        }
        /// <summary>
        /// Throws ArgumentException if DvPos is already a key, including keys added by
        /// Init_ChannelMap.
        /// </summary>
        public void SetMapPos(int DvPos, int ShowPos)
        {
            this.ChannelMap.Add(DvPos, ShowPos);
        }
        public int GetMapPos(int DvPos)
        {
            if (this.ChannelMap.ContainsKey(DvPos))
            {
                return this.ChannelMap[DvPos];
            }
            else
            {
                throw new Exception(String.Format("GetMapPos: The specify DvPos {0} not exist",DvPos));
            }
        }
        /// <summary>
        /// Reverse lookup that returns the key of the first pair whose value is ShowPos. When no
        /// pair matches, ShowPos itself comes back, so unlike GetMapPos it never throws.
        /// </summary>
        public int GetMapDvPos(int ShowPos)
        {
            int o = ShowPos;
            // When several keys share one value, the dictionary's enumeration order decides which
            // key is returned.
            foreach (var item in ChannelMap.ToArray())
	        {
                if (item.Value == ShowPos)
                {
                    o = item.Key;
                    break;
                }
	        }
            return o;
        }

    }
}

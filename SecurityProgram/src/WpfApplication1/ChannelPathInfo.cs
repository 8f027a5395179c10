/*
 * Describes one channel of one device: device and channel IDs, a title, and two stream paths.
 * ChannelInfoContainer.GetRtspPath finds entries by ChID and returns MainPath for mode 0 and
 * SubPath for any other mode.
 */
namespace WpfApplication1
{
    public class ChannelPathInfo
    {
        public ChannelPathInfo()
        { 
        }

        private int _dvID;
        public int DvID
        {
            get { return _dvID; }
            set { _dvID = value; }
        }

        private int _chID;
        public int ChID
        {
            get { return _chID; }
            set { _chID = value; }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _mainPath;
        public string MainPath
        {
            get { return _mainPath; }
            set { _mainPath = value; }
        }

        // The playback client's decoder row fields (006 RefreshDevice); no other name holds them.
        public string DevNum, Dev_URL;

        /// <summary>
        /// A null or empty SubPath makes GetRtspPath throw when a non-zero mode is requested for
        /// this channel.
        /// </summary>
        private string _subPath;
        public string SubPath
        {
            get { return _subPath; }
            set { _subPath = value; }
        }
    }
}

/*
 * Holds one device's RTSP port change: a device ID, a changed flag, and the old and new port
 * numbers. The constructor starts the flag at false and both ports at -1, a value no real port
 * number takes.
 */
namespace App.Holders
{
    class RtspSettings
    {
        public RtspSettings()
        {
            // (0 != 0) is simply false.
            this.is_rtspChanged = (0 != 0);
            this.oldRtspPort = -1;
            this.newRtspPort = -1;
        }
        private int _dvID;
        public int dvID
        {
            get { return _dvID; }
            set { _dvID = value; }
        }

        private bool _isRtspChanged;
        public bool is_rtspChanged
        {
            get { return _isRtspChanged; }
            set { _isRtspChanged = value; }
        }

        private int _oldRtspPort;
        public int oldRtspPort
        {
            get { return _oldRtspPort; }
            set { _oldRtspPort = value; }
        }

        private int _newRtspPort;
        public int newRtspPort
        {
            get { return _newRtspPort; }
            set { _newRtspPort = value; }
        }
    }
}

/*
 * Event data for an RTSP port change, carrying two arrays, dvID and newRtspPort. Nothing here
 * checks that both are set or equal in length.
 */
using System;

namespace WpfApplication1
{
    public class Rtsp_PortChangeEventArgs : EventArgs
    {
        public Rtsp_PortChangeEventArgs()
        { 
        }

        private int[] _dvID;
        public int[] dvID
        {
            get { return _dvID; }
            set { _dvID = value; }
        }

        private int[] _newRtspPort;
        public int[] newRtspPort
        {
            get { return _newRtspPort; }
            set { _newRtspPort = value; }
        }

    }
}

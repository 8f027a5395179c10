namespace WpfApplication1
{
    /// <summary>
    /// The zoom state kept per view page: the page (meeting) id, the zoom state and the zoom
    /// number that was last applied to it.
    /// </summary>
    public class DeviceSnapshot
    {
        private int meetingID;
        private int zoomState;
        private int zoomStateNumber;

        public int getMeetingID() { return meetingID; }
        public void setMeetingID(int id) { meetingID = id; }
        public void setZoomState(int state) { zoomState = state; }
        public void setZoomState_number(int number) { zoomStateNumber = number; }
        public int getZoomState_number() { return zoomStateNumber; }
    }
}

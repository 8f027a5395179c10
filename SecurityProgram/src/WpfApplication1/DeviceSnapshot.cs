namespace WpfApplication1
{
    /// <summary>
    /// The zoom state of one view page, found by the page's meeting id.
    /// </summary>
    public class DeviceSnapshot
    {
        private int meetingID;
        private int zoomState;
        private int zoomState_number;

        public int getMeetingID() { return meetingID; }
        public void setMeetingID(int id) { meetingID = id; }
        public void setZoomState(int state) { zoomState = state; }
        public void setZoomState_number(int number) { zoomState_number = number; }
        public int getZoomState_number() { return zoomState_number; }
    }
}

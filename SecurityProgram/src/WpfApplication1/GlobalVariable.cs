namespace WpfApplication1
{
    /// <summary>Constants of the camera view fill (the view rows and the store's camera XML).</summary>
    public static class GlobalVariable
    {
        // Columns of a view row: the rows are built with three slots, and the rest of the window
        // reads [0] as the label, [1] as the device id and [2] as the channel.
        public const int CL_XML_Cameras_Name = 0;
        public const int CL_XML_Cameras_Num = 1;
        public const int CL_XML_EncodeInfo = 2;

        // The values below can't be worked out from their uses; they are assumed.
        public const string c_strChannelLabel = "CH";
        public const string CL_XML_TAG_CHANNELS = "Channels";
        public const string CL_XML_TAG_CAMERA = "Camera";
        public const int CL_MAX_CAMERA_COUNT = 16;
        public const int CL_PLAY_VIEW_SEGMENT = 1;
        public const int CL_PLAY_VIEW_16SPLIT = 2;
        public const int CL_PLAY_VIEW_MULTI = 3;
        public const int CL_HD81AB_PROFILEB89 = 1;
        public const int CL_XML_CameraIsAdded = 0;
        public const int CL_XML_Camera_IP = 1;
        public const int CL_XML_Camera_Port = 2;
        public const int CL_XML_Camera_User = 3;
        public const int CL_XML_Camera_Pwd = 4;
        public const int CL_STREAM_MAIN = 0;
        public const int CL_STREAM_SUB = 1;
    }
}

namespace WpfApplication1
{
    /// <summary>The live view's dialog messages. The texts are written from the member names.</summary>
    public static class STR_MSG
    {
        public static class stMessage
        {
            public const string STR_DIALOG_COMMON_NOT_CONNECT_1 = "The device is not connected.";
            public const string STR_DIALOG_COMMON_OCX_NO = "The video control is not available.";
            public const string STR_DIALOG_COMMON_NOT_AUTHORIZATION = "You are not authorized for this function.";
            public const string STR_DIALOG_COMMON_ZOOM_STATE = "The zoom cannot be changed in this state.";
        }
    }
}

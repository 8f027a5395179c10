namespace WpfApplication1
{
    /// <summary>
    /// File names of the live view's button images, under STR_PATH.PATH_ICON. The names can't be
    /// worked out from their uses; each is its member name without "img", as a .png.
    /// </summary>
    public static class imgFile
    {
        public const string imgZoomOn = "ZoomOn.png";
        public const string imgZoomOn2 = "ZoomOn2.png";
        public const string imgZoomOn4 = "ZoomOn4.png";
        public const string imgZoomOnX8 = "ZoomOnX8.png";
        public const string imgZoomOnMove = "ZoomOnMove.png";
        public const string imgZoomOn2Move = "ZoomOn2Move.png";
        public const string imgZoomOn4Move = "ZoomOn4Move.png";
        public const string imgZoomOnX8Move = "ZoomOnX8Move.png";
        public const string imgAddMode = "AddMode.png";
        public const string imgAddModeMove = "AddModeMove.png";
        public const string imgAddModeTest = "AddModeTest.png";
        public const string imgConnectMove = "ConnectMove.png";
        public const string imgSnapshot = "Snapshot.png";
        public const string imgSnapshotClick = "SnapshotClick.png";
        public const string imgSnapshotOn = "SnapshotOn.png";
    }
}

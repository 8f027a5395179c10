namespace WpfApplication1
{
    /// <summary>
    /// Zoom steps of the playback view (MainWindow.6). ShowZoomImage shows steps 1, 2 and 3 with
    /// the images that the ZOOM_1_1, ZOOM_12 and ZOOM_13 tests pick, and any other step (ZOOM_NONE
    /// included) with the last one. img_zoom_MouseDown moves 0 to ZOOM_1_1, ZOOM_1_1 to ZOOM_12 and
    /// ZOOM_12 to ZOOM_13 by adding ZOOM_RIGHTTOP, ZOOM_LEFTBOTTOM and ZOOM_RIGHTBOTTOM, showing
    /// the next step's image each time, and ends the cycle at ZOOM_LEFTTOP, where the next click
    /// starts again from 0: hence these values.
    /// </summary>
    enum ZOOM
    {
        ZOOM_NONE = 0,
        ZOOM_1_1 = 1,
        ZOOM_12 = 2,
        ZOOM_13 = 3,
        ZOOM_RIGHTTOP = 1,
        ZOOM_LEFTBOTTOM = 1,
        ZOOM_RIGHTBOTTOM = 1,
        ZOOM_LEFTTOP = 0,
    }
}

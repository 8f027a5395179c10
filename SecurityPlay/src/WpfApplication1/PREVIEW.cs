namespace WpfApplication1
{
    /// <summary>
    /// Preview layouts of the playback view, compared with ProgressLevel (MainWindow.6), which
    /// MainWindow.7 toggles between 0 and 1. PREVIEW_1_1 is the layout every mode is reset to and
    /// is taken as 0; PREVIEW_3_1 as the other level, 1. The callers do not fix the numbers
    /// beyond that.
    /// </summary>
    enum PREVIEW
    {
        PREVIEW_1_1 = 0,
        PREVIEW_3_1 = 1,
    }
}

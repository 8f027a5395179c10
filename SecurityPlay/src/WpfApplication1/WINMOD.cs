namespace WpfApplication1
{
    /// <summary>
    /// Split-window state of the playback view (MainWindow.6). SPLIT_MODE is the index into
    /// ChannelFlags that holds the open split mode, where 0 means none is open; SPLIT_FUNC and
    /// SPLIT_2 are two of its values. The callers only compare them, so their numbers cannot be
    /// worked out: these are assumed, with SPLIT_FUNC and SPLIT_2 kept apart from 0 and each
    /// other.
    /// </summary>
    enum WINMOD
    {
        SPLIT_MODE = 0,
        SPLIT_FUNC = 1,
        SPLIT_2 = 2,
    }
}

using AxViewOCXLib;

namespace WpfApplication1
{
    /// <summary>Where a channel's picture lies in the viewer control.</summary>
    public static class EMAP_GET_CHANNEL_COORD
    {
        /// <summary>
        /// An e-map icon's viewer shows one channel over the whole control, so the channel's area
        /// is the control's client area. Returns 0, or -1 (area unset) when the control is missing
        /// or has no size yet.
        /// </summary>
        public static int emap_getChannelCoords(AxViewOCX viewer, int channel, out int left, out int top, out int right, out int bottom)
        {
            left = 0;
            top = 0;
            right = 0;
            bottom = 0;
            if (viewer == null || viewer.IsDisposed || viewer.Width <= 0 || viewer.Height <= 0)
                return -1;
            right = viewer.Width;
            bottom = viewer.Height;
            return 0;
        }
    }
}

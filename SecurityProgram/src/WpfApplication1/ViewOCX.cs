using AxViewOCXLib;

namespace WpfApplication1
{
    /// <summary>
    /// The live view's calls on the video control, one per step of showing a channel in a view
    /// window: hide a window, place it, give it its channel's source, play it, pick the layout and
    /// the focused window. Each returns the control's result.
    /// </summary>
    public static class ViewOCX
    {
        public static int DoHide(AxViewOCX ocx, int window)
        {
            return ocx.RevocationSubWindow(window, 0, 0, 0);
        }

        /// <summary>Places a window; position is a SCREEN_POSITION value. The unused arguments are sizes the callers leave empty.</summary>
        public static int SetPosition(AxViewOCX ocx, int window, object left, object top, int position, object width, object height)
        {
            return ocx.SetPlayPosition(window, position, 0, 0, 0, 0, 0);
        }

        /// <summary>Gives a window its camera: channel, name, address, camera type, port and user.</summary>
        public static int SetView(AxViewOCX ocx, int window, int camera, string name, string ip, int type, string port, string user)
        {
            int portNumber;
            int.TryParse(port, out portNumber);
            ocx.InitCamInfo(window, type);
            return ocx.m_ocx_start_one_preview_rtp(window, camera, ip, name, portNumber, user, "");
        }

        public static int DoView(AxViewOCX ocx, int channel, int window)
        {
            return ocx.PlayChannel(window, channel, 0, 0);
        }

        /// <summary>mode is a MakeMultiviewType value.</summary>
        public static int SetMultiViewMode(AxViewOCX ocx, int mode)
        {
            return ocx.SetDisplayMode(mode);
        }

        public static int SelectWindow(AxViewOCX ocx, int window)
        {
            return ocx.m_SetFocusView(window);
        }

        public static int SetPlayPosition(AxViewOCX ocx, int position)
        {
            return ocx.SetPlayPosition(0, position, 0, 0, 0, 0, 0);
        }
    }
}

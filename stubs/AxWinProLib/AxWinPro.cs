// Stand-in for AxWinProLib, the ActiveX wrapper of the WinPro video control (not to be had here).
// The control is a renderer and is not rebuilt: it shows nothing and raises no event. Only the members the suite uses.
namespace AxWinProLib
{
    using System;
    using System.Windows.Forms;

    public delegate void _DWinProEvents_VideoMouseWheelEventHandler(object sender, _DWinProEvents_VideoMouseWheelEvent e);

    public class _DWinProEvents_VideoMouseWheelEvent { public int nDelta; }

    public class AxWinPro : Control
    {
        public event _DWinProEvents_VideoMouseWheelEventHandler VideoMouseWheel;
        public event EventHandler ClickEvent;
        public event EventHandler DblClick;

        public int Id { get; }
    }
}

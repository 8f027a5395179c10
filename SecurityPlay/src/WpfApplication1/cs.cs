using System;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Called once by Player.xaml.cs when the view is hidden, with the main tab control. What the
    /// check does cannot be worked out from that call, so like a proxy whose target cannot be read
    /// it throws.
    /// </summary>
    static class cs
    {
        public static void chkMouseExitEvent(TabControl tabControl)
        {
            throw new NotSupportedException("cs.chkMouseExitEvent: what it checks cannot be worked out from its caller");
        }
    }
}

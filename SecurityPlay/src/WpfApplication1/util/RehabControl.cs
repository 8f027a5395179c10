using System;
using System.Windows.Controls;

namespace WpfApplication1.util
{
    /// <summary>
    /// Sets up a site node of the device tree (MainWindow.InitializeWindow: the root with an empty
    /// text, each site with field 2 of its settings). What it sets cannot be worked out from the
    /// callers (the header is set by the caller itself; the int and the bool are 1 and root/not
    /// root), so like a proxy whose target cannot be read it throws.
    /// </summary>
    static class RehabControl
    {
        public static void SetAreaProperty(MainWindow window, TreeViewItem item, string text, int mode, bool isRoot)
        {
            throw new NotSupportedException("util.RehabControl.SetAreaProperty: what it sets cannot be worked out from its callers");
        }
    }
}

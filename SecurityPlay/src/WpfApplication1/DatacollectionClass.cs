using System;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Device-tree data helpers (MainWindow.tvOP_create).
    /// </summary>
    static class DatacollectionClass
    {
        /// <summary>Node categories; the caller compares node_cate with picklist's name.</summary>
        public enum TreeCategory
        {
            picklist,
        }

        /// <summary>
        /// Called with and without a new child node and the operation's parameters; its string[]
        /// is not read. What it replaces cannot be worked out, so like a proxy whose target cannot
        /// be read it throws.
        /// </summary>
        public static string[] DataTableReplace(MainWindow window, TreeViewItem node, int mode, paraContainer para)
        {
            throw new NotSupportedException("DatacollectionClass.DataTableReplace: what it replaces cannot be worked out from its callers");
        }
    }
}

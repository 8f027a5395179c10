using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Parameters of one device-tree operation (MainWindow.tvOP_create / tvOP_read / tvOP_update,
    /// filled by ChannelNodeLoader through its proxies): the device's order number, the node
    /// category, the parent tree node and a text. Only the members the 006 code reads by name are
    /// here; what the proxies PineBeacon, SingletonHolder99, SingletonHolder85 and PineAnchor set
    /// cannot be read from their names.
    /// </summary>
    public class paraContainer
    {
        /// <summary>The device's order number (passed where the code takes a device index).</summary>
        public int orderc { get; set; }

        public string node_cate { get; set; }

        public TreeViewItem parent { get; set; }

        public string strPara { get; set; }
    }
}

using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Parameters handed to the tree operations (tvOP_create, tvOP_read, tvOP_update ...): the node
    /// order code, its category, the parent tree item and a text parameter.
    /// </summary>
    public class paraContainer
    {
        public int orderc;
        public string node_cate;
        public TreeViewItem parent;
        public string strPara;
    }
}

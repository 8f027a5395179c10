using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// The parameter bag handed to the tree operations (tvOP_create, tvOP_read, ...): the node it
    /// works on, the tree root, the parent name and the text parameter. tvOP_read and tvOP_update
    /// cast the bag to string to get that text parameter.
    /// </summary>
    public class paraContainer
    {
        public int nodeId;
        public TreeViewItem root;
        public TreeViewItem containerCaption;
        public string parentname;
        public string para;
        public int device_count;

        public static explicit operator string(paraContainer p)
        {
            return p == null ? null : p.para;
        }
    }
}

using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// One side-panel expander of the search filter, under the name the filter matches.
    /// </summary>
    public class FilterItem
    {
        public string Name { get; set; }
        public Expander Expander { get; set; }
    }
}

using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>A menu name and the expander it shows in the filter panel.</summary>
    public class FilterItem
    {
        public string Name { get; set; }
        public Expander Expander { get; set; }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>The small "please wait" window shown while a device connects; it shows its Title.</summary>
    public class splash_wnd : Window
    {
        public splash_wnd()
        {
            Width = 260;
            Height = 90;
            WindowStyle = WindowStyle.ToolWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            TextBlock text = new TextBlock { Margin = new Thickness(10), TextWrapping = TextWrapping.Wrap };
            text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Title") { Source = this });
            Content = text;
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// The joystick settings dialog: the user names the device the joystick drives and confirms
    /// with OK, which sets is_press_OK and JS_selectedDV.
    /// </summary>
    public class JoyStick_setting : Window
    {
        public bool is_press_OK;
        public string JS_selectedDV;
        private readonly TextBox deviceBox = new TextBox();

        public JoyStick_setting()
        {
            Width = 300;
            SizeToContent = SizeToContent.Height;
            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            Button ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(0, 10, 0, 0) };
            ok.Click += (s, e) =>
            {
                JS_selectedDV = deviceBox.Text;
                is_press_OK = true;
                Close();
            };
            panel.Children.Add(deviceBox);
            panel.Children.Add(ok);
            Content = panel;
        }
    }
}

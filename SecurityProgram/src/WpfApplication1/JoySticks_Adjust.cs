using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// The joystick calibration dialog for the device nJS_DvID. is_found_JoyStick tells it whether
    /// a joystick is present; Finish ends the calibration (is_adj_finish) with its result
    /// (JS_ADJ_RESULT, null while nothing was measured).
    /// </summary>
    public class JoySticks_Adjust : Window
    {
        public bool is_found_JoyStick;
        public string nJS_DvID;
        public bool is_adj_finish;
        public object JS_ADJ_RESULT;

        public JoySticks_Adjust()
        {
            Width = 300;
            SizeToContent = SizeToContent.Height;
            Button finish = new Button { Content = "Finish", Margin = new Thickness(10) };
            finish.Click += (s, e) =>
            {
                is_adj_finish = is_found_JoyStick;
                Close();
            };
            Content = finish;
        }
    }
}

// Stand-in for the MahApps.Metro package (not served by any registry here): only the members this suite uses.
[assembly: System.Windows.Markup.XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    public class MetroWindow : System.Windows.Window
    {
    }
}

namespace MahApps.Metro.Controls.Dialogs
{
    using System.Threading.Tasks;
    using System.Windows;

    /// <summary>The button the user closed a message with; the suite's messages have only OK.</summary>
    public enum MessageDialogResult
    {
        Affirmative = 1
    }

    public static class DialogManager
    {
        /// <summary>
        /// Shows the message in a MessageBox with an OK button, once the window's dispatcher gets to
        /// it, so the caller goes on at once; the task ends when the box is closed.
        /// </summary>
        public static Task<MessageDialogResult> ShowMessageAsync(this MetroWindow window, string title, string message)
        {
            return window.Dispatcher.InvokeAsync(() =>
            {
                MessageBox.Show(window, message, title, MessageBoxButton.OK);
                return MessageDialogResult.Affirmative;
            }).Task;
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Asks for the archive's password before a download (MainWindow.adg_MouseDoubleClick),
    /// written in code. isPasswordEnabled is true only when the dialog is confirmed; UserPasswd
    /// holds what was typed (empty when nothing was).
    /// </summary>
    public class archive_password_wnd : Window
    {
        public bool isPasswordEnabled = false;

        private readonly PasswordBox passwordBox = new PasswordBox();

        public archive_password_wnd()
        {
            this.Width = 300;
            this.SizeToContent = SizeToContent.Height;
            this.ResizeMode = ResizeMode.NoResize;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            Button okButton = new Button { Content = "OK", IsDefault = true, Width = 80, Margin = new Thickness(0, 0, 8, 0) };
            Button cancelButton = new Button { Content = "Cancel", IsCancel = true, Width = 80 };
            okButton.Click += (sender, e) =>
            {
                this.isPasswordEnabled = true;
                this.Close();
            };

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 10, 0, 0) };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);

            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(this.passwordBox);
            panel.Children.Add(buttons);
            this.Content = panel;
            this.Loaded += (sender, e) => this.passwordBox.Focus();
        }

        public string UserPasswd
        {
            get { return this.passwordBox.Password; }
        }
    }
}

using System;
using System.Globalization;
using System.Windows;

namespace WpfApplication1
{
    public class App : Application
    {
        private Boolean _contentLoaded = false;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }

            _contentLoaded = true;

            Uri resourceLocater = new Uri("/SecurityProgram;component/src/wpfapplication1/app.xaml", UriKind.Relative);

            System.Windows.Application.LoadComponent(this, resourceLocater);

            // Read by MainWindow as the prefix of its viewer labels; the name says it holds the
            // current language, so it is the UI culture this program runs under.
            this.Resources["Cur_language"] = CultureInfo.CurrentUICulture.Name;
        }

        [STAThread()]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            int exitCode = app.Run(new MainWindow());
        }
    }
}

using System;
using System.Windows;

namespace TALDARENPro
{
    /// <summary>
    /// The launcher's start: opens the login window (Owner.xaml).
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            new App().Run(new MainWindow());
        }

        /// <summary>
        /// Called before the client is started (Owner.xaml.cs). The launcher shows no splash screen
        /// (the tree holds no splash image), so there is nothing to close.
        /// </summary>
        public static void CloseSplash(Window window)
        {
        }
    }
}

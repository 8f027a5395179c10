namespace WpfApplication1
{
    /// <summary>
    /// The lock screen's sign-in dialog. It is the TALDARENPro sign-in window in its dialog mode
    /// (MainWindow(int) with 1), which sets isAccPassOK to 1 after an administrator signs in.
    /// </summary>
    public class LoginWnd
    {
        private readonly TALDARENPro.MainWindow window;

        public LoginWnd(int initMode)
        {
            window = new TALDARENPro.MainWindow(initMode);
        }

        public bool isAccPassOK
        {
            get { return window.isAccPassOK == 1; }
        }

        public bool? ShowDialog()
        {
            return window.ShowDialog();
        }
    }
}

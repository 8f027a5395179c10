using System.Windows;

namespace WpfApplication1
{
    /// <summary>Messages the live view shows for the WinPro viewer.</summary>
    public static class winProC
    {
        public static class winProOCX
        {
            /// <summary>Shows text with its caption over the owner window.</summary>
            public static void CfgObject(Window owner, string caption, string text)
            {
                MessageBox.Show(owner, text, caption);
            }
        }
    }
}

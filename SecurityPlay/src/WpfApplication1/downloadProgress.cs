using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Progress window of an archive download (Singletons.FileDownloader), written in code.
    /// closingStat: 0 while the window is open; 2 once the user closes it before the download
    /// has ended, which FileDownloader reads as "cancel". FileDownloader also tests for 1, but
    /// no caller shows what sets it, so this window never does.
    /// </summary>
    public class downloadProgress : Window
    {
        public int closingStat = 0;

        private string totalMB = "";
        private string downloaded = "0";
        private readonly TextBlock titleText = new TextBlock();
        private readonly TextBlock noteText = new TextBlock();
        private readonly TextBlock sizeText = new TextBlock();
        private readonly StackPanel panel = new StackPanel();

        public downloadProgress()
        {
            this.Width = 420;
            this.SizeToContent = SizeToContent.Height;
            this.ResizeMode = ResizeMode.NoResize;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.panel.Margin = new Thickness(10);
            this.panel.Children.Add(this.titleText);
            this.panel.Children.Add(this.noteText);
            this.panel.Children.Add(this.sizeText);
            this.Content = this.panel;
            this.Closing += (sender, e) =>
            {
                if (this.closingStat == 0)
                {
                    this.closingStat = 2;
                }
            };
        }

        /// <summary>MB received so far, shown as "received / total MB".</summary>
        public string downloadedMB
        {
            get { return this.downloaded; }
            set
            {
                this.downloaded = value;
                ShowSize();
            }
        }

        public void SetDownloadInfo(string title, string totalMB, string note)
        {
            this.Title = title;
            this.titleText.Text = title;
            this.noteText.Text = note;
            this.totalMB = totalMB;
            ShowSize();
        }

        /// <summary>Places the bar above the size line.</summary>
        public void AddProgressBar(ProgressBar bar, string totalMB)
        {
            this.totalMB = totalMB;
            this.panel.Children.Insert(this.panel.Children.IndexOf(this.sizeText), bar);
            ShowSize();
        }

        private void ShowSize()
        {
            this.sizeText.Text = this.downloaded + " / " + this.totalMB + " MB";
        }
    }
}

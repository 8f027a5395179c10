using Microsoft.Win32;

namespace Singletons
{
    /// <summary>
    /// The other part of FileDownloader: where the archive is saved.
    /// </summary>
    partial class FileDownloader
    {
        /// <summary>
        /// Asks where to save the archive, proposing the name taken from the URL. The chosen path
        /// is returned; when the dialog is cancelled, "Download" is returned, which StartDownload
        /// reads as "start nothing". (The dialog is inferred from that sentinel: a name worked out
        /// of the URL alone would have no cancelled case to report.)
        /// </summary>
        private string GetFileName(string defaultName)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = defaultName;
            if (dialog.ShowDialog() == true)
            {
                return dialog.FileName;
            }
            return "Download";
        }
    }
}

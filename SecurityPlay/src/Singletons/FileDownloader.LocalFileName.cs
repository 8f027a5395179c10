using System.IO;

namespace Singletons
{
    /// <summary>
    /// The other part of FileDownloader: the local name of the archive.
    /// </summary>
    partial class FileDownloader
    {
        /// <summary>
        /// The archive is saved in the current directory under the name its URL gives
        /// (StartDownload passes the last path segment up to its first '.'). When that gives no
        /// usable file name (empty, or holding characters a file name cannot hold), "Download" is
        /// returned, which StartDownload reads as "start nothing".
        /// </summary>
        private static string GetFileName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return "Download";
            }
            return name;
        }
    }
}

using System;
using System.IO;
using System.Net;

namespace Singletons
{
    /// <summary>
    /// Downloads one archive file over HTTP into a local file. FileDownloader configures it, runs
    /// Run on its own thread, and receives the byte counts through ProgressChanged and the result
    /// through Completed. Setting CancelRequested stops the transfer at the next block and ends it
    /// with code 41; the partial file is left in place and FileDownloader deletes it on that code.
    /// </summary>
    public class DownloadWorker
    {
        /// <summary>The download ended normally.</summary>
        public const int CodeSuccess = 0;
        /// <summary>The transfer failed. Callers only tell 0 and 41 apart, so no finer code can be
        /// worked out from their uses; every failure reports this one.</summary>
        public const int CodeFailed = 1;
        /// <summary>CancelRequested stopped the transfer (FileDownloader deletes the partial file).</summary>
        public const int CodeCancelled = 41;

        public delegate void ProgressHandler(int errorCode);
        public delegate void BytesProgressHandler(long bytesReceived, long totalBytes);

        public event ProgressHandler Completed;
        public event BytesProgressHandler ProgressChanged;

        private volatile bool cancelRequested;
        public bool CancelRequested
        {
            get { return cancelRequested; }
            set { cancelRequested = value; }
        }

        private string url;
        private string fileName;
        private int totalSizeMB;

        public void Configure(string url, string fileName, int totalSizeMB)
        {
            this.url = url;
            this.fileName = fileName;
            this.totalSizeMB = totalSizeMB;
        }

        /// <summary>
        /// Reads the response in blocks, writes each block to the file and reports the bytes so
        /// far after each one. The total is the server's Content-Length, or the configured size in
        /// MB when the server sends none. Completed is raised exactly once, after the file is closed.
        /// </summary>
        public void Run()
        {
            int code = CodeSuccess;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    long total = response.ContentLength >= 0 ? response.ContentLength : (long)totalSizeMB * 1024 * 1024;
                    long received = 0;
                    byte[] buffer = new byte[64 * 1024];
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (cancelRequested)
                        {
                            code = CodeCancelled;
                            break;
                        }
                        output.Write(buffer, 0, read);
                        received += read;
                        if (ProgressChanged != null)
                        {
                            ProgressChanged(received, total);
                        }
                    }
                }
            }
            catch (Exception)
            {
                code = cancelRequested ? CodeCancelled : CodeFailed;
            }
            if (Completed != null)
            {
                Completed(code);
            }
        }
    }
}

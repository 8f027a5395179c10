/*
 * Starts a file download on a background thread and reports progress either in a WPF progress
 * window or on the console, depending on whether uiEnabled is 0. StartDownload derives a local
 * file name from the URL and optionally builds the window. It then hands the URL, name and size to
 * a DownloadWorker that runs on a new thread. The worker's progress and completion events arrive
 * on that thread and are marshalled to the window's dispatcher. The window's closingStat is
 * checked to cancel the download and to decide between showing a message and deleting the partial
 * file.
 */
using System;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Singletons
{
    partial class FileDownloader
    {
        private string downloadTitle;
        private ProgressBar progressBar;
        private string fileName;
        private WpfApplication1.downloadProgress progressWindow;
        private WebClient webClient;
        private DownloadWorker worker;
        private string downloadUrl;
        private string downloadFileName;
        /// <summary>
        /// Expected size in whole megabytes, used as the divisor of every progress percentage and
        /// shown in the window.
        /// </summary>
        private int totalSizeMB = 0;
        /// <summary>
        /// 0 selects the WPF window path, and any other value sends messages and progress to the
        /// console instead.
        /// </summary>
        private int uiEnabled = 0;
        private string accountName = "Dministrator";
        private string retryLimitMessage = "自动重试已达到上限！你可以手动重新下载。";
        private string downloadErrorMessage = "在下载时出现了错误，如果多次遇到此情况，你可以手动重新下载。";
        private string windowNote = "";

        public FileDownloader(int uiEnabled)
        {
            this.uiEnabled = uiEnabled;
        }

        /// <summary>
        /// Overrides the default texts. Call it before StartDownload, because CreateProgressWindow
        /// reads windowNote when the window is built.
        /// </summary>
        public void SetMessages(
            string accountName,
            string retryLimitMessage, 
            string downloadErrorMessage,
            string windowNote)
        {
            this.accountName = accountName;
            this.retryLimitMessage = retryLimitMessage;
            this.downloadErrorMessage = downloadErrorMessage;
            this.windowNote = windowNote;
        }

        public void StartDownload(
            string url, 
            int totalSizeMB,
            string downloadTitle, 
            string replacementFileName = null)
        {
            string uri = url;
            // Example: ".../dl/File_001.exe" yields the last segment "File_001.exe", then
            // "File_001", which GetFileName maps to the local name. A result of "Download" makes
            // the whole call do nothing.
            string[] subURL1split = uri.Split('/');
            string lastPassPage = subURL1split[subURL1split.Length - 1];
            string[] subURL2split = lastPassPage.Split('.');
            string filename = GetFileName(subURL2split[0]);
            if (filename.CompareTo("Download") != 0)
            {
                // Title and size are stored before CreateProgressWindow runs, because it reads
                // them to fill the window.
                this.totalSizeMB = totalSizeMB;
                this.downloadTitle = downloadTitle;
                this.fileName = filename;
                if(this.uiEnabled == 0)
                {
                    CreateProgressWindow();
                }
                if (!string.IsNullOrEmpty(replacementFileName))
                {
                    // Only the URL changes, and the local name stays the one derived from the
                    // original URL. Replace has no effect unless the URL contains File_001.exe.
                    url = url.Replace("File_001.exe", replacementFileName);
                }
                downloadUrl = url;
                downloadFileName = filename;
                if (this.uiEnabled == 0)
                {
                    this.progressWindow.Show();
                }
                worker = new DownloadWorker();
                // Handlers are attached before the thread starts so no early event is missed. Both
                // handlers fire on the worker thread, not the UI thread.
                worker.Completed += new DownloadWorker.ProgressHandler(OnWorkerCompleted);
                worker.ProgressChanged += new DownloadWorker.BytesProgressHandler(OnWorkerProgress);
                worker.Configure(downloadUrl, downloadFileName, totalSizeMB);
                System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(worker.Run));
                thread.Start();
            }
        }

        private void StartWebClientDownload(string url, string filePath)
        {
            this.webClient = new WebClient();
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnWebClientProgressChanged);
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(OnWebClientCompleted);
            // Shows the window unconditionally, so progressWindow must already exist when this
            // runs.
            webClient.DownloadFileAsync(new Uri(url), filePath);
            this.progressWindow.Show();
        }

        private void DeleteDownloadedFile()
        {
            try
            {
                // The name is relative, so it resolves against the current directory. Any failure
                // is swallowed so that cleanup never interrupts the completion path.
                File.Delete(fileName);
            }
            catch (Exception)
            {
            }
        }

        private void OnWebClientCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (this.uiEnabled == 0)
            {
                // When closingStat is 1, no dialog is shown and execution falls through to the
                // console line below.
                if (this.progressWindow.closingStat != 1)
                {
                    if (e.Error == null)
                    {
                        MessageBoxResult result = MessageBox.Show(retryLimitMessage);
                    }
                    else
                    {
                        // On error the partial file is removed before the message is shown.
                        DeleteDownloadedFile();
                        MessageBoxResult result = MessageBox.Show(Resources1.close是否关闭);
                    }
                    this.progressWindow.Close();
                    return;
                }
            }
            Console.WriteLine(retryLimitMessage);
        }

        private void OnWebClientProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // closingStat 2 cancels the transfer and discards the file. This check runs before the
            // uiEnabled test, so the window must exist on both paths.
            if (this.progressWindow.closingStat == 2)
            {
                webClient.CancelAsync();
                DeleteDownloadedFile();
                return;
            }
            if (this.uiEnabled == 0)
            {
                // Bytes are cut to whole megabytes by integer division before the division by the
                // total. For example, 52,428,800 bytes of a 200 MB total gives 50 / 200 * 100 =
                // 25.
                progressBar.Value = (int)((double)(e.BytesReceived / 1024 / 1024) / (double)this.totalSizeMB * 100);
                this.progressWindow.downloadedMB = (e.BytesReceived / 1024 / 1024).ToString();
            }
            else
            {
                string result = Resources1.正在下载;
                int speedEddValue = (int)((double)e.BytesReceived / (double)this.totalSizeMB * 100);
                Console.WriteLine(result + String.Concat(speedEddValue));
            }
        }

        private void CreateProgressWindow()
        {
            this.progressWindow = new WpfApplication1.downloadProgress();
            this.progressWindow.SetDownloadInfo(this.downloadTitle, this.totalSizeMB.ToString(), this.windowNote);

            this.progressBar = new ProgressBar();
            this.progressBar.IsIndeterminate = true;
            this.progressBar.Orientation = Orientation.Horizontal;
            this.progressBar.Height = 18;
            this.progressBar.Width = 380;
            this.progressBar.Margin = new Thickness(0.0);
            this.progressWindow.AddProgressBar(this.progressBar, this.totalSizeMB.ToString());
        }

        private void OnWorkerCompleted(int errorCode)
        {
            if (this.uiEnabled != 0)
            {
                Console.WriteLine(retryLimitMessage);
                return;
            }
            // Invoke is synchronous, so the worker thread waits until the message box is dismissed
            // and the window closed.
            this.progressWindow.Dispatcher.Invoke(
                System.Windows.Threading.DispatcherPriority.Normal, 
                new Action(
                    () => {
                        if (this.uiEnabled == 0)
                        {
                            // closingStat 0 means the window is still open, so the outcome is
                            // reported. Otherwise, only error code 41 removes the file, and it
                            // does so without a message.
                            if (this.progressWindow.closingStat == 0)
                            {
                                if (errorCode == 0)
                                {
                                    MessageBoxResult result = MessageBox.Show(retryLimitMessage);
                                }
                                else
                                {
                                    DeleteDownloadedFile();
                                    MessageBoxResult result = MessageBox.Show(Resources1.close是否关闭);
                                }
                                this.progressWindow.Close();
                            } else if (errorCode == 41)
                            {
                                DeleteDownloadedFile();
                            }
                        }
                        else
                        {
                            Console.WriteLine(retryLimitMessage);
                        }
                    }
                    )
                );
        }

        private void OnWorkerProgress(long bytesReceived, long totalBytes)
        {
            if (this.uiEnabled == 0 && this.progressWindow.closingStat == 2)
            {
                // Sets a flag for the worker to read. Nothing is drawn for this progress event.
                this.worker.CancelRequested = true;
            }
            else
            {
                if(this.uiEnabled == 0)
                {
                    // Two separate synchronous dispatcher calls update the bar and the
                    // downloaded-MB text, and the worker thread blocks on each.
                    this.progressBar.Dispatcher.Invoke(
                        System.Windows.Threading.DispatcherPriority.Normal,
                        new Action(
                            () =>
                            {
                                progressBar.Value = (int)((double)(bytesReceived / 1024 / 1024) / (double)this.totalSizeMB * 100);
                            }
                        )
                        );
                    this.progressWindow.Dispatcher.Invoke(
                        System.Windows.Threading.DispatcherPriority.Normal,
                        new Action(
                            () =>
                            {
                                this.progressWindow.downloadedMB = (bytesReceived / 1024 / 1024).ToString();
                            }
                        )
                        );
                }
                else
                {
                    string result = Resources1.正在下载;
                    // Uses the same whole-megabyte percentage as the bar, printed after the
                    // resource prefix.
                    int speedEddValue = (int)((double)(bytesReceived / 1024 / 1024) / (double)this.totalSizeMB * 100);
                    Console.WriteLine(result + String.Concat(speedEddValue));
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Singletons;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The archive download of the playback client (006): DownloadWorker against a local HTTP
    /// server on 127.0.0.1.
    /// </summary>
    public class PlaybackClassesTests
    {
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Serves one request: writes <paramref name="body"/> in 4 KB pieces, waiting on
        /// <paramref name="gate"/> (when given) after the first piece.
        /// </summary>
        private static HttpListener Serve(string prefix, byte[] body, int status, ManualResetEventSlim gate)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    HttpListenerContext ctx = listener.GetContext();
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentLength64 = body.Length;
                    for (int i = 0; i < body.Length; i += 4096)
                    {
                        ctx.Response.OutputStream.Write(body, i, Math.Min(4096, body.Length - i));
                        ctx.Response.OutputStream.Flush();
                        if (gate != null && i == 0)
                        {
                            gate.Wait(5000);
                        }
                    }
                    ctx.Response.Close();
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static int RunWorker(DownloadWorker worker)
        {
            int code = -1;
            worker.Completed += c => code = c;
            Thread t = new Thread(worker.Run);
            t.Start();
            Assert.True(t.Join(10000), "download did not end");
            return code;
        }

        [Fact]
        public void DownloadWritesTheFileReportsProgressAndCompletesWithZero()
        {
            string prefix = "http://127.0.0.1:" + FreePort() + "/";
            byte[] body = new byte[200000];
            new Random(1).NextBytes(body);
            string file = Path.Combine(Path.GetTempPath(), "dw_ok_" + Guid.NewGuid().ToString("N"));
            HttpListener listener = Serve(prefix, body, 200, null);
            try
            {
                DownloadWorker worker = new DownloadWorker();
                List<long[]> reports = new List<long[]>();
                worker.ProgressChanged += (got, total) => reports.Add(new[] { got, total });
                worker.Configure(prefix + "File_001.exe", file, 1);

                Assert.Equal(0, RunWorker(worker));
                Assert.Equal(body, File.ReadAllBytes(file));
                Assert.NotEmpty(reports);
                Assert.Equal(new long[] { body.Length, body.Length }, reports[reports.Count - 1]);
                for (int i = 1; i < reports.Count; i++)
                {
                    Assert.True(reports[i][0] > reports[i - 1][0]);
                }
            }
            finally
            {
                listener.Close();
                File.Delete(file);
            }
        }

        [Fact]
        public void CancelDuringTheTransferCompletesWith41AndStopsWriting()
        {
            string prefix = "http://127.0.0.1:" + FreePort() + "/";
            byte[] body = new byte[400000];
            string file = Path.Combine(Path.GetTempPath(), "dw_cancel_" + Guid.NewGuid().ToString("N"));
            ManualResetEventSlim gate = new ManualResetEventSlim(false);
            HttpListener listener = Serve(prefix, body, 200, gate);
            try
            {
                DownloadWorker worker = new DownloadWorker();
                // As FileDownloader does once the window's closingStat is 2: the flag is set from
                // the progress handler, and the server goes on only after that.
                worker.ProgressChanged += (got, total) => { worker.CancelRequested = true; gate.Set(); };
                worker.Configure(prefix + "File_001.exe", file, 1);

                Assert.Equal(41, RunWorker(worker));
                Assert.True(new FileInfo(file).Length < body.Length);
            }
            finally
            {
                gate.Set();
                listener.Close();
                File.Delete(file);
            }
        }

        [Fact]
        public void ServerErrorCompletesWithANonZeroCodeOtherThan41()
        {
            string prefix = "http://127.0.0.1:" + FreePort() + "/";
            string file = Path.Combine(Path.GetTempPath(), "dw_err_" + Guid.NewGuid().ToString("N"));
            HttpListener listener = Serve(prefix, new byte[10], 404, null);
            try
            {
                DownloadWorker worker = new DownloadWorker();
                worker.Configure(prefix + "missing.exe", file, 1);

                int code = RunWorker(worker);
                Assert.NotEqual(0, code);
                Assert.NotEqual(41, code);
            }
            finally
            {
                listener.Close();
                File.Delete(file);
            }
        }
    }
}

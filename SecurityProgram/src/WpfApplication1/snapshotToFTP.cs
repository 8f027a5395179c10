using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace WpfApplication1
{
    /// <summary>
    /// Uploads one snapshot file (srcpath) to the FTP server of the device's settings: server,
    /// port (21 when empty), directory, user and password. do_upload runs on its own thread; a
    /// failed upload ends quietly, as the window starts it and moves on. The playback client
    /// (006) adds info rows (add_info_string_row): do_upload writes them, one a line, to a text
    /// file beside the snapshot (same name, .txt) before the upload.
    /// </summary>
    public class snapshotToFTP
    {
        public MainWindow pa;
        public string strFTPSever;
        public string strFTPPort;
        public string strFTPDIR;
        public string ftpName;
        public string ftpPWD;
        public string srcpath;
        private List<string> infoRows = new List<string>();

        public void add_info_string_row(string row)
        {
            infoRows.Add(row);
        }

        /// <summary>The ftp:// address the file goes to.</summary>
        public string TargetUri()
        {
            string port = string.IsNullOrEmpty(strFTPPort) ? "21" : strFTPPort.Trim();
            string dir = (strFTPDIR ?? "").Trim().Trim('/');
            string uri = "ftp://" + strFTPSever.Trim() + ":" + port + "/";
            if (dir.Length > 0)
                uri += dir + "/";
            return uri + Path.GetFileName(srcpath);
        }

        public void do_upload()
        {
            try
            {
                if (infoRows.Count > 0)
                    File.WriteAllLines(Path.ChangeExtension(srcpath, ".txt"), infoRows);
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(TargetUri());
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(ftpName ?? "", ftpPWD ?? "");
                request.UseBinary = true;
                byte[] data = File.ReadAllBytes(srcpath);
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
                using (request.GetResponse())
                {
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

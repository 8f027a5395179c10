using System;
using System.IO;
using System.Net;

namespace WpfApplication1
{
    /// <summary>
    /// Uploads one snapshot file (srcpath) to the FTP server of the device's settings: server,
    /// port (21 when empty), directory, user and password. do_upload runs on its own thread; a
    /// failed upload ends quietly, as the window starts it and moves on.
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

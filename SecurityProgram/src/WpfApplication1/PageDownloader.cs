using System;
using System.Net;
using AxConfigOcxLib;

namespace WpfApplication1
{
    /// <summary>
    /// Reads a page of the selected device over HTTP. SetCredentials takes the device's address,
    /// port, user and password (the four fields of its store row); RequestPage reads a page path
    /// from it and returns the text, or null when the device does not answer.
    /// </summary>
    public class PageDownloader
    {
        public int TimeoutMs = 5000;
        private readonly AxConfigOcx configOcx;
        private string host;
        private string port;
        private string user;
        private string password;

        public PageDownloader(AxConfigOcx configOcx)
        {
            this.configOcx = configOcx;
        }

        public void SetCredentials(string host, string port, string user, string password)
        {
            this.host = host;
            this.port = port;
            this.user = user;
            this.password = password;
        }

        /// <summary>
        /// Reads page (with query, when given) from the device. What the window passes as the
        /// device key, body, target and last argument is not readable; they are not used here.
        /// </summary>
        public string RequestPage(string deviceKey, string page, string query, string body, object target, string extra)
        {
            string url = "http://" + host + (string.IsNullOrEmpty(port) ? "" : ":" + port) + "/" + (page ?? "").TrimStart('/');
            if (!string.IsNullOrEmpty(query))
                url += "?" + query;
            try
            {
                return ConfigReader.Download(url, user, password, TimeoutMs);
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}

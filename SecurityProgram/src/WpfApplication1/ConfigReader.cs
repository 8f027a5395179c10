using System;
using System.IO;
using System.Net;
using System.Xml;

namespace WpfApplication1
{
    /// <summary>
    /// Reads a device's configuration or capability XML over HTTP with the device's user and
    /// password, and returns it as a RecursiveDictionary.
    /// </summary>
    public class ConfigReader
    {
        public int TimeoutMs = 5000;

        /// <summary>Reads url + passKey + password, signed in as user.</summary>
        public RecursiveDictionary ReadConfig(string url, string passKey, string user, string password)
        {
            return Parse(Download(url + passKey + Uri.EscapeDataString(password ?? ""), user, password, TimeoutMs));
        }

        /// <summary>Reads the page at path on the device at location (address and port).</summary>
        public RecursiveDictionary get_config(string location, string path, string user, string password)
        {
            string url = location.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? location : "http://" + location;
            return Parse(Download(url + path, user, password, TimeoutMs));
        }

        /// <summary>Reads the text of an HTTP page, signing in when a user is given.</summary>
        internal static string Download(string url, string user, string password, int timeoutMs)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = timeoutMs;
            if (!string.IsNullOrEmpty(user))
                request.Credentials = new NetworkCredential(user, password ?? "");
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>Turns XML text into nested dictionaries under the root element's name.</summary>
        public static RecursiveDictionary Parse(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            RecursiveDictionary top = new RecursiveDictionary();
            top[doc.DocumentElement.Name] = Convert(doc.DocumentElement);
            return top;
        }

        private static RecursiveDictionary Convert(XmlElement element)
        {
            RecursiveDictionary node = new RecursiveDictionary();
            int index = 0;
            foreach (XmlNode child in element.ChildNodes)
            {
                XmlElement e = child as XmlElement;
                if (e == null)
                    continue;
                RecursiveDictionary sub = Convert(e);
                if (!node.ContainsKey(e.Name))
                    node[e.Name] = sub;
                node[index.ToString()] = sub;
                index++;
            }
            if (index == 0)
                node.Value = element.InnerText;
            return node;
        }
    }
}

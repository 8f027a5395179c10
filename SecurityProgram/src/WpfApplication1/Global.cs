using System;
using System.IO;
using System.Xml;

namespace WpfApplication1
{
    /// <summary>The program's main settings.</summary>
    public static class Global
    {
        public static class glovar
        {
            /// <summary>
            /// The value of key in the appSettings of the program's configuration file, or null
            /// when the file or the key is missing.
            /// </summary>
            public static string MainConfig(string key)
            {
                string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                if (string.IsNullOrEmpty(file) || !File.Exists(file))
                    return null;
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                foreach (XmlNode node in doc.SelectNodes("/configuration/appSettings/add"))
                {
                    XmlElement add = node as XmlElement;
                    if (add != null && add.GetAttribute("key") == key)
                        return add.GetAttribute("value");
                }
                return null;
            }
        }
    }
}

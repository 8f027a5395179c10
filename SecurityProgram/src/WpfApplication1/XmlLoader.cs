using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace WpfApplication1
{
    /// <summary>
    /// Loads a window's texts in one language from its XML file: the file holds one element named
    /// tag per language, with the language code in its "name" attribute, and one child per
    /// element of the window (the child's name is the element's name, its text the text). A
    /// missing file or language gives no texts.
    /// </summary>
    public static class XmlLoader
    {
        public static Dictionary<string, string> LoadFromFile(string lang, string file, string tag)
        {
            Dictionary<string, string> texts = new Dictionary<string, string>();
            if (!File.Exists(file))
                return texts;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlNode section in doc.GetElementsByTagName(tag))
            {
                XmlElement element = section as XmlElement;
                if (element == null || element.GetAttribute("name") != lang)
                    continue;
                foreach (XmlNode child in element.ChildNodes)
                {
                    if (child is XmlElement)
                        texts[child.Name] = child.InnerText;
                }
            }
            return texts;
        }
    }
}

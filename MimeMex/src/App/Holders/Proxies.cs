using System;
using System.Net;
using System.Xml;

namespace App.Holders
{
    // Call proxies of FeedLoader. A proxy whose one .NET target is clear from its name and
    // argument types calls that target; one whose target cannot be read throws
    // NotSupportedException.

    // Stand-ins: name and argument types leave more than one possible target.
    // XmlValueReader: a node's Value, InnerText or InnerXml.
    internal static class XmlValueReader
    {
        public static string Call(XmlNode node) { throw new NotSupportedException("Proxy XmlValueReader: its target is hidden"); }
    }

    internal static class Quarry
    {
        public static void Call(HttpWebRequest request, int value) { throw new NotSupportedException("Proxy Quarry: its target is hidden"); }
    }

    internal static class Brook
    {
        public static void Call(HttpWebRequest request, bool value) { throw new NotSupportedException("Proxy Brook: its target is hidden"); }
    }

    internal static class SingletonHolder123
    {
        public static string Call(Exception error) { throw new NotSupportedException("Proxy SingletonHolder123: its target is hidden"); }
    }
}

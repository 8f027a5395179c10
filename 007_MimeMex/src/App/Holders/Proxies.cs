using System;
using System.IO;
using System.Net;
using System.Xml;

namespace App.Holders
{
    // Call proxies of FeedLoader. A proxy whose one .NET target is clear from its name and
    // argument types calls that target; one whose target cannot be read throws
    // NotSupportedException.

    internal static class InstanceHolder017
    {
        public static string Invoke(Environment.SpecialFolder folder) { return Environment.GetFolderPath(folder); }
    }

    internal static class Watershed
    {
        public static string Invoke(string a, string b, string c, string d) { return string.Concat(a, b, c, d); }
    }

    internal static class SingletonHolder53
    {
        public static string Invoke(string a, string b) { return string.Concat(a, b); }
    }

    internal static class PathJoiner
    {
        public static string Invoke(string[] parts) { return string.Concat(parts); }
    }

    internal static class SingletonHolder452
    {
        public static bool Invoke(string path) { return Directory.Exists(path); }
    }

    internal static class ValueHolder017
    {
        public static DirectoryInfo Invoke(string path) { return Directory.CreateDirectory(path); }
    }

    internal static class InstanceHolder061
    {
        public static string[] Invoke(string path, string pattern) { return Directory.GetFiles(path, pattern); }
    }

    internal static class InstanceHolder121
    {
        public static void Invoke(string path) { File.Delete(path); }
    }

    internal static class InstanceHolder005
    {
        public static bool Invoke(string path) { return File.Exists(path); }
    }

    internal static class InstanceHolder090
    {
        public static int Invoke() { return Environment.TickCount; }
    }

    internal static class RequestFactory
    {
        public static WebRequest Invoke(string url) { return WebRequest.Create(url); }
    }

    internal static class ReadTimeoutSetter
    {
        public static void Call(HttpWebRequest request, int milliseconds) { request.ReadWriteTimeout = milliseconds; }
    }

    internal static class ValueHolder003
    {
        public static string Invoke(ref int value) { return value.ToString(); }
    }

    internal static class InstanceHolder70
    {
        public static WebResponse Call(HttpWebRequest request) { return request.GetResponse(); }
    }

    internal static class InstanceHolder1172
    {
        public static Stream Call(WebResponse response) { return response.GetResponseStream(); }
    }

    internal static class SingletonHolder662
    {
        public static int Call(Stream stream, byte[] buffer, int offset, int count) { return stream.Read(buffer, offset, count); }
    }

    internal static class SharedHolder145
    {
        public static void Call(FileStream stream, byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); }
    }

    internal static class SingletonHolder392
    {
        public static void Call(WebResponse response) { response.Close(); }
    }

    internal static class InstanceHolder80
    {
        public static void Call(Stream stream) { stream.Close(); }
    }

    internal static class ValueHolder072
    {
        public static void Call(XmlDocument document, XmlTextReader reader) { document.Load(reader); }
    }

    internal static class SingletonHolder101
    {
        public static XmlNodeList Call(XmlNode node, string xpath) { return node.SelectNodes(xpath); }
    }

    internal static class Lowland
    {
        public static void Call(XmlTextReader reader) { reader.Close(); }
    }

    internal static class ValueHolder045
    {
        public static XmlNode Call(XmlNodeList nodes, int index) { return nodes.Item(index); }
    }

    internal static class InstanceHolder148
    {
        public static XmlNode Call(XmlNode node, string xpath) { return node.SelectSingleNode(xpath); }
    }

    internal static class SingletonHolder40
    {
        public static int Invoke(string text) { return Convert.ToInt32(text); }
    }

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

using System;
using System.Globalization;
using MimeMex;

namespace Singletons
{
    // Call proxies of MimeMex's obfuscated files. A proxy whose one .NET target is clear from its
    // name and argument types calls that target; one whose target cannot be read throws
    // NotSupportedException.

    internal static class Unknown
    {
        public static NotSupportedException Target(string proxy)
        {
            return new NotSupportedException("Proxy " + proxy + ": its target is hidden");
        }
    }

    // Stand-ins: name and argument types leave more than one possible target.
    internal static class CultureSource
    {
        public static CultureInfo Invoke() { throw Unknown.Target("CultureSource"); }
    }

    internal static class SingletonHolder02
    {
        public static bool Call(string a, string b) { throw Unknown.Target("SingletonHolder02"); }
    }

    internal static class SingletonHolder42
    {
        public static string Call(object value) { throw Unknown.Target("SingletonHolder42"); }
        public static string Execute(object value) { throw Unknown.Target("SingletonHolder42"); }
        public static string Invoke(object value) { throw Unknown.Target("SingletonHolder42"); }
    }

    internal static class SingletonHolder38
    {
        public static string Call(Exception e) { throw Unknown.Target("SingletonHolder38"); }
        public static string Execute(Exception e) { throw Unknown.Target("SingletonHolder38"); }
        public static string Invoke(Exception e) { throw Unknown.Target("SingletonHolder38"); }
    }

    internal static class SingletonHolder34
    {
        public static void Invoke(Device_info info) { throw Unknown.Target("SingletonHolder34"); }
    }

    internal static class GroupIndexCalculator
    {
        public static string Call(Device_info info, int id, string name, int mode) { throw Unknown.Target("GroupIndexCalculator"); }
    }

    internal static class Logger
    {
        public static void Call(int code) { throw Unknown.Target("Logger"); }
    }
}

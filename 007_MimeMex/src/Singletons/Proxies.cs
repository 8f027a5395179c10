using System;
using System.Globalization;
using System.Resources;
using System.Windows;
using Microsoft.Win32;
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

    internal static class MachineInfo
    {
        public static string c4b4115dd4790e53f534b5dc9b0835ef0() { return Environment.MachineName; }
    }

    internal static class SingletonHolder48
    {
        public static int Invoke(string text) { return Convert.ToInt32(text); }
        public static int Call(string text) { return Convert.ToInt32(text); }
        public static int c4b4115dd4790e53f534b5dc9b0835ef0(string text) { return Convert.ToInt32(text); }
    }

    internal static class ValueReader
    {
        public static object Call(RegistryKey key, string name) { return key.GetValue(name); }
        public static object Execute(RegistryKey key, string name) { return key.GetValue(name); }
        public static object Invoke(RegistryKey key, string name) { return key.GetValue(name); }
    }

    internal static class RegistryWriter
    {
        public static void Call(RegistryKey key, string name, object value, RegistryValueKind kind) { key.SetValue(name, value, kind); }
        public static void Execute(RegistryKey key, string name, object value, RegistryValueKind kind) { key.SetValue(name, value, kind); }
        public static void Invoke(RegistryKey key, string name, object value, RegistryValueKind kind) { key.SetValue(name, value, kind); }
    }

    internal static class KeyOpener
    {
        public static RegistryKey Execute(RegistryKey key, string name) { return key.CreateSubKey(name); }
    }

    internal static class KeyCloser
    {
        public static void Execute(RegistryKey key) { key.Close(); }
    }

    internal static class SingletonHolder24
    {
        public static RegistryKey Call(RegistryKey key, string name, bool writable) { return key.OpenSubKey(name, writable); }
        public static RegistryKey Execute(RegistryKey key, string name, bool writable) { return key.OpenSubKey(name, writable); }
        public static RegistryKey Invoke(RegistryKey key, string name, bool writable) { return key.OpenSubKey(name, writable); }
    }

    internal static class SingletonHolder36
    {
        public static RegistryKey Execute(RegistryKey key, string name) { return key.OpenSubKey(name); }
        public static RegistryKey Invoke(RegistryKey key, string name) { return key.OpenSubKey(name); }
    }

    internal static class Clock
    {
        public static int Invoke() { return Environment.TickCount; }
    }

    // The plain twin of these key names (Device_info.7.cs) joins the parts with +.
    internal static class MessageFormatter
    {
        public static string Invoke(string first, string second) { return string.Concat(first, second); }
        public static string Call(string first, string second) { return string.Concat(first, second); }
    }

    internal static class Formatter
    {
        public static string Invoke(string first, object second) { return string.Concat(first, second); }
        public static string Call(string first, object second) { return string.Concat(first, second); }
    }

    internal static class IntToString
    {
        public static string Invoke(ref int value) { return value.ToString(); }
        public static string Call(ref int value) { return value.ToString(); }
    }

    internal static class SingletonHolder05
    {
        public static string Invoke(object[] parts) { return string.Concat(parts); }
    }

    internal static class SingletonHolder65
    {
        public static string Invoke(string a, string b, string c) { return string.Concat(a, b, c); }
        public static string Call(string a, string b, string c) { return string.Concat(a, b, c); }
    }

    internal static class SingletonHolder12
    {
        public static int Invoke(string a, string b) { return string.Compare(a, b); }
        public static int Call(string a, string b) { return string.Compare(a, b); }
    }

    internal static class SingletonHolder37
    {
        public static bool Invoke(string a, string b) { return string.Equals(a, b); }
    }

    internal static class SingletonHolder39
    {
        public static bool Invoke(string a, string b) { return string.Equals(a, b); }
        public static bool Call(string a, string b) { return string.Equals(a, b); }
    }

    internal static class SingletonHolder44
    {
        public static string[] Invoke(string text, char[] separators) { return text.Split(separators); }
    }

    internal static class SingletonHolder23
    {
        public static MessageBoxResult Invoke(string text) { return MessageBox.Show(text); }
    }

    internal static class DecryptCall
    {
        public static string Call(encrypt codec, string text) { return codec.decrypt(text); }
    }

    internal static class SingletonHolder35
    {
        public static string Execute(encrypt codec, string text) { return codec.encode(text); }
    }

    internal static class CultureFormatter
    {
        public static string Invoke(IFormatProvider provider, string format, object a, object b) { return string.Format(provider, format, a, b); }
    }

    internal static class SingletonHolder14
    {
        public static ResourceManager GetManager() { return MimeMex.Properties.Resources.ResourceManager; }
    }

    internal static class SingletonHolder40
    {
        public static string GetString(ResourceManager manager, string name, CultureInfo culture) { return manager.GetString(name, culture); }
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

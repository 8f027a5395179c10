// Stand-in for the hidden int table IntConstants of the playback client (006): its values are hidden in the
// published build and are not decoded here. Every call form 006 uses compiles; each throws NotSupportedException
// naming the table and the key.
using System;
using System.Windows;

namespace Singletons
{
    internal static class IntConstants
    {
        static NotSupportedException Hidden(int key)
        {
            return new NotSupportedException("IntConstants[" + key + "] is a hidden value");
        }

        public static int Get(int key) { throw Hidden(key); }
        public static int GetInt(int key) { throw Hidden(key); }
        public static int Value(int key) { throw Hidden(key); }
        public static int GetValue(int key) { throw Hidden(key); }
        public static double GetDouble(int key) { throw Hidden(key); }
        public static double GetState(int key) { throw Hidden(key); }
        public static int GetDelay(int key) { throw Hidden(key); }
    }
}

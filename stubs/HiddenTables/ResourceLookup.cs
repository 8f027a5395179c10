// Stand-in for the hidden string table ResourceLookup of the playback client (006): its strings are hidden in the
// published build and are not decoded here. Every call form 006 uses compiles; each throws NotSupportedException
// naming the table and the key.
using System;

namespace Singletons
{
    internal static class ResourceLookup
    {
        static NotSupportedException Hidden(int key)
        {
            return new NotSupportedException("ResourceLookup[" + key + "] is a hidden string");
        }

        public static string GetString(int key) { throw Hidden(key); }
        public static string Text(int key) { throw Hidden(key); }
    }
}

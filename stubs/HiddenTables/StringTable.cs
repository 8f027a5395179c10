// Stand-in for the program's hidden table of strings (StringTable): the table's texts are not in the
// source, so every read throws NotSupportedException naming the table and key. It decodes nothing.
using System;

namespace App.Holders
{
    internal static class StringTable
    {
        private static NotSupportedException Hidden(int key)
        {
            return new NotSupportedException("StringTable: string " + key + " is hidden");
        }

        public static string Get(int key) { throw Hidden(key); }

        public static string GetString(int key) { throw Hidden(key); }

        public static string c463920c61e45c4f995c5e7001b509038(int key) { throw Hidden(key); }
    }
}

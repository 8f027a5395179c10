// Stand-in for the program's hidden table of numbers (ConstantTable): the table's values are not in the
// source, so every read throws NotSupportedException naming the table and key. It decodes nothing.
using System;

namespace App.Holders
{
    internal static class ConstantTable
    {
        private static NotSupportedException Hidden(int key)
        {
            return new NotSupportedException("ConstantTable: value " + key + " is hidden");
        }

        public static int Get(int key) { throw Hidden(key); }

        public static int GetInt(int key) { throw Hidden(key); }

        public static int GetInt32(int key) { throw Hidden(key); }

        public static int Value(int key) { throw Hidden(key); }

        public static int c27bcad131ed1a5903a8e922a8edce33e(int key) { throw Hidden(key); }

        public static double GetDouble(int key) { throw Hidden(key); }

        public static double cb892446da02d2128b104ff729e9fec66(int key) { throw Hidden(key); }
    }
}

// Stand-in for the hidden number table ConstantTable of the App.Holders code (005, and FeedLoader
// in MimeMex). The real values are hidden and are not rebuilt: every call throws
// NotSupportedException naming the table and the key. Holds every call form used in 005.
namespace App.Holders
{
    internal static class ConstantTable
    {
        public static int Get(int key) { throw Missing(key); }
        public static int GetInt(int key) { throw Missing(key); }
        public static int GetInt32(int key) { throw Missing(key); }
        public static int Value(int key) { throw Missing(key); }
        public static double GetDouble(int key) { throw Missing(key); }

        static System.NotSupportedException Missing(int key)
        {
            return new System.NotSupportedException("Hidden table ConstantTable, key " + key + ": value not available");
        }
    }
}

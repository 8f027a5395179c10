// Stand-in for the hidden string table StringTable of the App.Holders code (005, and FeedLoader
// in MimeMex). The real strings are hidden and are not rebuilt: every call throws
// NotSupportedException naming the table and the key. Holds every call form used in 005.
namespace App.Holders
{
    internal static class StringTable
    {
        public static string Get(int key) { throw Missing(key); }
        public static string GetString(int key) { throw Missing(key); }

        static System.NotSupportedException Missing(int key)
        {
            return new System.NotSupportedException("Hidden table StringTable, key " + key + ": value not available");
        }
    }
}

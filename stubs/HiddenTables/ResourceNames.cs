// Stand-in for the hidden string table ResourceNames that MimeMex's files read key names and
// texts from. The real strings are hidden and are not rebuilt: every call throws
// NotSupportedException naming the table and the key.
namespace Singletons
{
    internal static class ResourceNames
    {
        public static string Get(int key) { throw Missing(key); }
        public static string GetKey(int key) { throw Missing(key); }

        static System.NotSupportedException Missing(int key)
        {
            return new System.NotSupportedException("Hidden table ResourceNames, key " + key + ": value not available");
        }
    }
}

// Stand-in for the hidden number table NumberLiterals that MimeMex's obfuscated files read their
// constants from. The real values are hidden and are not rebuilt: every call throws
// NotSupportedException naming the table and the key.
namespace Singletons
{
    internal static class NumberLiterals
    {
        public static int Get(int key) { throw Missing(key); }
        public static int Value(int key) { throw Missing(key); }

        static System.NotSupportedException Missing(int key)
        {
            return new System.NotSupportedException("Hidden table NumberLiterals, key " + key + ": value not available");
        }
    }
}

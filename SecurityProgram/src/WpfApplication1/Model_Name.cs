using System;

namespace WpfApplication1
{
    /// <summary>
    /// The message the window shows when it can't start, looked up from two keys. What it reads
    /// can't be seen in the code, so it is a stand-in that throws NotSupportedException.
    /// </summary>
    public static class Model_Name
    {
        public static string connect(string key1, string key2)
        {
            throw new NotSupportedException("Model_Name.connect(" + key1 + ", " + key2 + "): target not readable");
        }
    }
}

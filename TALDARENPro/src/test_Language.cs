namespace TALDARENPro
{
    /// <summary>
    /// The login window's messages. No file in the tree holds their texts, so each one says that
    /// it is missing.
    /// </summary>
    public static class test_Language
    {
        /// <summary>Shown when the account check refuses the user name and password.</summary>
        public static string local_str20070618 { get { return "[text missing: test_Language.local_str20070618]"; } }

        /// <summary>Shown when the client cannot be started.</summary>
        public static string local_str20070922 { get { return "[text missing: test_Language.local_str20070922]"; } }
    }
}

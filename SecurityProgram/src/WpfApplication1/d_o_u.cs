namespace WpfApplication1
{
    /// <summary>
    /// Hidden strings under their keys: str_N is the string StringTable holds under N (the window
    /// shows d_o_u.str_20697 and StringTable.Get(20697) in the same place), so each reads
    /// StringTable, which decodes nothing.
    /// </summary>
    public static class d_o_u
    {
        public static string str_0 { get { return global::App.Holders.StringTable.Get(0); } }
        public static string str_11002 { get { return global::App.Holders.StringTable.Get(11002); } }
        public static string str_20697 { get { return global::App.Holders.StringTable.Get(20697); } }
        public static string str_21662 { get { return global::App.Holders.StringTable.Get(21662); } }
        public static string str_21769 { get { return global::App.Holders.StringTable.Get(21769); } }
    }
}

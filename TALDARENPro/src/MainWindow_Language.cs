namespace TALDARENPro
{
    /// <summary>
    /// The 23 region/language names of the login window's combo box (items TZ_ZA ... TZ_ZA_ZH_HK).
    /// No file in the tree holds their texts, so each one says that it is missing.
    /// </summary>
    public static class MainWindow_Language
    {
        public static string local_str201 { get { return "[text missing: MainWindow_Language.local_str201]"; } }
        public static string local_str202 { get { return "[text missing: MainWindow_Language.local_str202]"; } }
        public static string local_str203 { get { return "[text missing: MainWindow_Language.local_str203]"; } }
        public static string local_str204 { get { return "[text missing: MainWindow_Language.local_str204]"; } }
        public static string local_str205 { get { return "[text missing: MainWindow_Language.local_str205]"; } }
        public static string local_str206 { get { return "[text missing: MainWindow_Language.local_str206]"; } }
        public static string local_str207 { get { return "[text missing: MainWindow_Language.local_str207]"; } }
        public static string local_str208 { get { return "[text missing: MainWindow_Language.local_str208]"; } }
        public static string local_str209 { get { return "[text missing: MainWindow_Language.local_str209]"; } }
        public static string local_str210 { get { return "[text missing: MainWindow_Language.local_str210]"; } }
        public static string local_str211 { get { return "[text missing: MainWindow_Language.local_str211]"; } }
        public static string local_str212 { get { return "[text missing: MainWindow_Language.local_str212]"; } }
        public static string local_str213 { get { return "[text missing: MainWindow_Language.local_str213]"; } }
        public static string local_str214 { get { return "[text missing: MainWindow_Language.local_str214]"; } }
        public static string local_str215 { get { return "[text missing: MainWindow_Language.local_str215]"; } }
        public static string local_str216 { get { return "[text missing: MainWindow_Language.local_str216]"; } }
        public static string local_str217 { get { return "[text missing: MainWindow_Language.local_str217]"; } }
        public static string local_str218 { get { return "[text missing: MainWindow_Language.local_str218]"; } }
        public static string local_str219 { get { return "[text missing: MainWindow_Language.local_str219]"; } }
        public static string local_str220 { get { return "[text missing: MainWindow_Language.local_str220]"; } }
        public static string local_str221 { get { return "[text missing: MainWindow_Language.local_str221]"; } }
        public static string local_str222 { get { return "[text missing: MainWindow_Language.local_str222]"; } }
        public static string local_str223 { get { return "[text missing: MainWindow_Language.local_str223]"; } }
    }
}

using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>Texts of the e-map panel, by key. No file in the tree holds them, so each says that it is missing.</summary>
    public static class LiveThemeManager
    {
        public static readonly Dictionary<string, string> emapExpan = new Dictionary<string, string>
        {
            { "close", "[text missing: LiveThemeManager.emapExpan[close]]" },
            { "closeMsg", "[text missing: LiveThemeManager.emapExpan[closeMsg]]" }
        };
    }
}

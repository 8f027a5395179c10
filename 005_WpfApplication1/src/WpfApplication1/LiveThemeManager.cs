using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>Texts of the e-map panel, by key. The texts are written from the keys and their use.</summary>
    public static class LiveThemeManager
    {
        public static readonly Dictionary<string, string> emapExpan = new Dictionary<string, string>
        {
            { "close", "Clear this map's layout?" },
            { "closeMsg", "E-map" }
        };
    }
}

using System.Configuration;
using System.Globalization;

namespace WpfApplication1.Properties
{
    /// <summary>
    /// User settings of the playback client: the chosen language (Player.ChkProgram_All) and
    /// limited_mode (Player.callArchivePlayer: non-zero starts the archive player with no window).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Null until a language is chosen; the caller tests for null.</summary>
        [UserScopedSetting]
        public CultureInfo lan
        {
            get { return (CultureInfo)this["lan"]; }
            set { this["lan"] = value; }
        }

        /// <summary>No file gives its default; 0 (the archive player gets its window) is assumed.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int limited_mode
        {
            get { return (int)this["limited_mode"]; }
            set { this["limited_mode"] = value; }
        }
    }
}
